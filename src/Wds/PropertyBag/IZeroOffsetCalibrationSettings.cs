/*
 * Declares zero offset calibration settings: a settable array of gains to calibrate and a
 * read-only array of offsets.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IZeroOffsetCalibrationSettings : ISettingsBase<IZeroOffsetCalibrationSettings>
  {
    int[] GainsToCalibrate { get; set; }

    int[] Offsets { get; }
  }
}
