/*
 * Declares mapping acquisition settings: frame count, pixels per frame and dwell time in
 * microseconds, all settable integers.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IMappingSettings : ISettingsBase<IMappingSettings>
  {
    int FrameCount { get; set; }

    int PixelsPerFrame { get; set; }

    int DwellTime_µs { get; set; }
  }
}
