/*
 * Declares MCA acquisition settings, which hold only a settable acquisition time in milliseconds,
 * typed int.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IMcaSettings : ISettingsBase<IMcaSettings>
  {
    int AcquisitionTime_ms { get; set; }
  }
}
