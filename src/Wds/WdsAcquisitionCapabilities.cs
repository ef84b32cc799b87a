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
  /// Defines the capabilities of WDS acquisition.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Allows a simpler XML namespace.")]
  [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "This is correct to use with these settings passed to the device.")]
  [CLSCompliant(false)]
  public class WdsAcquisitionCapabilities : AcquisitionCapabilities
  {
    /// <summary>
    /// Gets or sets the WDS acquisition modes.
    /// </summary>
    [DataMember]
    public CapabilityList<WdsAcquisitionMode> AcquisitionMode { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of mapout acquisition.
    /// </summary>
    [DataMember]
    public WdsMapoutCapabilities Mapout { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of mapping acquisition.
    /// </summary>
    [DataMember]
    public WdsMappingCapabilities Mapping { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of MCA acquisition.
    /// </summary>
    [DataMember]
    public WdsMCACapabilities MCA { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of WDS Motor.
    /// </summary>
    [DataMember]
    public WdsMotorCapabilities Motor { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of WDS PHA.
    /// </summary>
    [DataMember]
    public WdsPHACapabilities PHA { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of WDS Ratemeter.
    /// </summary>
    [DataMember]
    public WdsRatemeterCapabilities Ratemeter { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of WDS Timer Counter.
    /// </summary>
    [DataMember]
    public WdsTimerCounterCapabilities TimerCounter { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of WDS Vacuum.
    /// </summary>
    [DataMember]
    public WdsVacuumCapabilities Vacuum { get; set; }

    /// <summary>
    /// Gets or sets the capabilities of WDS Wavelength Scan.
    /// </summary>
    [DataMember]
    public WdsWavelengthScanCapabilities WavelengthScan { get; set; }

    /// <summary>
    /// Determines if the new acquisition state is valid given the current instrument state.
    /// </summary>
    /// <param name="currentState">The current instrument server state.</param>
    /// <param name="newState">The new server state.</param>
    /// <param name="acquisitionState">The current acquisition state.</param>
    /// <returns>The validity of the state combined with the reason if they are invalid.</returns>
    internal override ValidationResults CheckState(object currentState, object newState, AcquisitionStates acquisitionState)
    {
      // A null for either state is a caller error and throws instead of producing a result.
      if (currentState == null || newState == null) { throw new ArgumentNullException(); }

      var current = currentState as WdsServerState;
      var @new = newState as WdsServerState;

      // Both states must be WdsServerState, because the subsystem settings are read from their
      // members.
      if (current == null || @new == null) { throw new ArgumentException(); }

      // Every subsystem capability is dereferenced below, so any missing one would otherwise
      // surface as a NullReferenceException partway through.
      if (AcquisitionMode == null || Mapout == null || Mapping == null || MCA == null || Motor == null || PHA == null || Ratemeter == null || TimerCounter == null || Vacuum == null || WavelengthScan == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      var validationResults = new ValidationResults();
      // Only AcquisitionMode is checked directly; the other members are left to the subsystem
      // checks that follow.
      var validator = new AndCompositeValidator(new PropertyValueValidator<WdsServerState>("AcquisitionMode", GetAcquisitionModeValidator()));
      validator.Validate(newState, validationResults);

      // The change-now rule for AcquisitionMode is reported alongside the domain check, not in
      // place of it.
      PropertyChangeHelper.CheckCanChangeNow(this, "AcquisitionMode", acquisitionState, current.AcquisitionMode, @new.AcquisitionMode, AcquisitionMode, validationResults);
      // Each subsystem returns its own results, which are merged in. Any subsystem throw, for
      // example on a null setting, aborts the whole check.
      validationResults.AddAllResults(Mapout.CheckState(current.Mapout, @new.Mapout, acquisitionState));
      validationResults.AddAllResults(Mapping.CheckState(current.Mapping, @new.Mapping, acquisitionState));
      validationResults.AddAllResults(MCA.CheckState(current.MCA, @new.MCA, acquisitionState));
      validationResults.AddAllResults(Motor.CheckState(current.Motor, @new.Motor, acquisitionState));
      validationResults.AddAllResults(PHA.CheckState(current.PHA, @new.PHA, acquisitionState));
      validationResults.AddAllResults(Ratemeter.CheckState(current.Ratemeter, @new.Ratemeter, acquisitionState));
      validationResults.AddAllResults(TimerCounter.CheckState(current.TimerCounter, @new.TimerCounter, acquisitionState));
      validationResults.AddAllResults(Vacuum.CheckState(current.Vacuum, @new.Vacuum, acquisitionState));
      validationResults.AddAllResults(WavelengthScan.CheckState(current.WavelengthScan, @new.WavelengthScan, acquisitionState));

      return validationResults;
    }

    /// <summary>
    /// Gets the acquisition mode property validator.
    /// </summary>
    /// <returns>The property validator.</returns>
    private Validator<WdsAcquisitionMode> GetAcquisitionModeValidator()
    {
      // false means not negated, so a mode is valid only when it appears in the AcquisitionMode
      // list.
      return new DomainValidator<WdsAcquisitionMode>(AcquisitionMode, "Invalid acquisition mode : {0}.", false);
    }
  }
}
