/*
 * Wraps an array of device information items in a data contract for serialization under the stated
 * namespace.
 */
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DeviceInformation
{
    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/deviceinformation")]
    public class DeviceInformationItems 
    {
        public DeviceInformationItems()
        { }

        /// <summary>
        /// Stays null until assigned, since the empty constructor sets nothing.
        /// </summary>
        [DataMember]
        public DeviceInformationItem[] Items { get; set; }
    }
}
