/*
 * EDServerState is the serializable ED detector state: energy range, process time, pixel overhead,
 * termination settings and progress.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed")]
    public class EDServerState : ServerState
    {
        /// <summary>
        /// Creates the nested objects so that code-constructed states never start with null
        /// Termination or Progress. Deserialization skips this constructor.
        /// </summary>
        public EDServerState()
        {
            Termination = new EDTerminationSettings();
            Progress = new EDProgress();
        }

        [DataMember]
        public int EnergyRange { get; set; }

        [DataMember]
        public double ProcessTimeMicroseconds { get; set; }

        [DataMember]
        public EDTerminationSettings Termination { get; set; }

        [DataMember]
        public EDProgress Progress { get; set; }

        [DataMember]
        public double PixelOverheadMicroseconds { get; set; }
    }
}
