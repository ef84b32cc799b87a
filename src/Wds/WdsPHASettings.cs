/*
 * Holds PHA correction, amplifier, threshold, window and high-voltage settings as a data contract.
 * WdsPHACapabilities.CheckState compares thirteen of these nineteen properties. The enable flags,
 * states and voltages for FPC HV and SPC HV pass through without checks there.
 */
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS PHA settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsPHASettings
  {
    [DataMember]
    public bool DeadtimeCorrectionEnable { get; set; }
    [DataMember]
    public float DeadtimeCorrectionFactor { get; set; }
    [DataMember]
    public float FPCHVCorrectionFactor    { get; set; }
    [DataMember]
    public bool FPCHVEnable               { get; set; }
    [DataMember]
    public VoltageState FPCHVState { get; set; }
    [DataMember]
    public short FPCHVVoltage             { get; set; }
    [DataMember]
    public float LowerLimit { get; set; }
    [DataMember]
    public short PresetFPCHVVoltage { get; set; }
    /// <summary>
    /// Range-checked against the same capability as PresetFPCHVVoltage, so both values share one
    /// set of bounds.
    /// </summary>
    [DataMember]
    public short PresetFPCHVVoltageMaximum               { get; set; }
    [DataMember]
    public short PresetSPCHVVoltage       { get; set; }
    /// <summary>
    /// Shares the PresetSPCHVVoltage range in the same way.
    /// </summary>
    [DataMember]
    public short PresetSPCHVVoltageMaximum               { get; set; }
    [DataMember]
    public short PulseAmplifierGain       { get; set; }
    [DataMember]
    public float SPCHVCorrectionFactor    { get; set; }
    [DataMember]
    public bool SPCHVEnable               { get; set; }
    [DataMember]
    public VoltageState SPCHVState { get; set; }
    [DataMember]
    public short SPCHVVoltage             { get; set; }
    [DataMember]
    public bool TestPulseEnable           { get; set; }
    [DataMember]
    public float Threshold                { get; set; }
    [DataMember]
    public float WindowWidth              { get; set; }
  }
}
