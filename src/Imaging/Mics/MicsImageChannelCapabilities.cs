using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging.Mics
{
    /// <summary>
    /// The capabilities of one MICS imaging channel; it adds no checks of its own.
    /// </summary>
    [DataContract(Namespace = ImagingMicsConstants.DataContractNamespace)]
    public class MicsImageChannelCapabilities : ImageChannelCapabilities
    {
    }
}
