/*
 * Declares beam current settings: a read-only absorbed current in nanoamps and relay voltage, with
 * a settable Faraday cup switch and absorbed-current options.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using NORVOLOR.Mustang.Acquisition.CommonData.Saturn.PropertyBag;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IBeamCurrentSettings:ISettingsBase<IBeamCurrentSettings>
  {
    double AbsorbedCurrent_nA { get; }

    bool EnableFaradayCup { get; set; }

    float FaradayCupRelayVoltage { get; }

    /// <summary>
    /// Flags value, so options combine; for example ReferenceCurrent and
    /// PerformBeamCurrentCalibration together give 1 + 8 = 9.
    /// </summary>
    WdsAbsorbedCurrentOptions AbsorbedCurrentOptions { get; set; }
  }
}
