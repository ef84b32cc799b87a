/*
 * Groups motor control into one contract. It holds backlash correction and test mode switches, a
 * read-only homed flag and motor state, and child settings for the crystal change, gate valve,
 * scan motor and slit.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IMotorSettings : ISettingsBase<IMotorSettings>
  {
    bool BacklashCorrectionEnable { get; set; }

    bool MotorsHomed { get; }

    MotorState MotorsState { get; }

    ICrystalChangeSettings CrystalChange { get; }

    IGateValveSettings GateValve { get; }

    IScanMotorSettings ScanMotor { get; }

    ISlitSettings Slit { get; }

    bool TestModeEnable { get; set; }
  }
}
