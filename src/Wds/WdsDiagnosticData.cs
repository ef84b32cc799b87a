using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Stores all the WDS-related diagnostic data.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsDiagnosticData
  {
    /// <summary>
    /// Gets or sets the Faraday Cup relay voltage.
    /// </summary>
    [DataMember]
    public float FaradayCupRelayVoltage { get; set; }

    /// <summary>
    /// Gets or sets the Motor Hold voltage.
    /// </summary>
    [DataMember]
    public float MotorHoldVoltage { get; set; }

    /// <summary>
    /// Gets or sets the Motor Supply voltage.
    /// </summary>
    [DataMember]
    public float MotorSupplyVoltage { get; set; }

    /// <summary>
    /// Gets or sets the N15V voltage.
    /// </summary>
    [DataMember]
    public float N15V { get; set; }

    /// <summary>
    /// Gets or sets the P10 solenoid voltage.
    /// </summary>
    [DataMember]
    public float P10SolenoidVoltage { get; set; }

    /// <summary>
    /// Gets or sets the P15V voltage.
    /// </summary>
    [DataMember]
    public float P15V { get; set; }

    /// <summary>
    /// Gets or sets the P24V voltage.
    /// </summary>
    [DataMember]
    public float P24V { get; set; }

    /// <summary>
    /// Gets or sets the P2.5V reference ADC value.
    /// </summary>
    [DataMember]
    public short P2V5RefADCValue { get; set; }

    /// <summary>
    /// Gets or sets Temperature 1.
    /// </summary>
    [DataMember]
    public float Temperature1 { get; set; }

    /// <summary>
    /// Gets or sets Temperature 2.
    /// </summary>
    [DataMember]
    public float Temperature2 { get; set; }
  }
}
