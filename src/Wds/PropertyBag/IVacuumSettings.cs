/*
 * Declares vacuum settings. The microscope vacuum input has a settable enable and polarity.
 * Microscope and spectrometer vacuum states are read-only. The spectrometer gauge has a read-only
 * reading and a settable threshold.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum;
  using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IVacuumSettings : ISettingsBase<IVacuumSettings>
  {
    bool MicroscopeVacuumInputSignalEnable { get; set; }

    SignalPolarity MicroscopeVacuumInputSignalPolarity { get; set; }

    VacuumState MicroscopeVacuumState { get; }

    VacuumState SpectrometerVacuumState { get; }

    /// <summary>
    /// The gauge reading and its threshold are both ADC values typed short, so they share units and
    /// range.
    /// </summary>
    short SpectrometerVacuumGaugeADCValue { get; }

    short SpectrometerVacuumGaugeThresholdADCValue { get; set; }
  }
}
