using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS MCA settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMCASettings
  {
    /// <summary>
    /// Must stay false unless the Direct ADC capability is true.
    /// </summary>
    [DataMember]
    public bool DirectADC { get; set; }
  }
}
