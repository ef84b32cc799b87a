using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.Management.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition
{
    /// <summary>
    /// Specifies whether the acquisition is pausable and if so, for which reasons.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/acquisition")]
    public class PausableAcquisitionCapabilities : AcquisitionCapabilities
    {
        /// <summary>
        /// Gets or sets the pause reasons supported.
        /// </summary>
        /// <value>The pause reason.</value>
        [DataMember]
        public CapabilityList<PauseReason> PauseReason { get; set; }

        /// <summary>
        /// Gets the pause reason validator to use if there is a pause reason.
        /// </summary>
        /// <returns>A pause reason validator to use if there is a pause reason.</returns>
        private DomainValidator<PauseReason> GetPauseReasonValidator()
        {
            // A new validator over the current list is built on each call; a value passes only if
            // it is in the list, so an empty list rejects every pause reason.
            return new DomainValidator<PauseReason>(
              PauseReason,
              "The requested pause reason is not supported : {0}.",
              false);
        }

        /// <summary>
        /// Validates the pause reason
        /// </summary>
        /// <param name="pauseReason">The pause reason</param>
        /// <returns>A set of validation results.</returns>
        public virtual ValidationResults CheckPauseReason(PauseReason pauseReason)
        {
            // A null list throws InvalidOperationException instead of producing a validation
            // failure, so callers can tell missing setup from an unsupported reason.
            if (PauseReason == null)
            {
                throw new System.InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }
            return GetPauseReasonValidator().Validate(pauseReason);
        }
    }
}
