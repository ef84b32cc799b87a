/*
 * Holds the channel states of a Mics image server as a read-only list. The list is built either
 * from a given number of default channel states or, inside the assembly, around an existing array.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging.Mics
{
    [DataContract(Namespace = ImagingMicsConstants.DataContractNamespace)]
    public class MicsImageServerState : ImageServerState
    {
        #region Constructor

        /// <summary>
        /// Only code in this class can create an instance without channels.
        /// </summary>
        private MicsImageServerState()
        {
        }

        /// <summary>
        /// Array.AsReadOnly wraps rather than copies, so later writes to the caller's array show
        /// through, and a null array throws ArgumentNullException.
        /// </summary>
        internal MicsImageServerState(MicsImageChannelState[] micsImageChannelStates)
        {
            Channels = Array.AsReadOnly<ChannelState>(micsImageChannelStates);
        }

        public MicsImageServerState(int channelCount)
        {
            if (channelCount < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(channelCount), "Channel count cannot be negative");
            }

            MicsImageChannelState[] channels = new MicsImageChannelState[channelCount];
            for (int i = 0; i < channels.Length; ++i)
            {
                channels[i] = new MicsImageChannelState();
            }

            Channels = Array.AsReadOnly<ChannelState>(channels);
        }

        #endregion
    }
}
