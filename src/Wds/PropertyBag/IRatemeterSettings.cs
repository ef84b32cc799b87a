/*
 * Declares ratemeter settings. Averaging length, full scale value, time constant and output
 * voltage range are settable. Counts per second and output voltage are read-only.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IRatemeterSettings : ISettingsBase<IRatemeterSettings>
  {
    /// <summary>
    /// Byte, so the averaging length ranges from 0 to 255.
    /// </summary>
    byte AveragingLength { get; set; }

    int CountsPerSecond { get; }

    int FullScaleValue { get; set; }

    float OutputMaximumVoltage { get; set; }

    float OutputMinimumVoltage { get; set; }

    float OutputVoltage { get; }

    int TimeConstant_ms { get; set; }
  }
}
