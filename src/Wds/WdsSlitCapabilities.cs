using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	/// <summary>
	/// Holds the permitted slit mechanism types and the position and width ranges, and checks
	/// proposed WdsSlitSettings against them in CheckState. The order is fixed: guards that throw
	/// on misuse, one composite validator over the new settings, then a per-property change check
	/// against the current settings for the given acquisition state. Findings from the last two
	/// steps are gathered in one returned ValidationResults.
	/// </summary>
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsSlitCapabilities : StateValidator
	{
		#region DataMembers

		[DataMember]
		public CapabilityList<SlitMechanismType> MechanismType { get; set; }

		[DataMember]
		public CapabilityRange<short> Position { get; set; }

		[DataMember]
		public CapabilityRange<float> Width { get; set; }

		#endregion DataMembers

		#region Constructors

		public WdsSlitCapabilities()
		{
		}

		#endregion Constructors

		#region StateValidator

		internal override ValidationResults CheckState(Object currentSettings, Object newSettings,
			AcquisitionStates acquisitionState)
		{
			if ( currentSettings == null || newSettings == null )
			{
				throw new ArgumentNullException();
			}

			var current = currentSettings as WdsSlitSettings;
			var settings = newSettings as WdsSlitSettings;

			// If either argument is some other type, the as cast gives null, which is reported as
			// ArgumentException.
			if ( current == null || settings == null )
			{
				throw new ArgumentException();
			}

			// Each capability must be assigned first; the default constructor leaves all three
			// null.
			if ( MechanismType == null || Position == null || Width == null )
			{
				throw new InvalidOperationException( "Must initialize capabilities object before calling CheckState." );
			}

			var results = new ValidationResults();

			// MechanismType checks against a list of allowed values while Position and Width check
			// against ranges; the motor state and motor current fields of the settings are not
			// validated.
			var validator = new AndCompositeValidator(

				//Mechanism Type
				MechanismType.GetPropertyValidator<WdsSlitSettings>( nameof( WdsSlitSettings.MechanismType ),
					"Invalid slit mechanism type: {0}." ),

				//Position
				Position.GetPropertyValidator<WdsSlitSettings>( nameof( WdsSlitSettings.Position ),
					"Invalid slit position: {0}." ),

				//Width
				Width.GetPropertyValidator<WdsSlitSettings>( nameof( WdsSlitSettings.Width ),
					"Invalid slit width: {0}." )
			);

			validator.Validate( newSettings , results );

			// Gets the same results collection, so change findings are appended after any range
			// findings.
			PropertyChangeHelper.CheckCanChangeNow( this , nameof(MechanismType) , acquisitionState ,
				current.MechanismType , settings.MechanismType , MechanismType , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(Position) , acquisitionState ,
				current.Position , settings.Position , Position , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(Width) , acquisitionState ,
				current.Width , settings.Width , Width , results );

			return results;
		}

		#endregion StateValidator
	}
}
