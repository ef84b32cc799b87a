using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for wavelength dispersive mapping settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMappingSettings
  {
    /// <summary>
    /// TimeSpan dwell time, validated against a TimeSpan range.
    /// </summary>
    [DataMember]
    public TimeSpan DwellTime { get; set; }
  }
}
