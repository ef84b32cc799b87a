/*
 * Declares slit settings for a position motor and a width motor. Each has a settable target, speed
 * and running current, and a read-only motor state. The current position and width are read-only,
 * as is the width motor current.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface ISlitSettings : ISettingsBase<ISlitSettings>
  {
    SlitMechanismType MechanismType { get; set; }

    short TargetPosition { get; set; }

    short CurrentPosition { get; }

    short PositionSpeed { get; set; }

    MotorState PositionMotorState { get; }

    /// <summary>
    /// Width values are floats, while position values are shorts.
    /// </summary>
    float TargetWidth { get; set; }

    float CurrentWidth { get; }

    float WidthMotorCurrent { get; }

    MotorState WidthMotorState { get; }

    float WidthRunningCurrent { get; set; }

    short WidthSpeed { get; set; }

    float PositionRunningCurrent { get; set; }
  }
}
