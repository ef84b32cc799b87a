/*
 * Checks a proposed MCA settings change against a single boolean capability, DirectADC. After the
 * argument and capability null checks, it flags a request for direct ADC that the capability does
 * not allow. It then passes the old and new DirectADC values, with the acquisition state, to
 * PropertyChangeHelper, which writes into the same results.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS MCA capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMCACapabilities : StateValidator
  {
    [DataMember]
    public Capability<bool> DirectADC { get; set; }

    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Sanity checks:
      if (currentSettings == null || newSettings == null)
      {
        throw new ArgumentNullException();
      }

      WdsMCASettings cur = currentSettings as WdsMCASettings;
      WdsMCASettings settings = newSettings as WdsMCASettings;
      if (cur == null || settings == null)
      {
        throw new ArgumentException();
      }

      if (DirectADC == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      ValidationResults results = new ValidationResults();
      // Only a false capability paired with a true request fails. Value false with DirectADC true
      // adds one result, while a true capability or a false request adds none.
      if (!DirectADC.Value && settings.DirectADC)
      {
        // The result's key and tag are left empty and no validator is attached.
        results.AddResult(new ValidationResult("Direct ADC not supported.", typeof(WdsMCASettings), string.Empty, string.Empty, null));
      }

      PropertyChangeHelper.CheckCanChangeNow(this, "DirectADC", acquisitionState, cur.DirectADC, settings.DirectADC, DirectADC, results);

      return results;
    }
  }
}
