/*
 * XStream2Capabilities adds step rise time, restore-protect time and variable discriminator
 * time-constant ranges to the XStream checks. The extra ranges are checked only when the new
 * settings are an XStream2ServerState. All earlier checks run first, and the extra errors are
 * appended to the same results.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream
{
    using System;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
    using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed/xstream")]
    public class XStream2Capabilities : XStreamCapabilities
    {
        [DataMember]
        public CapabilityRange<float> StepRiseTime { get; set; }

        [DataMember]
        public CapabilityRange<float> RestoreProtectTime { get; set; }

        [DataMember]
        public CapabilityRange<float> VariableDiscriminatorTimeConstant { get; set; }

        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            // Other types of settings skip the XStream2-specific checks, and only the base checks
            // apply.
            var xStream2Server = newSettings as XStream2ServerState;
            if (xStream2Server != null)
            {
                // Unset ranges are reported before base.CheckState runs, so no partial validation
                // takes place when this object is incomplete.
                if (this.StepRiseTime == null || this.RestoreProtectTime == null || this.VariableDiscriminatorTimeConstant == null)
                {
                    throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
                }
            }

            var results = base.CheckState(currentSettings, newSettings, acquisitionState);

            if (xStream2Server != null)
            {
                // All three ranges are validated together. Each error message gives the bad value
                // and the valid range.
                var xStreamValidator = new AndCompositeValidator(
                    this.StepRiseTime.GetPropertyValidator<XStream2ServerState>(
                        "StepRiseTime", "Invalid step rise time : {0}.  " + this.StepRiseTime.ToValidRangeString()),
                    this.RestoreProtectTime.GetPropertyValidator<XStream2ServerState>(
                        "RestoreProtectTime", "Invalid restore protect time : {0}.  " + this.RestoreProtectTime.ToValidRangeString()),
                    this.VariableDiscriminatorTimeConstant.GetPropertyValidator<XStream2ServerState>(
                        "VariableDiscriminatorTimeConstant", "Invalid variable discriminator time constant : {0}.  " + this.VariableDiscriminatorTimeConstant.ToValidRangeString()));

                results.AddAllResults(xStreamValidator.Validate(xStream2Server));
            }

            return results;
        }
    }
}
