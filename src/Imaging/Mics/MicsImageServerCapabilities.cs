/*
 * Describes a Mics image server's channels and checks a proposed MicsImageServerState. It adds no
 * Mics-specific rules: CheckState confirms that both settings are MicsImageServerState and then
 * returns the base check unchanged.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging.Mics
{
    [DataContract(Namespace = ImagingMicsConstants.DataContractNamespace)]
    public class MicsImageServerCapabilities : ImageServerCapabilities
    {
        #region Constructor

        /// <summary>
        /// Leaves ChannelCapabilities unassigned; the other constructor fills it with one empty
        /// MicsImageChannelCapabilities per channel.
        /// </summary>
        public MicsImageServerCapabilities()
        {
        }

        public MicsImageServerCapabilities(int numberOfChannels)
        {
            if (numberOfChannels < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(numberOfChannels), "Number of channels cannot be negative");
            }

            MicsImageChannelCapabilities[] channels = new MicsImageChannelCapabilities[numberOfChannels];
            for (int i = 0; i < channels.Length; ++i)
            {
                channels[i] = new MicsImageChannelCapabilities();
            }

            // The read-only wrapper sits over the array, so no caller can add or remove channel
            // entries through it.
            ChannelCapabilities = Array.AsReadOnly<ImageChannelCapabilities>(channels);
        }

        #endregion

        #region Methods

        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            if (currentSettings == null || newSettings == null)
            {
                throw new ArgumentNullException();
            }

            MicsImageServerState currentState = currentSettings as MicsImageServerState;
            MicsImageServerState newState = newSettings as MicsImageServerState;

            // A settings object of another type is reported with the initialization message, not
            // as an argument error.
            if (currentState == null || newState == null)
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            return base.CheckState(currentSettings, newSettings, acquisitionState);
        }

        #endregion
    }
}
