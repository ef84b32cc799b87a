/*
 * Groups motor-level flags with the nested crystal change, gate valve, lambda and slit settings in
 * one data contract. WdsMotorCapabilities.CheckState reads BacklashCorrectionEnable directly and
 * passes each nested object, paired with its current counterpart, to the matching capability.
 */
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS motor settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMotorSettings
  {
    [DataMember]
    public bool BacklashCorrectionEnable               { get; set; }
    [DataMember]
    public WdsCrystalChangeSettings CrystalChange                    { get; set; }
    [DataMember]
    public WdsGateValveSettings GateValve                       { get; set; }
    [DataMember]
    public WdsLambdaSettings Lambda                           { get; set; }
    [DataMember]
    public bool MotorsHomed                                { get; set; }
    [DataMember]
    public WdsSlitSettings Slit                             { get; set; }
  }
}
