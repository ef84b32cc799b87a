/*
 * Describes what an FSD image channel may be set to and checks a proposed FSDChannelState against
 * it. The five capability properties are assigned by the owner after construction, and CheckState
 * refuses to run until every one of them is set. A check runs in three stages that share one
 * ValidationResults. The first is the base channel check. The second checks each property value
 * against its list or range. The third asks PropertyChangeHelper, property by property, whether a
 * changed value may change in the current acquisition state.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    public class FSDChannelCapabilities : ImageChannelCapabilities
    {
        #region Constructor

        /// <summary>
        /// Leaves every capability null. FSDServerCapabilities creates its channels this way, so
        /// the capabilities must be assigned before CheckState is called.
        /// </summary>
        public FSDChannelCapabilities() { }

        #endregion

        #region Properties

        /// <summary>
        /// A list rather than a range: the new gain must equal one of its entries, tested by the
        /// DomainValidator built in GetAnalogueGainValidator.
        /// </summary>
        [DataMember]
        public CapabilityList<short> AnalogueGain { get; set; }

        [DataMember]
        public CapabilityRange<double> AnalogueOffset { get; set; }

        [DataMember]
        public CapabilityRange<int> DigitalGain { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public CapabilityRange<sbyte> Numerator { get; set; }

        [DataMember]
        public CapabilityRange<int> Pedestal { get; set; }

        #endregion

        #region Methods

        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            if (currentSettings == null || newSettings == null)
            {
                throw new ArgumentNullException();
            }

            FSDChannelState oCurrentState = currentSettings as FSDChannelState;
            FSDChannelState oNewState = newSettings as FSDChannelState;

            // A settings object of another type also ends here and gets the same message as a
            // missing capability.
            if (oCurrentState == null || oNewState == null
                || AnalogueGain == null || AnalogueOffset == null || DigitalGain == null
                || Numerator == null || Pedestal == null)
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            // The base check runs first, so its failures and the property failures below end up in
            // the one result set returned to the caller.
            ValidationResults results = base.CheckState(currentSettings, newSettings, acquisitionState);

            // Each range validator reports the offending value through {0} and appends the allowed
            // range text. AnalogueMixEnable and Inverted have no capability, so none of these
            // validators or the change checks below look at them.
            new AndCompositeValidator(
                new PropertyValueValidator<FSDChannelState>(nameof(FSDChannelState.AnalogueGain), GetAnalogueGainValidator()),
                AnalogueOffset.GetPropertyValidator<FSDChannelState>(nameof(FSDChannelState.AnalogueOffset), @"Invalid analogue offset : {0}.  " + AnalogueOffset.ToValidRangeString()),
                DigitalGain.GetPropertyValidator<FSDChannelState>(nameof(FSDChannelState.DigitalGain), @"Invalid gain : {0}." + DigitalGain.ToValidRangeString()),
                Numerator.GetPropertyValidator<FSDChannelState>(nameof(FSDChannelState.Numerator), @"Invalid numerator : {0}." + Numerator.ToValidRangeString()),
                Pedestal.GetPropertyValidator<FSDChannelState>(nameof(FSDChannelState.Pedestal), @"Invalid pedestal : {0}." + Pedestal.ToValidRangeString())
                ).Validate(newSettings, results);

            // Check writable fields
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDChannelState.AnalogueGain), acquisitionState, oCurrentState.AnalogueGain, oNewState.AnalogueGain, AnalogueGain, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDChannelState.AnalogueOffset), acquisitionState, oCurrentState.AnalogueOffset, oNewState.AnalogueOffset, AnalogueOffset, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDChannelState.DigitalGain), acquisitionState, oCurrentState.DigitalGain, oNewState.DigitalGain, DigitalGain, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDChannelState.Numerator), acquisitionState, oCurrentState.Numerator, oNewState.Numerator, Numerator, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDChannelState.Pedestal), acquisitionState, oCurrentState.Pedestal, oNewState.Pedestal, Pedestal, results);

            return results;
        }

        private DomainValidator<short> GetAnalogueGainValidator()
        {
            // The false argument keeps the domain test non-negated, so only listed values pass:
            // with a list of 1, 2 and 4, a gain of 3 gives "Invalid analogue gain  : 3."
            return new DomainValidator<short>(AnalogueGain, @"Invalid analogue gain  : {0}.", false);
        }

        #endregion
    }
}
