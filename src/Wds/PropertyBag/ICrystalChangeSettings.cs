/*
 * Declares crystal change mechanism settings: settable mechanism type, crystal count, target
 * position, running current and speed, with read-only index, reference, motor state and current
 * position.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface ICrystalChangeSettings : ISettingsBase<ICrystalChangeSettings>
  {
    CrystalChangeMechanismType MechanismType { get; set; }

    bool IndexState { get; }

    MotorState MotorState { get; }

    /// <summary>
    /// Byte count, so the range is 0 to 255.
    /// </summary>
    byte NumberOfCrystals { get; set; }

    byte TargetPosition { get; set; }

    byte CurrentPosition { get; }

    bool ReferenceState { get; }

    float RunningCurrent { get; set; }

    short Speed { get; set; }
  }
}
