/*
 * Checks a proposed lambda settings change against the range capabilities for Position and Speed.
 * CheckState first rejects null or non-lambda arguments and an unfilled capabilities object. It
 * then runs both range validators over the new settings. Last, it gives each current and new value
 * pair, with the acquisition state, to PropertyChangeHelper, which receives the same results
 * collection. WdsMotorCapabilities.CheckState calls it with the nested Lambda settings.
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
  /// Data contract for WDS lambda capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsLambdaCapabilities : StateValidator
  {
    [DataMember]
    public CapabilityRange<short> Position          { get; set; }

    [DataMember]
    public CapabilityRange<short> Speed             { get; set; }

    /// <summary>
    /// Rule violations come back as entries in the returned results, while bad arguments and
    /// missing capabilities throw instead.
    /// </summary>
    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Sanity checks:
      if (currentSettings == null || newSettings == null)
      {
        throw new ArgumentNullException();
      }

      WdsLambdaSettings cur = currentSettings as WdsLambdaSettings;
      WdsLambdaSettings settings = newSettings as WdsLambdaSettings;
      // The as casts yield null for a wrong type, so passing for example a WdsMCASettings gives
      // ArgumentException rather than InvalidCastException.
      if (cur == null || settings == null)
      {
        throw new ArgumentException();
      }

      if (Position == null || Speed == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      AndCompositeValidator validator = new AndCompositeValidator(
        Position.GetPropertyValidator<WdsLambdaSettings>("Position", "Invalid lambda position: {0}."),
        Speed.GetPropertyValidator<WdsLambdaSettings>("Speed", "Invalid lambda speed: {0}."));

      ValidationResults results = validator.Validate(newSettings);

      PropertyChangeHelper.CheckCanChangeNow(this, "Position", acquisitionState, cur.Position, settings.Position, Position, results);
      PropertyChangeHelper.CheckCanChangeNow(this, "Speed", acquisitionState, cur.Speed, settings.Speed, Speed, results);

      return results;
    }
  }
}
