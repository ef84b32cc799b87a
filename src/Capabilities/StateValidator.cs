using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
    /// <summary>
    /// An abstract class that shows all detectors that have the capability to validate a particular state.
    /// </summary>
    [System.Serializable]
    public abstract class StateValidator
    {
        /// <summary>
        /// A method which is used when it is desired to check the validity of the settings when zero or more current settings are to be changed to new settings.
        /// </summary>
        /// <param name="currentSettings">The current settings.  This can be null (e.g. if on vacuum->preparing all vacuum parameters are null as all parameter setting checks will be true).</param>
        /// <param name="newSettings">The new settings.</param>
        /// <param name="acquisitionState">State of the current acquisition.</param>
        /// <returns>Returns if the state can change to the new settings.</returns>
        internal abstract ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState);
    }
}
