/*
 * EDTerminationSettings holds an ED termination mode and its time limit.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed")]
    public class EDTerminationSettings
    {
        [DataMember]
        public EDTerminationMode Mode { get; set; }

        [DataMember]
        public TimeSpan TimeLimit { get; set; }

        public override string ToString()
        {
            // Shows the limit in seconds using the current culture. For example, a 90-second limit
            // gives "Time limit: 90 (s)".
            return string.Format("Termination mode: {0}, Time limit: {1} (s)", this.Mode, this.TimeLimit.TotalSeconds);
        }
    }
}
