/*
 * Checks proposed mapout settings against three float ranges: maximum voltage, minimum voltage and
 * pulse width in microseconds. CheckState throws on null or wrongly typed arguments and on any
 * unset range. It then validates the three new values together through one AndCompositeValidator.
 * Finally it passes each current and new value pair to PropertyChangeHelper with the acquisition
 * state, so any findings join the same results.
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
  /// Data contract for WDS mapout capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMapoutCapabilities : StateValidator
  {
    [DataMember]
    public CapabilityRange<float> MaximumVoltage     { get; set; }

    [DataMember]
    public CapabilityRange<float> MinimumVoltage     { get; set; }

    [DataMember]
    public CapabilityRange<float> PulseWidthMicroseconds   { get; set; }


    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Sanity checks:
      if (currentSettings == null || newSettings == null)
      {
        throw new ArgumentNullException();
      }

      WdsMapoutSettings cur = currentSettings as WdsMapoutSettings;
      WdsMapoutSettings settings = newSettings as WdsMapoutSettings;
      if (cur == null || settings == null)
      {
        throw new ArgumentException();
      }

      // All three ranges are dereferenced below, so this check turns a would-be
      // NullReferenceException into a clear InvalidOperationException before any validation runs.
      if (MaximumVoltage == null || MinimumVoltage == null || PulseWidthMicroseconds == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      // Each range is given RangeBoundaryType.Inclusive, so a value equal to a bound passes: with
      // a 1.0 to 5.0 range, 5.0 is accepted. Each value is checked only against its own range.
      AndCompositeValidator validator = new AndCompositeValidator(
        MaximumVoltage.GetPropertyValidator<WdsMapoutSettings>("MaximumVoltage", RangeBoundaryType.Inclusive, "Invalid mapout maximum voltage: {0}."),
        MinimumVoltage.GetPropertyValidator<WdsMapoutSettings>("MinimumVoltage", RangeBoundaryType.Inclusive, "Invalid mapout minimum voltage: {0}."),
        PulseWidthMicroseconds.GetPropertyValidator<WdsMapoutSettings>("PulseWidthMicroseconds", RangeBoundaryType.Inclusive, "Invalid mapout pulse width: {0}."));

      ValidationResults results = validator.Validate(newSettings);

      // The helper gets the capability itself, the acquisition state and both values for each of
      // the three properties, writing into the results filled above.
      PropertyChangeHelper.CheckCanChangeNow(this, "MaximumVoltage", acquisitionState, cur.MaximumVoltage, settings.MaximumVoltage, MaximumVoltage, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "MinimumVoltage", acquisitionState, cur.MinimumVoltage, settings.MinimumVoltage, MinimumVoltage, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "PulseWidthMicroseconds", acquisitionState, cur.PulseWidthMicroseconds, settings.PulseWidthMicroseconds, PulseWidthMicroseconds, results);

      return results;
    }
  }
}
