using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging
{
    /// <summary>
    /// The capabilities of an imaging server: one capabilities object per channel.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/imaging")]
    public class ImageServerCapabilities : StateValidator
    {
        #region Properties

        [DataMember]
        public ReadOnlyCollection<ImageChannelCapabilities> ChannelCapabilities { get; set; }

        [DataMember]
        public Capability<int> NumberOfChannels { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Checks that the new state has one channel per channel capabilities object and, when both
        /// states have that many, checks each channel against its capabilities.
        /// </summary>
        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            if (currentSettings == null || newSettings == null)
            {
                throw new ArgumentNullException();
            }

            ImageServerState currentState = currentSettings as ImageServerState;
            ImageServerState newState = newSettings as ImageServerState;

            if (currentState == null || newState == null)
            {
                throw new ArgumentException();
            }

            if (ChannelCapabilities == null)
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            ValidationResults results = new ValidationResults();

            new PropertyValueValidator<ReadOnlyCollection<ChannelState>>("Count",
                GetNumberOfValidator(ChannelCapabilities.Count, "channels")).Validate(newState.Channels, results);

            CheckEach(ChannelCapabilities, currentState.Channels, newState.Channels, acquisitionState, results);

            return results;
        }

        /// <summary>
        /// When both states hold one item per capabilities object, checks each item (current and
        /// new) against its capabilities and adds the results; otherwise checks none.
        /// </summary>
        internal static void CheckEach(IReadOnlyList<StateValidator> capabilities, IReadOnlyList<object> currentItems,
            IReadOnlyList<object> newItems, AcquisitionStates acquisitionState, ValidationResults results)
        {
            if (currentItems == null || newItems == null
                || currentItems.Count != capabilities.Count || newItems.Count != capabilities.Count)
            {
                return;
            }

            for (int i = 0; i < capabilities.Count; ++i)
            {
                results.AddAllResults(capabilities[i].CheckState(currentItems[i], newItems[i], acquisitionState));
            }
        }

        /// <summary>
        /// Gets a validator of a count of items that must equal the number available.
        /// </summary>
        internal static Validator<int> GetNumberOfValidator(int available, string items)
        {
            string validRangeMessage = string.Format(System.Globalization.CultureInfo.InvariantCulture, "There are {0} {1} available.",
                available, items);
            // Minimum and maximum are both the available count, so only an exact match passes; for
            // example, with 2 available, both 1 and 3 are rejected.
            return new RangeValidator<int>(available, RangeBoundaryType.Inclusive,
                available, RangeBoundaryType.Inclusive,
                "Invalid number of " + items + " : {0}.  " + validRangeMessage);
        }

        #endregion
    }
}
