using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition
{
    /// <summary>
    /// A class that contains all the acquisition related capabilities.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/acquisition")]
    public class AcquisitionCapabilities : StateValidator
    {
        /// <summary>
        /// Gets or sets the synchronization mode.
        /// </summary>
        /// <value>The synchronization mode.</value>
        [DataMember]
        public Capability<SynchronizationMode> SynchronizationMode
        {
            get;
            set;
        }

        /// <summary>
        /// Checks the synchronization mode.
        /// </summary>
        /// <param name="synchronizationMode">The synchronization mode.</param>
        /// <returns>The results of validating the synchronization mode against the supported modes.</returns>
        public ValidationResults CheckSynchronization(SynchronizationMode synchronizationMode)
        {
            // SynchronizationMode must be set first; a null capability throws
            // NullReferenceException on reading Value. A new validator is built on every call, so
            // a changed Value takes effect at once.
            var validator = new FlagsValidator<SynchronizationMode>(
                "synchronization mode",
                SynchronizationMode.Value,
                false);
            return validator.Validate(synchronizationMode);
        }

        /// <summary>
        /// Checks the validity of the capabilities when soming settings are changed to new states.
        /// </summary>
        /// <param name="currentSettings">The current settings.  This can be null (e.g. if on vacuum->preparing all vacuum parameters are null as all parameter setting checks will be true).</param>
        /// <param name="newSettings">The new settings.</param>
        /// <param name="acquisitionState">State of the current acquisition.</param>
        /// <returns>A blank ValidationResults object.</returns>
        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            // Always returns an empty, valid result, whatever the settings or state, so this class
            // never refuses a change through CheckState.
            return new ValidationResults();
        }
    }
}
