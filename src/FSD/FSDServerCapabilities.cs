/*
 * Describes an FSD server: how many image and math channels it has, the capability object for
 * each, and the configuration capabilities. The constructor sizes both channel lists and fills
 * them with empty capability objects, whose lists and ranges the owner must assign before any
 * state can be checked. CheckState then walks a proposed FSDServerState through these objects in
 * turn.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
	[DataContract(Namespace = FSDConstants.DataContractNamespace)]
	public class FSDServerCapabilities : ImageServerCapabilities
	{
		#region Constructor

		/// <summary>
		/// Both counts are checked before anything is built, so a negative count leaves no partly
		/// built object. For example, counts of 2 and 0 give two FSDChannelCapabilities and an
		/// empty math list.
		/// </summary>
		public FSDServerCapabilities(int numberOfChannels, int numberOfMathChannels)
		{
			if (numberOfChannels < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(numberOfChannels), "Number of channels cannot be negative");
			}

		    if (numberOfMathChannels < 0)
		    {
		        throw new ArgumentOutOfRangeException(nameof(numberOfMathChannels), "Number of math channels cannot be negative");
		    }

			NumberOfChannels = new Capability<int>(numberOfChannels);
		    NumberOfMathChannels = new Capability<int>(numberOfMathChannels);

            FSDChannelCapabilities[] channels = new FSDChannelCapabilities[numberOfChannels];
            for (int i = 0; i < channels.Length; ++i)
            {
                channels[i] = new FSDChannelCapabilities();
            }
            // Array covariance lets the FSDChannelCapabilities array be wrapped as a read-only
            // list of ImageChannelCapabilities; the wrapper sits over the array rather than a
            // copy.
            ChannelCapabilities = Array.AsReadOnly<ImageChannelCapabilities>(channels);

            FSDMathChannelCapabilities[] mathChannels = new FSDMathChannelCapabilities[numberOfMathChannels];
            for (int i = 0; i < mathChannels.Length; ++i)
            {
                mathChannels[i] = new FSDMathChannelCapabilities();
            }
            MathChannelCapabilities = Array.AsReadOnly(mathChannels);

            // Created with all six capabilities unset, so the configuration step of CheckState
            // throws InvalidOperationException until they are assigned.
            ConfigurationCapabilities = new FSDConfigurationCapabilities();
		}

        #endregion

        #region Properties

        [DataMember]
        public ReadOnlyCollection<FSDMathChannelCapabilities> MathChannelCapabilities { get; set; }

        [DataMember]
        public Capability<int> NumberOfMathChannels { get; set; }

        [DataMember]
        public FSDConfigurationCapabilities ConfigurationCapabilities { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Requires both settings to be FSDServerState, then checks the channels (base check), the
        /// math channel count (null math channels count as none) and each math channel, then the
        /// configuration; every failure is gathered in one result set.
        /// </summary>
        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            if (currentSettings == null || newSettings == null)
            {
                throw new ArgumentNullException();
            }

            FSDServerState currentState = currentSettings as FSDServerState;
            FSDServerState newState = newSettings as FSDServerState;

            if (currentState == null || newState == null)
            {
                throw new ArgumentException();
            }

            ValidationResults results = base.CheckState(currentSettings, newSettings, acquisitionState);

            // A null MathChannels is validated as an empty list, so it passes only if the allowed
            // math channel count accepts zero.
            GetMathChannelsValidator().Validate(newState.MathChannels ?? Array.AsReadOnly(new FSDMathChannelState[0]), results);

            CheckEach(MathChannelCapabilities, currentState.MathChannels, newState.MathChannels, acquisitionState, results);

            // The configuration check returns its own result set, which is merged into this one.
            results.AddAllResults(ConfigurationCapabilities.CheckState(currentState.ConfigurationData, newState.ConfigurationData, acquisitionState));

            return results;
        }

        #endregion

        #region Capabilities

        private Validator GetMathChannelsValidator()
        {
            // PropertyValueValidator reads the Count property of the math channel collection by
            // name and hands that int to the count validator built from NumberOfMathChannels.
            return new PropertyValueValidator<ReadOnlyCollection<FSDMathChannelState>>("Count",
                GetNumberOfMathChannelsValidator());
        }

        private Validator<int> GetNumberOfMathChannelsValidator()
        {
            return GetNumberOfValidator(NumberOfMathChannels.Value, "math channels");
        }
        #endregion
	}
}
