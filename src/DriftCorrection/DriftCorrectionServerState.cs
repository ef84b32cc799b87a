using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DriftCorrection
{
    /// <summary>
    /// Drift correction server state object used to get and set
    /// drift correction values
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/driftcorrection")]
    public class DriftCorrectionServerState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DriftCorrectionServerState"/> class.
        /// </summary>
        public DriftCorrectionServerState()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether [apply drift correction offsets].
        /// </summary>
        /// <value>
        /// <c>true</c> if [apply drift correction offsets]; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>This member is not being maintained and should not be used.</remarks>
        [DataMember]
        public bool ApplyDriftCorrectionOffsets { get; set; }

        /// <summary>
        /// Gets or sets the total offset in the X direction in mm.
        /// </summary>
        /// <value>
        /// The total offset X.
        /// </value>
        [DataMember]
        public double TotalOffsetX { get; set; }

        /// <summary>
        /// Gets or sets the total offset in the Y direction in mm.
        /// </summary>
        /// <value>
        /// The total offset Y.
        /// </value>
        [DataMember]
        public double TotalOffsetY { get; set; }

        /// <summary>
        /// Gets or sets the drift per second X linear prediction.
        /// </summary>
        /// <value>
        /// The drift per second X linear prediction.
        /// </value>
        [DataMember]
        public double DriftPerSecondXLinearPrediction { get; set; }

        /// <summary>
        /// Gets or sets the drift per second Y linear prediction.
        /// </summary>
        /// <value>
        /// The drift per second Y linear prediction.
        /// </value>
        [DataMember]
        public double DriftPerSecondYLinearPrediction { get; set; }

        /// <summary>
        /// Enable drift prediction X
        /// </summary>
        [DataMember]
        public bool EnableDriftPredictionX { get; set; }

        /// <summary>
        /// Enable drift prediction Y
        /// </summary>
        [DataMember]
        public bool EnableDriftPredictionY { get; set; }

        public override string ToString()
        {
            // The prediction enable flags are not included in this text.
            return string.Format(CultureInfo.InvariantCulture, "ApplyDriftCorrectionOffsets: {0} TotalOffsetX: {1} TotalOffsetY: {2} PredictiveLinearDriftPerSecondX: {3} PredictiveLinearDriftPerSecondY: {4}",
                this.ApplyDriftCorrectionOffsets, this.TotalOffsetX, this.TotalOffsetY, this.DriftPerSecondXLinearPrediction, this.DriftPerSecondYLinearPrediction);
        }
    }
}
