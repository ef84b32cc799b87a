/*
 * EDAcquisitionCapabilities describes what an ED detector accepts: a list of energy ranges, a
 * range of process times and the termination capabilities. Its CheckState validates a proposed
 * EDServerState against the current one. Bad arguments or unset capabilities throw at once, while
 * bad values are gathered into one ValidationResults.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED
{
    using System;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
    using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
    using NORVOLOR.Mustang.Acquisition.CommonData.ED;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed")]
    public class EDAcquisitionCapabilities : PausableAcquisitionCapabilities
    {
        [DataMember]
        public EDTerminationCapabilites Termination { get; set; }

        [DataMember]
        public CapabilityList<int> EnergyRange { get; set; }

        [DataMember]
        public CapabilityRange<double> ProcessTimeMicroseconds { get; set; }

        /// <summary>
        /// The checks run in order. Missing arguments throw ArgumentNullException, and arguments
        /// that are not EDServerState throw ArgumentException. Unset capability members throw
        /// InvalidOperationException. Only then are value errors collected.
        /// </summary>
        internal override ValidationResults CheckState(
            object currentSettings,
            object newSettings,
            AcquisitionStates acquisitionState)
        {
            if (currentSettings == null)
            {
                throw new ArgumentNullException("currentSettings", "currentSettings is null.");
            }

            if (newSettings == null)
            {
                throw new ArgumentNullException("newSettings", "newSettings is null.");
            }

            var currentSettingsAsEdSettings = currentSettings as EDServerState;
            var newSettingsAsEdSettings = newSettings as EDServerState;

            if (currentSettingsAsEdSettings == null || newSettingsAsEdSettings == null)
            {
                throw new ArgumentException();
            }

            if (Termination == null || EnergyRange == null || ProcessTimeMicroseconds == null)
            {
                throw new InvalidOperationException(
                    "Must initialize capabilities object before calling CheckState.");
            }

            var results = new ValidationResults();

            // Checks that the new EnergyRange is in the allowed list and that
            // ProcessTimeMicroseconds lies in the allowed range. The process-time message also
            // states the valid range.
            var edValidator = new AndCompositeValidator(
                EnergyRange.GetPropertyValidator<EDServerState>(
                    "EnergyRange", "Invalid energy range : {0}."),
                ProcessTimeMicroseconds.GetPropertyValidator<EDServerState>(
                    "ProcessTimeMicroseconds",
                    "Invalid process time : {0}.  " + ProcessTimeMicroseconds.ToValidRangeString()));

            edValidator.Validate(newSettings, results);

            // Hands the old and new values to PropertyChangeHelper, with the acquisition state, so
            // that it can add results about changing each setting at that point. These results go
            // into the same collection as the range errors.
            PropertyChangeHelper.CheckCanChangeNow(
                this,
                "EnergyRange",
                acquisitionState,
                currentSettingsAsEdSettings.EnergyRange,
                newSettingsAsEdSettings.EnergyRange,
                EnergyRange,
                results);

            PropertyChangeHelper.CheckCanChangeNow(
                this,
                "ProcessTimeMicroseconds",
                acquisitionState,
                currentSettingsAsEdSettings.ProcessTimeMicroseconds,
                newSettingsAsEdSettings.ProcessTimeMicroseconds,
                ProcessTimeMicroseconds,
                results);

            // Termination settings are checked by their own capabilities object, and the results
            // are merged, so callers get one combined list.
            results.AddAllResults(Termination.CheckState(
                currentSettingsAsEdSettings.Termination,
                newSettingsAsEdSettings.Termination,
                acquisitionState));

            return results;
        }
    }
}
