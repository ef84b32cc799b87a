/*
 * Holds mapout voltages and pulse width as a data contract. WdsMapoutCapabilities.CheckState
 * checks MaximumVoltage, MinimumVoltage and PulseWidthMicroseconds, but not Voltage.
 */
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS mapout settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMapoutSettings
  {
    [DataMember]
    public float MaximumVoltage   { get; set; }

    [DataMember]
    public float MinimumVoltage   { get; set; }

    [DataMember]
    public float PulseWidthMicroseconds { get; set; }

    [DataMember]
    public float Voltage          { get; set; }
  }
}
