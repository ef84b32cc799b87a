/*
 * Describes the range a math channel's Denominator may take and checks a proposed
 * FSDMathChannelState against it. The check first runs the base channel check. It then adds a
 * range check on the new Denominator. Last, it asks PropertyChangeHelper whether a change to
 * Denominator is allowed in the current acquisition state. All of this goes into one result set.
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
    public class FSDMathChannelCapabilities : ImageChannelCapabilities
    {
        #region Constructor

        /// <summary>
        /// Denominator starts null and must be assigned before CheckState, which otherwise throws.
        /// </summary>
        public FSDMathChannelCapabilities() { }

        #endregion

        #region Properties

        [DataMember]
        [CLSCompliant(false)]
        public CapabilityRange<ushort> Denominator { get; set; }

        #endregion

        #region Methods

        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            if (currentSettings == null || newSettings == null)
            {
                throw new ArgumentNullException();
            }

            FSDMathChannelState oCurrentState = currentSettings as FSDMathChannelState;
            FSDMathChannelState oNewState = newSettings as FSDMathChannelState;

            // A settings object of the wrong type and an unset Denominator both end here with the
            // same exception.
            if (oCurrentState == null || oNewState == null || Denominator == null)
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            ValidationResults results = base.CheckState(currentSettings, newSettings, acquisitionState);

            // A ushort denominator is 0 to 65535 by type; the capability range narrows that, and
            // the failure message appends its range text.
            new AndCompositeValidator(
                Denominator.GetPropertyValidator<FSDMathChannelState>(nameof(FSDMathChannelState.Denominator), @"Invalid denominator : {0}.  " + Denominator.ToValidRangeString())
                ).Validate(newSettings, results);

            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDMathChannelState.Denominator), acquisitionState, oCurrentState.Denominator, oNewState.Denominator, Denominator, results);

            return results;
        }
        #endregion
    }
}
