/*
 * Checks a proposed PHA settings change against nine numeric range capabilities and two boolean
 * feature capabilities. CheckState rejects null or non-PHA arguments and any unset capability. It
 * then gathers findings in one ValidationResults in three stages: range failures from a composite
 * validator, unsupported-feature results for deadtime correction and test pulse, and
 * PropertyChangeHelper results for thirteen current-to-new value pairs under the given acquisition
 * state.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS PHA capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsPHACapabilities : StateValidator
  {
    [DataMember]
    public Capability<bool> DeadtimeCorrectionEnable { get; set; }
    [DataMember]
    public CapabilityRange<float> DeadtimeCorrectionFactor { get; set; }
    [DataMember]
    public CapabilityRange<float> FPCHVCorrectionFactor { get; set; }
    [DataMember]
    public CapabilityRange<float> LowerLimit { get; set; }
    [DataMember]
    public CapabilityRange<short> PresetFPCHVVoltage { get; set; }
    [DataMember]
    public CapabilityRange<short> PresetSPCHVVoltage { get; set; }
    [DataMember]
    public CapabilityRange<short> PulseAmplifierGain { get; set; }
    [DataMember]
    public CapabilityRange<float> SPCHVCorrectionFactor { get; set; }
    [DataMember]
    public Capability<bool> TestPulseEnable { get; set; }
    [DataMember]
    public CapabilityRange<float> Threshold { get; set; }
    [DataMember]
    public CapabilityRange<float> WindowWidth { get; set; }

    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Sanity checks:
      if (currentSettings == null || newSettings == null)
      {
        throw new ArgumentNullException();
      }

      WdsPHASettings cur = currentSettings as WdsPHASettings;
      WdsPHASettings settings = newSettings as WdsPHASettings;
      if (cur == null || settings == null)
      {
        throw new ArgumentException();
      }

      // All eleven capability properties are tested because every one is dereferenced below, and a
      // single missing one throws before any result is gathered.
      if (DeadtimeCorrectionEnable == null 
        || DeadtimeCorrectionFactor == null 
        || FPCHVCorrectionFactor == null 
        || LowerLimit == null
        || PresetFPCHVVoltage == null 
        || PresetSPCHVVoltage == null 
        || PulseAmplifierGain == null
        || SPCHVCorrectionFactor == null 
        || TestPulseEnable == null 
        || Threshold == null 
        || WindowWidth == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      // Created up front because the composite validator writes into it through the two-argument
      // Validate, and the later steps keep appending to the same instance.
      ValidationResults results = new ValidationResults();

      // The two boolean capabilities have no range and get explicit checks further down. Eleven
      // validators cover nine ranges because the preset FPC and SPC voltage ranges are each
      // applied twice: PresetFPCHVVoltage's range also bounds PresetFPCHVVoltageMaximum, and
      // PresetSPCHVVoltage's range also bounds PresetSPCHVVoltageMaximum. For example, with a
      // preset FPC range of 0 to 2000, a preset of 1500 and a maximum of 2100 yield one failure,
      // for the maximum.
      AndCompositeValidator validator = new AndCompositeValidator(
        DeadtimeCorrectionFactor.GetPropertyValidator<WdsPHASettings>("DeadtimeCorrectionFactor", "Invalid deadtime correction factor: {0}."),
        FPCHVCorrectionFactor.GetPropertyValidator<WdsPHASettings>("FPCHVCorrectionFactor", "Invalid FPC HV correction factor: {0}."),
        LowerLimit.GetPropertyValidator<WdsPHASettings>("LowerLimit", "Invalid lower limit: {0}."),
        PresetFPCHVVoltage.GetPropertyValidator<WdsPHASettings>("PresetFPCHVVoltage", "Invalid preset FPC voltage: {0}."),
        PresetFPCHVVoltage.GetPropertyValidator<WdsPHASettings>("PresetFPCHVVoltageMaximum", "Invalid preset FPC maximum voltage: {0}."),
        PresetSPCHVVoltage.GetPropertyValidator<WdsPHASettings>("PresetSPCHVVoltage", "Invalid preset SPC voltage: {0}."),
        PresetSPCHVVoltage.GetPropertyValidator<WdsPHASettings>("PresetSPCHVVoltageMaximum", "Invalid preset SPC maximum voltage: {0}."),
        PulseAmplifierGain.GetPropertyValidator<WdsPHASettings>("PulseAmplifierGain", "Invalid pulse amplifier gain: {0}."),
        SPCHVCorrectionFactor.GetPropertyValidator<WdsPHASettings>("SPCHVCorrectionFactor", "Invalid SPC HV correction factor: {0}."),
        Threshold.GetPropertyValidator<WdsPHASettings>("Threshold", "Invalid threshold: {0}."),
        WindowWidth.GetPropertyValidator<WdsPHASettings>("WindowWidth", "Invalid window width: {0}."));

      // Appends any range failures to results. If the collection is still empty after this call,
      // every ranged value was inside its range.
      validator.Validate(newSettings, results);

      // Fails only when the feature is requested and the capability's Value is false. A false
      // capability with DeadtimeCorrectionEnable true adds one result.
      if (!DeadtimeCorrectionEnable.Value && settings.DeadtimeCorrectionEnable)
      {
        results.AddResult(new ValidationResult("Deadtime correction not supported.", typeof(WdsPHACapabilities), string.Empty, string.Empty, null));
      }

      // The same rule applies to the test pulse, and these results follow any range failures in
      // the collection.
      if (!TestPulseEnable.Value && settings.TestPulseEnable)
      {
        results.AddResult(new ValidationResult("Test pulse not supported.", typeof(WdsPHACapabilities), string.Empty, string.Empty, null));
      }

      // Each compared property, boolean or ranged, gets a change check with its current value, new
      // value, capability and the acquisition state, and the helper receives results to add to.
      PropertyChangeHelper.CheckCanChangeNow(this, "DeadtimeCorrectionEnable", acquisitionState, cur.DeadtimeCorrectionEnable, settings.DeadtimeCorrectionEnable, DeadtimeCorrectionEnable, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "DeadtimeCorrectionFactor", acquisitionState, cur.DeadtimeCorrectionFactor, settings.DeadtimeCorrectionFactor, DeadtimeCorrectionFactor, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "FPCHVCorrectionFactor", acquisitionState, cur.FPCHVCorrectionFactor, settings.FPCHVCorrectionFactor, FPCHVCorrectionFactor, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "LowerLimit", acquisitionState, cur.LowerLimit, settings.LowerLimit, LowerLimit, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "PresetFPCHVVoltage", acquisitionState, cur.PresetFPCHVVoltage, settings.PresetFPCHVVoltage, PresetFPCHVVoltage, results);
      // The maximum is paired with the PresetFPCHVVoltage capability, the same range that
      // validated it above.
      PropertyChangeHelper.CheckCanChangeNow(this, "PresetFPCHVVoltageMaximum", acquisitionState, cur.PresetFPCHVVoltageMaximum, settings.PresetFPCHVVoltageMaximum, PresetFPCHVVoltage, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "PresetSPCHVVoltage", acquisitionState, cur.PresetSPCHVVoltage, settings.PresetSPCHVVoltage, PresetSPCHVVoltage, results);
      // Likewise, the SPC maximum is paired with the PresetSPCHVVoltage capability.
      PropertyChangeHelper.CheckCanChangeNow(this, "PresetSPCHVVoltageMaximum", acquisitionState, cur.PresetSPCHVVoltageMaximum, settings.PresetSPCHVVoltageMaximum, PresetSPCHVVoltage, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "PulseAmplifierGain", acquisitionState, cur.PulseAmplifierGain, settings.PulseAmplifierGain, PulseAmplifierGain, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "SPCHVCorrectionFactor", acquisitionState, cur.SPCHVCorrectionFactor, settings.SPCHVCorrectionFactor, SPCHVCorrectionFactor, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "TestPulseEnable", acquisitionState, cur.TestPulseEnable, settings.TestPulseEnable, TestPulseEnable, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "Threshold", acquisitionState, cur.Threshold, settings.Threshold, Threshold, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "WindowWidth", acquisitionState, cur.WindowWidth, settings.WindowWidth, WindowWidth, results);

      // Findings appear in stage order: range failures, then unsupported features, then change
      // checks.
      return results;
    }
  }
}
