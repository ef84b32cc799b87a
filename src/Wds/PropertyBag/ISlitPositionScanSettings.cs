/*
 * Declares slit position scan settings: start and end positions and step size as shorts, and dwell
 * per step in milliseconds.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface ISlitPositionScanSettings : ISettingsBase<ISlitPositionScanSettings>
  {
    short StartPosition { get; set; }

    short EndPosition { get; set; }

    short StepSize { get; set; }

    int StepDwell_ms { get; set; }
  }
}
