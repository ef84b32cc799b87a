using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	/// <summary>
	/// Holds the ranges for wavelength scan settings and checks a proposed
	/// WdsWavelengthScanSettings in CheckState. Misuse throws; otherwise a composite validator
	/// checks seven settings against six ranges, because the single AmplifierGain range serves both
	/// gain properties. A change check per property then compares current and new values for the
	/// acquisition state, and all findings are returned together in one ValidationResults.
	/// </summary>
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsWavelengthScanCapabilities : StateValidator
	{
		#region DataMembers

		[DataMember]
		public CapabilityRange<short> AmplifierGain { get; set; }

		[DataMember]
		public CapabilityRange<short> BinSize { get; set; }

		[DataMember]
		public CapabilityRange<TimeSpan> MinimumUpdateInterval { get; set; }

		[DataMember]
		public CapabilityRange<short> NumberOfBins { get; set; }

		[DataMember]
		public CapabilityRange<short> Speed { get; set; }

		[DataMember]
		public CapabilityRange<short> StartPosition { get; set; }

		#endregion DataMembers

		#region Constructors

		public WdsWavelengthScanCapabilities()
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

			var current = currentSettings as WdsWavelengthScanSettings;
			var settings = newSettings as WdsWavelengthScanSettings;

			// Both objects must be WdsWavelengthScanSettings; any other type becomes null here and
			// leads to ArgumentException.
			if ( current == null || settings == null )
			{
				throw new ArgumentException();
			}

			// All six ranges are used below; one that is null, as after the parameterless
			// constructor, stops the check with InvalidOperationException.
			if ( AmplifierGain == null || BinSize == null || MinimumUpdateInterval == null || NumberOfBins == null
			     || Speed == null || StartPosition == null )
			{
				throw new InvalidOperationException( "Must initialize capabilities object before calling CheckState." );
			}

			var results = new ValidationResults();

			// The AmplifierGain range is used twice, once per gain property, and both uses share
			// one message template, so each out-of-range gain gives its own entry.
			var validator = new AndCompositeValidator(

				//AmplifierGainAtLongestWavelength
				AmplifierGain.GetPropertyValidator<WdsWavelengthScanSettings>(
					nameof( WdsWavelengthScanSettings.AmplifierGainAtLongestWavelength ),
					"Invalid amplifier gain: {0}." ),

				//AmplifierGainAtShortestWavelength
				AmplifierGain.GetPropertyValidator<WdsWavelengthScanSettings>(
					nameof( WdsWavelengthScanSettings.AmplifierGainAtShortestWavelength ) , "Invalid amplifier gain: {0}." ),

				//BinSize
				BinSize.GetPropertyValidator<WdsWavelengthScanSettings>( nameof( WdsWavelengthScanSettings.BinSize ) ,
					"Invalid bin size: {0}." ),

				//MinimumUpdateInterval
				MinimumUpdateInterval.GetPropertyValidator<WdsWavelengthScanSettings>(
					nameof( WdsWavelengthScanSettings.MinimumUpdateInterval ) , "Invalid minimum update time: {0}." ),

				//NumberOfBins
				NumberOfBins.GetPropertyValidator<WdsWavelengthScanSettings>(
					nameof( WdsWavelengthScanSettings.NumberOfBins ) , "Invalid number of bins: {0}." ),

				//Speed
				Speed.GetPropertyValidator<WdsWavelengthScanSettings>( nameof( WdsWavelengthScanSettings.Speed ) ,
					"Invalid speed: {0}." ),

				//StartPosition
				StartPosition.GetPropertyValidator<WdsWavelengthScanSettings>(
					nameof( WdsWavelengthScanSettings.StartPosition ) , "Invalid start position: {0}." )
			);

			// Validation targets the new settings only; the current settings are used only by the
			// change checks below.
			validator.Validate( newSettings , results );

			// The two gain properties have no capability of their own name, so the settings
			// property names are passed, and both are compared against the shared AmplifierGain
			// capability.
			PropertyChangeHelper.CheckCanChangeNow( this ,
				nameof( WdsWavelengthScanSettings.AmplifierGainAtLongestWavelength ) , acquisitionState ,
				current.AmplifierGainAtLongestWavelength , settings.AmplifierGainAtLongestWavelength , AmplifierGain ,
				results );
			PropertyChangeHelper.CheckCanChangeNow( this ,
				nameof( WdsWavelengthScanSettings.AmplifierGainAtShortestWavelength ) , acquisitionState ,
				current.AmplifierGainAtShortestWavelength , settings.AmplifierGainAtShortestWavelength , AmplifierGain ,
				results );

			// For the remaining properties, nameof on the capability gives the same text as the
			// matching settings property, for example BinSize, so the names line up.
			PropertyChangeHelper.CheckCanChangeNow( this , nameof(BinSize) , acquisitionState , current.BinSize ,
				settings.BinSize , BinSize , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(MinimumUpdateInterval) , acquisitionState ,
				current.MinimumUpdateInterval , settings.MinimumUpdateInterval , MinimumUpdateInterval , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(NumberOfBins) , acquisitionState ,
				current.NumberOfBins , settings.NumberOfBins , NumberOfBins , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(Speed) , acquisitionState , current.Speed , settings.Speed ,
				Speed , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(StartPosition) , acquisitionState , current.StartPosition ,
				settings.StartPosition , StartPosition , results );

			// Results are returned even when empty; an empty collection means every check passed.
			return results;
		}

		#endregion StateValidator
	}
}
