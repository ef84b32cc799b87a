using System;
using System.Globalization;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DriftCorrection
{
/// <summary>
/// Solution server drift correct capabilities
/// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/driftcorrection")]
    public class DriftCorrectionServerCapabilities : StateValidator
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance can use server state.
        /// If true, then the server state parameter can be used to set drift correct values.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can use server state; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public Capability<bool> CanUseServerState { get; set; }

        /// <summary>
        /// Gets or sets the max total offset.
        /// </summary>
        /// <value>
        /// The max total offset.
        /// </value>
        [DataMember]
        public CapabilityRange<double> TotalOffsetX { get; set; }

        /// <summary>
        /// Gets or sets the max total offset.
        /// </summary>
        /// <value>
        /// The max total offset.
        /// </value>
        [DataMember]
        public CapabilityRange<double> TotalOffsetY { get; set; }

        /// <summary>
        /// Only TotalOffsetX and TotalOffsetY are range-checked. The other members and the
        /// acquisition state are not considered here.
        /// </summary>
        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            // Only newSettings gets a named null check. A null currentSettings also fails, through
            // the type check below with ArgumentException.
            if (newSettings == null)
            {
                throw new ArgumentNullException("newSettings", "newSettings is null.");
            }

            //currently we allow server state to be overwritten before it is used.
            DriftCorrectionServerState current = currentSettings as DriftCorrectionServerState;
            DriftCorrectionServerState newState  = newSettings as DriftCorrectionServerState;

            // Both objects must be drift correction states. A wrong type throws instead of
            // returning a validation result.
            if ((current == null) || (newState == null))
            {
                throw new ArgumentException();
            }

            // The capabilities must be initialised. CanUseServerState is required here even though
            // the validation does not read it.
            if ((CanUseServerState == null) ||
                (TotalOffsetX == null) ||
                (TotalOffsetY == null))
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            // Both offsets are checked together, and failures from X and Y come back in one result
            // set.
            return new AndCompositeValidator(
                new PropertyValueValidator<DriftCorrectionServerState>("TotalOffsetX", GetTotalOffsetXValidator()),
                new PropertyValueValidator<DriftCorrectionServerState>("TotalOffsetY", GetTotalOffsetYValidator())
                ).Validate(newSettings);
        }

        /// <summary>
        /// The range text is formatted with invariant culture so the message reads the same on
        /// every locale. Both ends are inclusive.
        /// </summary>
        private Validator<double> GetTotalOffsetXValidator()
        {
            string range = string.Format(CultureInfo.InvariantCulture,
                "Valid range is {0} to {1}.", TotalOffsetX.Min, TotalOffsetX.Max);

            return new RangeValidator<double>(TotalOffsetX.Min, RangeBoundaryType.Inclusive, TotalOffsetX.Max, RangeBoundaryType.Inclusive,
                "Invalid X offset : {0}.  " + range);
        }

        private Validator<double> GetTotalOffsetYValidator()
        {
            string range = string.Format(CultureInfo.InvariantCulture,
                "Valid range is {0} to {1}.", TotalOffsetY.Min, TotalOffsetY.Max);

            return new RangeValidator<double>(TotalOffsetY.Min, RangeBoundaryType.Inclusive, TotalOffsetY.Max, RangeBoundaryType.Inclusive,
                "Invalid Y offset : {0}.  " + range);
        }
    }
}
