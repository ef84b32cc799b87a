/*
 * Checks a proposed mapping settings change against a single TimeSpan range capability for dwell
 * time. CheckState throws for null or non-mapping arguments and for an unset DwellTime range. It
 * validates the new dwell time through a one-member AndCompositeValidator, then gives the current
 * and new dwell times, with the acquisition state, to PropertyChangeHelper, which adds to the
 * returned results.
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
  /// Data contract for WDS mapping capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMappingCapabilities : StateValidator
  {
    [DataMember]
    public CapabilityRange<TimeSpan> DwellTime { get; set; }

    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Sanity checks:
      if (currentSettings == null || newSettings == null)
      {
        throw new ArgumentNullException();
      }

      WdsMappingSettings cur = currentSettings as WdsMappingSettings;
      WdsMappingSettings settings = newSettings as WdsMappingSettings;
      if (cur == null || settings == null)
      {
        throw new ArgumentException();
      }

      // The range is dereferenced right below, so an unset capability throws here instead.
      if (DwellTime == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      AndCompositeValidator validator = new AndCompositeValidator(
        DwellTime.GetPropertyValidator<WdsMappingSettings>("DwellTime", "Invalid dwell time: {0}."));

      // Validate creates a fresh ValidationResults, and an empty one means the dwell time lies
      // within the range.
      ValidationResults results = validator.Validate(newSettings);

      PropertyChangeHelper.CheckCanChangeNow(this, "DwellTime", acquisitionState, cur.DwellTime, settings.DwellTime, DwellTime, results);

      return results;
    }
  }
}
