using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	/// <summary>
	/// Holds the allowed timer/counter modes and the preset count and time ranges, and checks
	/// proposed WdsTimerCounterSettings in CheckState. Misuse throws: null arguments, a wrong
	/// settings type, or an unset capability. Otherwise one composite validator checks the new
	/// values, and a change check per property compares current with new for the acquisition state;
	/// both add to the one ValidationResults that is returned.
	/// </summary>
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsTimerCounterCapabilities : StateValidator
	{
		#region DataMembers

		[DataMember]
		public CapabilityList<WdsTimerCounterMode> Mode { get; set; }

		[DataMember]
		public CapabilityRange<Int32> PresetCount { get; set; }

		[DataMember]
		public CapabilityRange<TimeSpan> PresetTime { get; set; }

		#endregion DataMembers

		#region Constructors

		public WdsTimerCounterCapabilities()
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

			// Both objects must be WdsTimerCounterSettings; any other type turns into null here
			// and leads to ArgumentException.
			var current = currentSettings as WdsTimerCounterSettings;
			var settings = newSettings as WdsTimerCounterSettings;

			if ( current == null || settings == null )
			{
				throw new ArgumentException();
			}

			// Required because the parameterless constructor and deserialisation can leave these
			// capabilities null.
			if ( Mode == null || PresetCount == null || PresetTime == null )
			{
				throw new InvalidOperationException( "Must initialize capabilities object before calling CheckState." );
			}

			var results = new ValidationResults();

			// Mode checks against a list of allowed values, while PresetCount and PresetTime check
			// against ranges; all three are checked, whatever the mode.
			var validator = new AndCompositeValidator(

				//Mode
				Mode.GetPropertyValidator<WdsTimerCounterSettings>( nameof( WdsTimerCounterSettings.Mode ),
					"Invalid mode: {0}." ),

				//PresetCount
				PresetCount.GetPropertyValidator<WdsTimerCounterSettings>( nameof( WdsTimerCounterSettings.PresetCount ),
					"Invalid preset count: {0}." ),

				//PresetTime
				PresetTime.GetPropertyValidator<WdsTimerCounterSettings>( nameof( WdsTimerCounterSettings.PresetTime ),
					"Invalid preset time: {0}." )
			);

			validator.Validate( newSettings , results );

			// Every property is run through the change check even when it already failed
			// validation, so one property can produce two findings.
			PropertyChangeHelper.CheckCanChangeNow( this , nameof(Mode) , acquisitionState , current.Mode ,
				settings.Mode , Mode , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(PresetCount) , acquisitionState , current.PresetCount ,
				settings.PresetCount , PresetCount , results );

			PropertyChangeHelper.CheckCanChangeNow( this , nameof(PresetTime) , acquisitionState , current.PresetTime ,
				settings.PresetTime , PresetTime , results );

			return results;
		}

		#endregion StateValidator
	}
}
