/*
 * Serializable settings of one Mics image channel: the shared ChannelState fields plus a minimum
 * and a maximum voltage, with no ordering check between the two in this class.
 */
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging.Mics
{
    [DataContract(Namespace = ImagingMicsConstants.DataContractNamespace)]
    public class MicsImageChannelState : ChannelState
    {
        #region Properties

        [DataMember]
        public double MinVoltage { get; set; }

        [DataMember]
        public double MaxVoltage { get; set; }

        #endregion
    }
}
