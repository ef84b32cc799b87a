/*
 * Holds what the vacuum interface supports and checks proposed WdsVacuumSettings in CheckState.
 * After the same misuse guards as the other capability classes, polarity and gauge threshold go
 * through a composite validator, while the boolean enable is checked by hand against
 * Capability<Boolean>.Value. All three properties then pass through PropertyChangeHelper, and
 * every finding lands in one returned ValidationResults.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsVacuumCapabilities : StateValidator
	{
		#region DataMembers

		[DataMember]
		public Capability<Boolean> MicroscopeVacuumInputSignalEnable { get; set; }

		[DataMember]
		public CapabilityList<SignalPolarity> MicroscopeVacuumInputSignalPolarity { get; set; }

		[DataMember]
		public CapabilityRange<short> VacuumGaugeThresholdADCValue { get; set; }

		#endregion DataMembers

		#region Constructors

		public WdsVacuumCapabilities()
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

			// Both objects must be WdsVacuumSettings; any other type becomes null and leads to
			// ArgumentException.
			var current = currentSettings as WdsVacuumSettings;
			var settings = newSettings as WdsVacuumSettings;

			if ( current == null || settings == null )
			{
				throw new ArgumentException();
			}

			// All three capabilities are dereferenced below, so any of them left unset stops the
			// check here.
			if ( MicroscopeVacuumInputSignalEnable == null || MicroscopeVacuumInputSignalPolarity == null
			     || VacuumGaugeThresholdADCValue == null )
			{
				throw new InvalidOperationException( "Must initialize capabilities object before calling CheckState." );
			}

			var results = new ValidationResults();

			// The enable flag is left out of the composite because its capability is a single
			// boolean, not a list or range; it is handled just after.
			var validator = new AndCompositeValidator(

				//Microscope Vacuum Input Signal Polarity
				MicroscopeVacuumInputSignalPolarity.GetPropertyValidator<WdsVacuumSettings>(
					nameof( WdsVacuumSettings.MicroscopeVacuumInputSignalPolarity ),
					"Invalid microscope vacuum input signal polarity: {0}." ),

				//Vacuum Gauge Threshold ADC Value
				VacuumGaugeThresholdADCValue.GetPropertyValidator<WdsVacuumSettings>(
					nameof( WdsVacuumSettings.VacuumGaugeThresholdADCValue ),
					"Invalid vacuum gauge threshold ADC value: {0}." )
			);

			validator.Validate( newSettings , results );

			// An unsupported input may only stay off: with Value false, a new setting of true adds
			// a result; a setting of false passes, and with Value true either setting passes. The
			// current setting plays no part here.
			if ( !MicroscopeVacuumInputSignalEnable.Value && settings.MicroscopeVacuumInputSignalEnable )
			{
				// The result names WdsVacuumSettings as its target type but has an empty key and
				// tag and no validator, so callers can't tie it to a property by key.
				results.AddResult(
					new ValidationResult( "Microscope vacuum input signal not supported." , typeof(WdsVacuumSettings) , String.Empty ,
						String.Empty , validator: null ) );
			}

			// The enable flag still goes through the change check even if the support check above
			// failed, so both findings can appear.
			PropertyChangeHelper.CheckCanChangeNow( this , nameof(MicroscopeVacuumInputSignalEnable) , acquisitionState ,
				current.MicroscopeVacuumInputSignalEnable , settings.MicroscopeVacuumInputSignalEnable ,
				MicroscopeVacuumInputSignalEnable , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(MicroscopeVacuumInputSignalPolarity) ,
				acquisitionState , current.MicroscopeVacuumInputSignalPolarity ,
				settings.MicroscopeVacuumInputSignalPolarity , MicroscopeVacuumInputSignalPolarity , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(VacuumGaugeThresholdADCValue) , acquisitionState ,
				current.VacuumGaugeThresholdADCValue , settings.VacuumGaugeThresholdADCValue ,
				VacuumGaugeThresholdADCValue , results );

			return results;
		}

		#endregion StateValidator
	}
}
