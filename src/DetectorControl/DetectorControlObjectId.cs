/*
 * Gathers the text identifiers of detector control objects as const strings, grouped into nested
 * static classes by subsystem: operation, pressure, cooling, identity, overload, shutter and
 * slide. Nothing here holds state or runs code; callers name an object by passing one of these
 * strings. Because the members are const, their values are copied into every assembly that uses
 * them, so a changed value only takes effect in callers once they are rebuilt.
 */
using System;

using NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Slide;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
	public static class DetectorControlObjectId
	{
		public static class Operation
		{
			public const string OperatingState = "Operating State";

			public const string OperatingMode = "Operating Mode";

			public const string ExtendedMode = "Extended Mode";
		}

		public static class Pressure
		{
			public const string VacuumState = "Vacuum State";

			public const string HasPressureSensor = "Has Pressure Sensor";
		}

		public static class Cooling
		{
			public const string CoolingState = "Cooling State";

			public const string CoolingAlarmSnooze = "Cooling Alarm Snooze";
		}

		public static class DetectorIdentity
		{
			/// <summary>
			/// These two values equal the hardware and firmware revision strings in
			/// DeviceInformationItemId, so the string alone does not tell which class supplied it.
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			public const string FirmwareRevision = "Firmware Revision";

			public const string DetectorType = "Detector Type";

			public const string Windowless = "Windowless";
		}

		public static class DetectorOverload
		{
			public const string DetectorOverloadEnabled = "Detector Overload Enabled";

			/// <summary>
			/// Threshold and delay each have their own Minimum, Maximum and Default identifiers
			/// alongside the identifier for the value itself.
			/// </summary>
			public const string DetectorOverloadThreshold = "Detector Overload Threshold";

			public const string DetectorOverloadThresholdMinimum = "Detector Overload Threshold Minimum";

			public const string DetectorOverloadThresholdMaximum = "Detector Overload Threshold Maximum";

			public const string DetectorOverloadThresholdDefault = "Detector Overload Threshold Default";

			public const string DetectorOverloadDelay = "Detector Overload Delay";

			public const string DetectorOverloadDelayMinimum = "Detector Overload Delay Minimum";

			public const string DetectorOverloadDelayMaximum = "Detector Overload Delay Maximum";

			public const string DetectorOverloadDelayDefault = "Detector Overload Delay Default";

			public const string LowMagInterlockEnabled = "LowMag Interlock Enabled";
		}

		public static class Shutter
		{
			/// <summary>
			/// Shutter.Type and Slide.Type share a member name but hold different strings, so they
			/// name different objects.
			/// </summary>
			public const string Type = "Shutter Type";

			public const string State = "Shutter State";

			public const string Open = "Shutter Open";

			public const string Close = "Shutter Close";

			public const string Enable = "Shutter Enable";
		}

		public static class Slide
		{
			#region Properties

			/// <summary>
			/// The Properties and Methods regions only group the source; every member in both is a
			/// plain string constant.
			/// </summary>
			public const string Type = "Slide Type";

			public const string Activity = "Slide Activity";

			public const string PositionState = "Slide Position State";

			public const string AbsolutePosition = "Slide Absolute Position";

			public const string Homed = "Slide Homed";

			public const string CanDriveIn = "Slide Can Drive In";

			public const string CanDriveOut = "Slide Can Drive Out";

			public const string InterlockState = "Slide Interlock State";

			public const string MaximumAbsolutePosition = "Slide Maximum Absolute Position";

			public const string MinimumAbsolutePosition = "Slide Minimum Absolute Position";

			public const string ReferencePosition = "Slide Reference Position";

			public const string StepSize = "Slide Step Size";
			#endregion

			#region Methods
			public const string Home = "Slide Home";

			public const string DriveIn = "Slide Drive In";

			public const string DriveOut = "Slide Drive Out";

			public const string DriveToPosition = "Slide Drive to Position";

			public const string Stop = "Slide Stop";
			#endregion
			
			/// <summary>
			/// TouchSensor lies outside both regions but is an ordinary member of Slide like the
			/// rest.
			/// </summary>
			public const string TouchSensor = "Slide Touch Sensor";
		}

	}
}
