using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging
{
    /// <summary>
    /// The state of an imaging server: the common server state and one state per channel.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/imaging")]
    public class ImageServerState : ServerState
    {
        public ImageServerState()
        {
        }

        [DataMember]
        public ReadOnlyCollection<ChannelState> Channels { get; set; }
    }
}
