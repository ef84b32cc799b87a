using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Slide
{
    /// <summary>
    /// A class that stores the slide statistics.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/slide")]
    [CLSCompliant(false)]
    public class SlideStatistics
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SlideStatistics"/> class.
        /// </summary>
        /// <param name="inOperations">The in operations.</param>
        /// <param name="outOperations">The out operations.</param>
        public SlideStatistics(uint inOperations, uint outOperations)
        {
            // Operation counts are unsigned, so they cannot go negative; the public uint members
            // are why the class is CLSCompliant(false). No equality override, so instances compare
            // by reference.
            InOperations = inOperations;
            OutOperations = outOperations;
        }

        /// <summary>
        /// Gets or sets the in operations.
        /// </summary>
        /// <value>The in operations.</value>
        [DataMember]
        public uint InOperations { get; set; }

        /// <summary>
        /// Gets or sets the out operations.
        /// </summary>
        /// <value>The out operations.</value>
        [DataMember]
        public uint OutOperations { get; set; }
    }
}
