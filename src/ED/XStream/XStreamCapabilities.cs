/*
 * XStreamCapabilities adds a fine-gain range to the ED capabilities. It checks the fine gain only
 * when the new settings are an XStreamServerState.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream
{
    using System;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
    using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed/xstream")]
    public class XStreamCapabilities : EDAcquisitionCapabilities
    {
        [DataMember]
        public CapabilityRange<int> FineGain { get; set; }

        internal override ValidationResults CheckState(
            object currentSettings,
            object newSettings,
            AcquisitionStates acquisitionState)
        {
            var xStreamServer = newSettings as XStreamServerState;
            if (xStreamServer != null)
            {
                // This check runs before the base checks so that an incomplete capabilities object
                // fails fast.
                if (this.FineGain == null)
                {
                    throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
                }
            }

            // The ED checks run next, including their argument checks. Their results become the
            // collection that the fine-gain error is appended to.
            var results = base.CheckState(currentSettings, newSettings, acquisitionState);
            if (xStreamServer != null)
            {
                var xStreamValidator = this.FineGain.GetPropertyValidator<XStreamServerState>(
                    "FineGain", "Invalid fine gain : {0}.  " + this.FineGain.ToValidRangeString());

                results.AddAllResults(xStreamValidator.Validate(xStreamServer));
            }

            return results;
        }
    }
}
