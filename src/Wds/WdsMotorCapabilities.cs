/*
 * Checks a whole motor settings change. It handles backlash correction itself and hands crystal
 * change, gate valve, lambda and slit to their own capability objects. Each nested CheckState gets
 * the matching nested current and new settings plus the acquisition state, and its results are
 * appended, in that order, to one collection. Unlike the leaf capability classes, this one makes
 * no PropertyChangeHelper call of its own.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS motor capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsMotorCapabilities : StateValidator
  {
    [DataMember]
    public Capability<bool> BacklashCorrectionEnable         { get; set; }
    [DataMember]
    public WdsCrystalChangeCapabilities CrystalChange              { get; set; }
    [DataMember]
    public WdsGateValveCapabilities GateValve                 { get; set; }
    [DataMember]
    public WdsLambdaCapabilities Lambda                     { get; set; }
    [DataMember]
    public WdsSlitCapabilities Slit                       { get; set; }

    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Sanity checks:
      if (currentSettings == null || newSettings == null)
      {
        throw new ArgumentNullException();
      }

      WdsMotorSettings cur = currentSettings as WdsMotorSettings;
      WdsMotorSettings settings = newSettings as WdsMotorSettings;
      if (cur == null || settings == null)
      {
        throw new ArgumentException();
      }

      // Every nested capability must be set, since each one is called unconditionally below.
      if (BacklashCorrectionEnable == null || CrystalChange == null || GateValve == null || Lambda == null || Slit == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      ValidationResults results = new ValidationResults();
      // Fails only when backlash correction is requested but the capability's Value is false.
      if (!BacklashCorrectionEnable.Value && settings.BacklashCorrectionEnable)
      {
        results.AddResult(new ValidationResult("Backlash correction not supported.", typeof(WdsMotorCapabilities), string.Empty, string.Empty, null));
      }

      // Nested settings must be present too. For example, Lambda.CheckState throws
      // ArgumentNullException when cur.Lambda or settings.Lambda is null, and that exception
      // leaves this method instead of becoming a result.
      results.AddAllResults(CrystalChange.CheckState(cur.CrystalChange, settings.CrystalChange, acquisitionState));
      results.AddAllResults(GateValve.CheckState(cur.GateValve, settings.GateValve, acquisitionState));
      results.AddAllResults(Lambda.CheckState(cur.Lambda, settings.Lambda, acquisitionState));
      results.AddAllResults(Slit.CheckState(cur.Slit, settings.Slit, acquisitionState));

      return results;
    }
  }
}
