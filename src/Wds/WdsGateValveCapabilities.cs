using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Defines the capabilities of WDS gate valve in an XRF spectrometer.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsGateValveCapabilities : StateValidator
  {
    /// <summary>
    /// Gets or sets the capabilities of gate valve close request input signal enable.
    /// </summary>
    [DataMember]
    public Capability<bool> CloseRequestInputSignalEnable { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of gate valve close request input signal polarity.
    /// </summary>
    [DataMember]
    public CapabilityList<SignalPolarity> CloseRequestInputSignalPolarity { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of gate valve mechanism type.
    /// </summary>
    [DataMember]
    public CapabilityList<GateValveMechanismType> MechanismType { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of gate valve open request input signal enable.
    /// </summary>
    [DataMember]
    public Capability<bool> OpenRequestInputSignalEnable { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of gate valve open request input signal polarity.
    /// </summary>
    [DataMember]
    public CapabilityList<SignalPolarity> OpenRequestInputSignalPolarity { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of gate valve position output signal enable.
    /// </summary>
    [DataMember]
    public Capability<bool> PositionOutputSignalEnable { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of gate valve position output signal polarity.
    /// </summary>
    [DataMember]
    public CapabilityList<SignalPolarity> PositionOutputSignalPolarity { get; set; }

    /// <summary>
    /// Determines if the new WDS gate valve settings are valid given the current instrument settings.
    /// </summary>
    /// <param name="currentSettings">The current WDS gate valve settings.</param>
    /// <param name="newSettings">The new WDS gate valve settings.</param>
    /// <param name="acquisitionState">The current acquisition state.</param>
    /// <returns>The validity of the settings combined with the reason if they are invalid.</returns>
    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // A null for either settings object is a caller error, not a validation failure.
      if (currentSettings == null || newSettings == null) { throw new ArgumentNullException(); }

      var current = currentSettings as WdsGateValveSettings;
      var @new = newSettings as WdsGateValveSettings;

      // Input that is not WdsGateValveSettings throws instead of being reported.
      if (current == null || @new == null) { throw new ArgumentException(); }

      // Every capability is dereferenced below, including .Value on the enable capabilities, so
      // all must be set.
      if ((CloseRequestInputSignalEnable == null || CloseRequestInputSignalPolarity == null || MechanismType == null || OpenRequestInputSignalEnable == null || OpenRequestInputSignalPolarity == null) || PositionOutputSignalEnable == null || PositionOutputSignalPolarity == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      var validationResults = new ValidationResults();
      // Only the list-valued polarity and mechanism members go through property validators. The
      // boolean enables are checked by hand below.
      var validator = new Microsoft.Practices.EnterpriseLibrary.Validation.Validators.AndCompositeValidator(
        CloseRequestInputSignalPolarity.GetPropertyValidator<WdsGateValveSettings>("CloseRequestInputSignalPolarity", "Invalid close request input signal polarity: {0}."),
        MechanismType.GetPropertyValidator<WdsGateValveSettings>("MechanismType", "Invalid gate valve mechanism type: {0}."),
        OpenRequestInputSignalPolarity.GetPropertyValidator<WdsGateValveSettings>("OpenRequestInputSignalPolarity", "Invalid open request input signal polarity: {0}."),
        PositionOutputSignalPolarity.GetPropertyValidator<WdsGateValveSettings>("PositionOutputSignalPolarity", "Invalid position output signal polarity: {0}."));
      validator.Validate(newSettings, validationResults);

      // An enable can only be turned on when the capability allows it; turning it off is always
      // accepted by this check.
      if (!CloseRequestInputSignalEnable.Value && @new.CloseRequestInputSignalEnable)
      {
        // Empty key and tag, so the failure is identified only by its message text.
        validationResults.AddResult(new ValidationResult("Close request input signal not supported.", typeof(WdsGateValveSettings), string.Empty, string.Empty, null));
      }

      if (!OpenRequestInputSignalEnable.Value && @new.OpenRequestInputSignalEnable)
      {
        validationResults.AddResult(new ValidationResult("Open request input signal not supported.", typeof(WdsGateValveSettings), string.Empty, string.Empty, null));
      }

      if (!PositionOutputSignalEnable.Value && @new.PositionOutputSignalEnable)
      {
        validationResults.AddResult(new ValidationResult("Position output signal not supported.", typeof(WdsGateValveSettings), string.Empty, string.Empty, null));
      }

      // The change-now checks run after the support checks, so one setting can report both kinds
      // of failure.
      PropertyChangeHelper.CheckCanChangeNow(this, "CloseRequestInputSignalEnable", acquisitionState, current.CloseRequestInputSignalEnable, @new.CloseRequestInputSignalEnable, CloseRequestInputSignalEnable, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "CloseRequestInputSignalPolarity", acquisitionState, current.CloseRequestInputSignalPolarity, @new.CloseRequestInputSignalPolarity, CloseRequestInputSignalPolarity, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "MechanismType", acquisitionState, current.MechanismType, @new.MechanismType, MechanismType, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "OpenRequestInputSignalEnable", acquisitionState, current.OpenRequestInputSignalEnable, @new.OpenRequestInputSignalEnable, OpenRequestInputSignalEnable, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "OpenRequestInputSignalPolarity", acquisitionState, current.OpenRequestInputSignalPolarity, @new.OpenRequestInputSignalPolarity, OpenRequestInputSignalPolarity, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "PositionOutputSignalEnable", acquisitionState, current.PositionOutputSignalEnable, @new.PositionOutputSignalEnable, PositionOutputSignalEnable, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "PositionOutputSignalPolarity", acquisitionState, current.PositionOutputSignalPolarity, @new.PositionOutputSignalPolarity, PositionOutputSignalPolarity, validationResults);

      return validationResults;
    }
  }
}
