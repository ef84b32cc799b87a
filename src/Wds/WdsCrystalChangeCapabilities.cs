using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Defines the capabilities of WDS crystal change in a Wavelength Dispersive Spectroscope.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsCrystalChangeCapabilities : StateValidator
  {
    /// <summary>
    /// Gets or sets the capabilities of the crystal change mechanism type.
    /// </summary>
    [DataMember]
    public CapabilityList<CrystalChangeMechanismType> MechanismType { get; set; }

    /// <summary>
    /// Gets or sets the number of crystals supported by the crystal changer.
    /// </summary>
    [DataMember]
    public CapabilityRange<byte> NumberOfCrystals { get; set; }

    /// <summary>
    /// Gets or sets the crystal change position capability range.
    /// </summary>
    [DataMember]
    public CapabilityRange<byte> Position { get; set; }

    /// <summary>
    /// Determines if the new WDS crystal change settings are valid given the current instrument
    /// server settings.
    /// </summary>
    /// <param name="currentSettings">The current instrument WDS crystal change settings.</param>
    /// <param name="newSettings">The new WDS crystal change settings.</param>
    /// <param name="acquisitionState">The current acquisition state.</param>
    /// <returns>The validity of the settings combined with the reason if they are invalid.</returns>
    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // A null for either settings object is a caller error, not a validation failure.
      if (currentSettings == null || newSettings == null) { throw new ArgumentNullException(); }

      var current = currentSettings as WdsCrystalChangeSettings;
      var @new = newSettings as WdsCrystalChangeSettings;

      // Non-WdsCrystalChangeSettings input throws instead of being reported.
      if (current == null || @new == null) { throw new ArgumentException(); }

      // All three capabilities are dereferenced below and must be set first.
      if (MechanismType == null || NumberOfCrystals == null || Position == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      var validationResults = new ValidationResults();
      // Only the mechanism, count and position are validated. IndexState, MotorState and
      // ReferenceState are not checked against capabilities.
      var validator = new AndCompositeValidator(
        MechanismType.GetPropertyValidator<WdsCrystalChangeSettings>("MechanismType", "Invalid crystal change mechanism type: {0}."),
        NumberOfCrystals.GetPropertyValidator<WdsCrystalChangeSettings>("NumberOfCrystals", "Invalid number of crystals: {0}."),
        Position.GetPropertyValidator<WdsCrystalChangeSettings>("Position", "Invalid position: {0}."));
      validator.Validate(newSettings, validationResults);

      // Rejects changes that the current acquisition state does not allow; this is added to any
      // range failure above.
      PropertyChangeHelper.CheckCanChangeNow(this, "MechanismType", acquisitionState, current.MechanismType, @new.MechanismType, MechanismType, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "NumberOfCrystals", acquisitionState, current.NumberOfCrystals, @new.NumberOfCrystals, NumberOfCrystals, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "Position", acquisitionState, current.Position, @new.Position, Position, validationResults);

      return validationResults;
    }
  }
}
