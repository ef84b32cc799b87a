using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Sensor
{
    /// <summary>
    /// A class that stores the sensor calibration values.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/sensor")]
    public class SensorCalibration
    {
        /// <summary>
        /// Creates a new SensorCalibration instance with the specified values.
        /// </summary>
        /// <param name="tOffset">The t offset.</param>
        /// <param name="vOffset">The v offset.</param>
        /// <param name="vPerC">The v per c.</param>
        public SensorCalibration(float tOffset, float vOffset, float vPerC)
        {
            // The three calibration values are stored as given, with no range or NaN checks.
            // Setters are public and there is no equality override, so two calibrations with
            // identical values still compare unequal by reference.
            TOffset = tOffset;
            VOffset = vOffset;
            VPerC = vPerC;
        }

        /// <summary>
        /// Gets or sets Offset.
        /// </summary>
        /// <value>The T offset.</value>
        [DataMember]
        public float TOffset { get; set; }

        /// <summary>
        /// Gets or sets VOffset.
        /// </summary>
        /// <value>The V offset.</value>
        [DataMember]
        public float VOffset { get; set; }

        /// <summary>
        /// Gets or sets VPerC.
        /// </summary>
        /// <value>The V per C.</value>
        [DataMember]
        public float VPerC { get; set; }
    }
}
