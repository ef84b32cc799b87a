/*
 * Declares pulse height analysis settings for the FPC and SPC high voltages. Each has an enable
 * flag, a correction factor, a preset voltage with its own maximum, a settling time in
 * milliseconds, and a read-only voltage and state. Gain, threshold, window width, lower limit,
 * deadtime correction and test pulse are shared.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IPHASettings : ISettingsBase<IPHASettings>
  {
    bool DeadtimeCorrectionEnable { get; set; }

    float DeadtimeCorrectionFactor { get; set; }

    float FPCHVCorrectionFactor { get; set; }

    bool FPCHVEnable { get; set; }

    VoltageState FPCHVState { get; }

    short FPCHVVoltage { get; }

    int FPCSettlingTime_ms { get; set; }

    float LowerLimit { get; set; }

    /// <summary>
    /// Preset voltages and their maximums are shorts, the same type as the read-only FPCHVVoltage
    /// and SPCHVVoltage readings.
    /// </summary>
    short PresetFPCHVVoltage { get; set; }

    short PresetFPCHVVoltageMaximum { get; set; }

    short PresetSPCHVVoltage { get; set; }

    short PresetSPCHVVoltageMaximum { get; set; }

    short PulseAmplifierGain { get; set; }

    float SPCHVCorrectionFactor { get; set; }

    bool SPCHVEnable { get; set; }

    VoltageState SPCHVState { get; }

    short SPCHVVoltage { get; }

    int SPCSettlingTime_ms { get; set; }

    bool TestPulseEnable { get; set; }

    float Threshold { get; set; }

    float WindowWidth { get; set; }
  }
}
