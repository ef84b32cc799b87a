using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS MCA settings.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/acquisition/common/wd")]
  public class WdsMCASettings
  {
    /// <summary>
    /// Must stay false unless the Direct ADC capability is true.
    /// </summary>
    [DataMember]
    public bool DirectADC { get; set; }
  }
}
