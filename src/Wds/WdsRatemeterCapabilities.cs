/*
 * Describes the allowed ranges for ratemeter settings and checks a proposed WdsRatemeterSettings
 * against them. CheckState first throws on misuse, then runs one composite validator over four
 * values of the new settings, and then runs PropertyChangeHelper once per property with the
 * current and new values and the acquisition state. Findings from both steps land in one
 * ValidationResults that is returned, not thrown.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsRatemeterCapabilities : StateValidator
	{
		#region DataMembers

		[DataMember]
		public CapabilityRange<byte> AveragingLength { get; set; }

		[DataMember]
		public CapabilityRange<Int32> FullScaleValue { get; set; }

		[DataMember]
		public CapabilityRange<Single> OutputMaximumVoltage { get; set; }

		[DataMember]
		public CapabilityRange<TimeSpan> TimeConstant { get; set; }

		#endregion DataMembers

		#region Constructors

		public WdsRatemeterCapabilities()
		{
		}

		#endregion Constructors

		#region StateValidator

		/// <summary>
		/// Bad settings are reported as results; exceptions are kept for misuse: null arguments,
		/// wrong settings types, or capability ranges never set.
		/// </summary>
		internal override ValidationResults CheckState(Object currentSettings, Object newSettings,
			AcquisitionStates acquisitionState)
		{
			// Checked before the casts so that null gets ArgumentNullException rather than the
			// type-mismatch ArgumentException below.
			if ( currentSettings == null || newSettings == null )
			{
				throw new ArgumentNullException();
			}

			var current = currentSettings as WdsRatemeterSettings;
			var settings = newSettings as WdsRatemeterSettings;

			// The as casts yield null for any other type, so passing, for example, slit settings
			// here raises ArgumentException instead of a cast error.
			if ( current == null || settings == null )
			{
				throw new ArgumentException();
			}

			// The parameterless constructor leaves every range null until assigned; building
			// validators from a null range would throw a NullReferenceException.
			if ( AveragingLength == null || FullScaleValue == null || OutputMaximumVoltage == null
			     || TimeConstant == null )
			{
				throw new InvalidOperationException( "Must initialize capabilities object before calling CheckState." );
			}

			var results = new ValidationResults();

			// Only four properties are range-checked; CurrentValue and OutputVoltage of the
			// settings take no part in this method.
			var validator = new AndCompositeValidator(

				//Ratemeter Averaging Length
				AveragingLength.GetPropertyValidator<WdsRatemeterSettings>( nameof( WdsRatemeterSettings.AveragingLength ),
					"Invalid ratemeter averaging length: {0}." ),

				//Ratemeter Full Scale Value
				FullScaleValue.GetPropertyValidator<WdsRatemeterSettings>( nameof( WdsRatemeterSettings.FullScaleValue ),
					"Invalid ratemeter full scale value: {0}." ),

				//Ratemeter Output Maximum Voltage
				OutputMaximumVoltage.GetPropertyValidator<WdsRatemeterSettings>(
					nameof( WdsRatemeterSettings.OutputMaximumVoltage ),
					"Invalid ratemeter output maximum voltage: {0}." ),

				//Ratemeter Time Constant
				TimeConstant.GetPropertyValidator<WdsRatemeterSettings>( nameof( WdsRatemeterSettings.TimeConstant ),
					"Invalid ratemeter time constant: {0}." )
			);

			// AndCompositeValidator runs every child validator and adds each failure to results,
			// so several bad values produce several entries.
			validator.Validate( newSettings , results );

			// Runs after range validation on the same results object, so a caller sees range
			// findings and change-check findings together; each call looks at one property's
			// current and new value.
			PropertyChangeHelper.CheckCanChangeNow( this , nameof(AveragingLength) , acquisitionState ,
				current.AveragingLength , settings.AveragingLength , AveragingLength , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(FullScaleValue) , acquisitionState ,
				current.FullScaleValue , settings.FullScaleValue , FullScaleValue , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(OutputMaximumVoltage) , acquisitionState ,
				current.OutputMaximumVoltage , settings.OutputMaximumVoltage , OutputMaximumVoltage , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(TimeConstant) , acquisitionState ,
				current.TimeConstant , settings.TimeConstant , TimeConstant , results );

			return results;
		}

		#endregion StateValidator
	}
}
