using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Slide
{
    /// <summary>
    /// A class that stores the slide drive values.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/slide")]
    public class SlideDrive
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SlideDrive"/> class.
        /// </summary>
        /// <param name="inDrive">The in drive.</param>
        /// <param name="outDrive">The out drive.</param>
        public SlideDrive(float inDrive, float outDrive)
        {
            // Plain holder with public setters and no equality override, so two instances with the
            // same drives compare by reference. Values are stored as given; no range is enforced
            // here.
            InDrive = inDrive;
            OutDrive = outDrive;
        }

        /// <summary>
        /// Gets or sets the in drive.
        /// </summary>
        /// <value>The in drive.</value>
        [DataMember]
        public float InDrive { get; set; }

        /// <summary>
        /// Gets or sets the out drive.
        /// </summary>
        /// <value>The out drive.</value>
        [DataMember]
        public float OutDrive { get; set; }
    }
}
