using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED;

namespace NORVOLOR.Mustang.Acquisition.CommonData.ED
{
  /// <summary>
  /// Checks proposed ED termination settings against the supported modes and time-limit range, and
  /// against what may change in the current acquisition state.
  /// </summary>
  public class EDTerminationCapabilites : StateValidator
  {
    /// <summary>
    /// Gets or sets the mode capabilities for ED termination.
    /// </summary>
    public CapabilityList<EDTerminationMode> Mode { get; set; }

    /// <summary>
    /// Gets or sets the time limit capabilities for ED termination.
    /// </summary>
    public CapabilityRange<TimeSpan> TimeLimit { get; set; }

    /// <summary>
    /// Determines if the new ED termination settings are valid given the current instrument settings.
    /// </summary>
    /// <param name="currentSettings">The ED termination settings.</param>
    /// <param name="newSettings">The new ED termination settings.</param>
    /// <param name="acquisitionState">The current acquisition state.</param>
    /// <returns>The validity of the settings combined with the reason if they are invalid.</returns>
    internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
    {
      // Both settings objects are required; a null in either is a caller error, not a validation
      // failure.
      if (currentSettings == null || newSettings == null) { throw new ArgumentNullException(); }

      var current = currentSettings as EDTerminationSettings;
      var @new = newSettings as EDTerminationSettings;

      // Any object that is not an EDTerminationSettings is rejected here rather than reported as a
      // validation result.
      if (current == null || @new == null) { throw new ArgumentException(); }

      // An empty mode list would reject every mode, so it is treated the same as an uninitialized
      // capability.
      if ((Mode == null || Mode.Count == 0) || TimeLimit == null)
      {
        throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
      }

      var validationResults = new ValidationResults();
      // Range and membership problems are collected into the results instead of thrown, so the
      // caller sees every invalid value at once.
      var validator = new AndCompositeValidator(
        Mode.GetPropertyValidator<EDTerminationSettings>("Mode", "Invalid mode: {0}."),
        TimeLimit.GetPropertyValidator<EDTerminationSettings>("TimeLimit", "Invalid acquisition time : {0}."));
      validator.Validate(newSettings, validationResults);

      // Runs after value validation, so a value that is both out of range and not changeable now
      // gives two results.
      PropertyChangeHelper.CheckCanChangeNow(this, "Mode", acquisitionState, current.Mode, @new.Mode, Mode, validationResults);
      PropertyChangeHelper.CheckCanChangeNow(this, "TimeLimit", acquisitionState, current.TimeLimit, @new.TimeLimit, TimeLimit, validationResults);

      return validationResults;
    }
  }
}
