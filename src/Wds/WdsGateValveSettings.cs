/*
 * Holds the gate valve mechanism, motor and position state, relay voltage and signal configuration
 * as a data contract under Globals.WdsNamespace, so a DataContractSerializer writes and reads all
 * ten properties. WdsMotorSettings holds one instance as GateValve, and
 * WdsMotorCapabilities.CheckState passes it to the gate valve capabilities together with the
 * current instance.
 */
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS gate valve settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsGateValveSettings
  {
    /// <summary>
    /// Enable flags and polarities come in three pairs: close request input, open request input and
    /// position output.
    /// </summary>
    [DataMember]
    public bool CloseRequestInputSignalEnable           { get; set; }
    [DataMember]
    public ElectronicInterface.SignalPolarity CloseRequestInputSignalPolarity { get; set; }
    [DataMember]
    public GateValveMechanismType MechanismType         { get; set; }
    [DataMember]
    public MotorState MotorState                        { get; set; }
    [DataMember]
    public bool OpenRequestInputSignalEnable            { get; set; }
    [DataMember]
    public ElectronicInterface.SignalPolarity OpenRequestInputSignalPolarity   { get; set; }
    [DataMember]
    public bool PositionOutputSignalEnable              { get; set; }
    [DataMember]
    public ElectronicInterface.SignalPolarity PositionOutputSignalPolarity     { get; set; }
    [DataMember]
    public GateValvePositionState PositionState         { get; set; }
    [DataMember]
    public float RelayVoltage                           { get; set; }
  }
}
