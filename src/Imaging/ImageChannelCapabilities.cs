using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging
{
    /// <summary>
    /// The base of the capabilities of one imaging channel.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/imaging")]
    public class ImageChannelCapabilities : StateValidator
    {
        /// <summary>
        /// Has nothing of its own to check, so returns a blank ValidationResults object.
        /// </summary>
        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            return new ValidationResults();
        }
    }
}
