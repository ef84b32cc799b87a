/*
 * Declares scan acquisition settings: start and end positions, bin size and count, speed, dwell,
 * minimum update interval, and amplifier gains at the lower and upper positions.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IScanSettings : ISettingsBase<IScanSettings>
  {
    short AmplifierGainAtLowerPosition { get; set; }

    short AmplifierGainAtUpperPosition { get; set; }

    short BinSize { get; set; }
    
    int MinimumUpdateInterval_ms { get; set; }
    
    short NumberOfBins { get; set; }
    
    short Speed { get; set; }
    
    /// <summary>
    /// Dwell is typed decimal, unlike the integer-typed timings elsewhere in these settings.
    /// </summary>
    decimal Dwell_ms { get; set; }
    
    short StartPosition { get; set; }

    short EndPosition { get; set; }
  }
}
