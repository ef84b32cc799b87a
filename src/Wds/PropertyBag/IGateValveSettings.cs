/*
 * Declares gate valve settings. Signal enables and polarities, mechanism type, running current and
 * speeds are settable. Motor state, position states and relay voltage are read-only.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IGateValveSettings : ISettingsBase<IGateValveSettings>
  {
    /// <summary>
    /// The close request, open request and position output signals are each set up by an enable
    /// flag paired with a SignalPolarity.
    /// </summary>
    bool CloseRequestInputSignalEnable { get; set; }

    SignalPolarity CloseRequestInputSignalPolarity { get; set; }

    GateValveMechanismType MechanismType { get; set; }

    MotorState MotorState { get; }

    bool OpenRequestInputSignalEnable { get; set; }

    SignalPolarity OpenRequestInputSignalPolarity { get; set; }

    bool PositionOutputSignalEnable { get; set; }

    SignalPolarity PositionOutputSignalPolarity { get; set; }

    /// <summary>
    /// These three read-only values share the GateValvePositionState type, and one holds the state
    /// before a movement.
    /// </summary>
    GateValvePositionState PositionState { get; }

    GateValvePositionState PositionStateBeforeMovement { get; }

    GateValvePositionState PositionStatus { get; }

    float RelayVoltage { get; }

    float RunningCurrent { get; set; }

    short Speed { get; set; }

    short SlowSpeed { get; set; }

    short RetractSpeed { get; set; }
  }
}
