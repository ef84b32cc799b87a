/*
 * XStream2ServerState is the XStream state extended with pulse-processing timings and measured
 * input and output rates plus dead time.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed/xstream")]
    public class XStream2ServerState : XStreamServerState
    {
        [DataMember]
        public float StepRiseTime { get; set; }

        [DataMember]
        public float RestoreProtectTime { get; set; }

        [DataMember]
        public float VariableDiscriminatorTimeConstant { get; set; }

        /// <summary>
        /// Unlike the three timings above, XStream2Capabilities does not validate these rate and
        /// dead-time values.
        /// </summary>
        [DataMember]
        public int InputRate { get; set; }

        [DataMember]
        public int OutputRate { get; set; }

        [DataMember]
        public double DeadTimePercentage { get; set; }
    }
}
