/*
 * Declares scan motor settings. Limit states, motor state, current position and
 * MaximumSafeSpeed_sps are read-only. Target, test and safe positions, speeds, running currents
 * and acceleration are settable.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IScanMotorSettings : ISettingsBase<IScanMotorSettings>
  {
    bool LowerLimitState { get; }

    bool UpperLimitState { get; }

    MotorState MotorState { get; }

    /// <summary>
    /// Positions are signed 16-bit values, so they run from -32768 to 32767.
    /// </summary>
    short TargetPosition { get; set; }

    short TestPosition { get; set; }

    short CurrentPosition { get; }
    
    short Speed { get; set; }
    
    short MaximumSpeed { get; set; }
    
    float RunningCurrent { get; set; }
    
    float SlowRunningCurrent { get; set; }
    
    short AccelerationLimit { get; set; }

    short Acceleration { get; set; }

    short SafePosition { get; set; }

    short MaximumSafeSpeed_sps { get; }
  }
}
