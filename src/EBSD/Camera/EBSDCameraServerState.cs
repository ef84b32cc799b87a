using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD.Camera
{
    /// <summary>
    /// Common component properties for hardware implementations of the EBSD camera
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/ebsd/camera")]
    public class EBSDCameraServerState : ServerState
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EBSDCameraServerState()
        {
        }

        /// <summary>
        /// Gets or sets the camera mode.
        /// </summary>
        [DataMember]
        public BinningMode BinningMode { get; set; }

        /// <summary>
        /// Used to emulate dark condition acquisitions.
        /// </summary>
        [DataMember]
        public bool DarkConditionEmulation { get; set; }

        /// <summary>
        /// The exposure time (milliseconds) used for image acquisition.
        /// </summary>
        [DataMember]
        public double ExposureTimeMilliseconds { get; set; }

        /// <summary>
        /// The gain used for image acquisition.
        /// </summary>
        [DataMember]
        public double Gain { get; set; }

        /// <summary>
        /// The number of horizontal taps the camera will be operating in
        /// </summary>
        [DataMember]
        public int HorizontalTaps { get; set; }

        /// <summary>
        /// Gets or sets the image frame update interval.
        /// </summary>
        [DataMember]
        public int ImageFrameUpdateInterval { get; set; }

        /// <summary>
        /// Gets or sets the image frames.
        /// </summary>
        [DataMember]
        public int ImageFrames { get; set; }

        /// <summary>
        /// Gets or sets the images per image frame.
        /// </summary>
        [DataMember]
        public int ImagesPerImageFrame { get; set; }

        /// <summary>
        /// Gets or sets the minimum repetition time between image captures.
        /// </summary>
        [DataMember]
        public double MinimumRepetitionTimeMilliseconds { get; set; }

        /// <summary>
        /// The number of vertical taps the camera will be operating in
        /// </summary>
        [DataMember]
        public int VerticalTaps { get; set; }

        /// <summary>
        /// True if the region of interest is enabled.  False otherwise.
        /// </summary>
        [DataMember]
        public bool RegionOfInterestEnabled { get; set; }

        /// <summary>
        /// Gets or sets the region of interest.
        /// </summary>
        [DataMember(IsRequired = false)]
        public NormalizedRegionOfInterest NormalizedRegionOfInterest { get; set; }
        
        /// <summary>
        /// String representation of this object.
        /// </summary>
        /// <returns>This object as a string.</returns>
        public override string ToString()
        {
            // Invariant culture keeps decimal separators stable across machine locales for logs.
            // NormalizedRegionOfInterest, VerticalTaps and the inherited ServerState members are
            // not written.
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat(CultureInfo.InvariantCulture, "BinningMode({0})", BinningMode);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", Gain({0})", Gain);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", ExposureTimeMilliseconds({0})", ExposureTimeMilliseconds);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", ImageFrames({0})", ImageFrames);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", ImagesPerImageFrame({0})", ImagesPerImageFrame);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", ImageFrameUpdateInterval({0})", ImageFrameUpdateInterval);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", DarkConditionEmulation({0})", DarkConditionEmulation);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", HorizontalTaps({0})", HorizontalTaps);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", MinimumRepetitionTimeMilliseconds({0})", MinimumRepetitionTimeMilliseconds);
            builder.AppendFormat(CultureInfo.InvariantCulture, ", RegionOfInterestEnabled({0})", RegionOfInterestEnabled);
            return builder.ToString();
        }
    }
}
