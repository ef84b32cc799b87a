/*
 * Declares timer counter settings: a WdsTimerCounterMode flags value, a preset count and a preset
 * time in milliseconds.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface ITimerCounterSettings :ISettingsBase<ITimerCounterSettings>
  {
    /// <summary>
    /// PresetCountOrPresetTime is 3, which combines PresetCount 1 and PresetTime 2.
    /// </summary>
    WdsTimerCounterMode Mode { get; set; }

    int PresetCount { get; set; }

    int PresetTime_ms { get; set; }
  }
}
