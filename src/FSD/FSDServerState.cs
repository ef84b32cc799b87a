/*
 * Holds a current or proposed FSD server state: its channel settings, its math channel settings
 * and its configuration. The constructor copies every element through the state copy constructors,
 * so later changes to the caller's arrays or their objects do not reach this state. Both
 * constructors start it with a new, default FSDConfiguration.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    public class FSDServerState : ImageServerState
    {
        public FSDServerState(FSDChannelState[] channelStates, FSDMathChannelState[] mathChannelStates)
        {
            // A null array leaves Channels null rather than empty, and a null element inside the
            // array makes the copy constructor throw.
            if (channelStates != null)
            {
                FSDChannelState[] channels = new FSDChannelState[channelStates.Length];

                for (int i = 0; i < channelStates.Length; ++i)
                {
                    channels[i] = new FSDChannelState(channelStates[i]);
                }

                Channels = Array.AsReadOnly<ChannelState>(channels);
            }
            else
            {
                Channels = null;
            }

            if (mathChannelStates != null)
            {
                FSDMathChannelState[] channels = new FSDMathChannelState[mathChannelStates.Length];

                for (int i = 0; i < mathChannelStates.Length; ++i)
                {
                    channels[i] = new FSDMathChannelState(mathChannelStates[i]);
                }

                MathChannels = Array.AsReadOnly(channels);
            }
            else
            {
                MathChannels = null;
            }

            ConfigurationData = new FSDConfiguration();
        }

        /// <summary>
        /// Leaves MathChannels null, which FSDServerCapabilities.CheckState validates as an empty
        /// list of math channels.
        /// </summary>
        public FSDServerState(FSDChannelState[] channelStates)
            : this(channelStates, null)
        {
        }

        #region Properties

        [DataMember]
        public ReadOnlyCollection<FSDMathChannelState> MathChannels { get; set; }

        [DataMember]
        public FSDConfiguration ConfigurationData { get; set; }

        #endregion
    }
}
