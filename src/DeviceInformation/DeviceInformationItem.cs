using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DeviceInformation
{
    /// <summary>
    /// Device information item.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/deviceinformation")]
    public class DeviceInformationItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformationItem" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="formatString">The format string.</param>
        /// <param name="isVolatile">if set to <c>true</c> the value is volatile.</param>
        /// <param name="lastUpdated">When the information was last updated.</param>
        /// <param name="units">The units.</param>
        /// <param name="updateInterval">The update interval.</param>
        /// <param name="value">The value.</param>
        public DeviceInformationItem(string id, string formatString, bool isVolatile, DateTime lastUpdated, string units, TimeSpan updateInterval, object value)
        {
            // No member is validated, and LastUpdated keeps whatever DateTime kind the caller
            // supplied.
            this.Id = id;
            this.FormatString = formatString;
            this.IsVolatile = isVolatile;
            this.LastUpdated = lastUpdated;
            this.Units = units;
            this.UpdateInterval = updateInterval;
            this.Value = value;
        }

        /// <summary>
        /// Gets the format string.
        /// </summary>
        /// <value>
        /// The format string.
        /// </value>
        [DataMember]
        public string FormatString { get; private set; }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [DataMember]
        public string Id { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this value is volatile.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this value is volatile; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsVolatile { get; private set; }

        /// <summary>
        /// Gets the last updated time.
        /// </summary>
        /// <value>
        /// The last updated time.
        /// </value>
        [DataMember]
        public DateTime LastUpdated { get; private set; }

        /// <summary>
        /// Gets the units.
        /// </summary>
        /// <value>
        /// The units.
        /// </value>
        [DataMember]
        public string Units { get; private set; }

        /// <summary>
        /// Gets the update interval used when updating the value.
        /// </summary>
        /// <value>
        /// The update interval.
        /// </value>
        [DataMember]
        public TimeSpan UpdateInterval { get; private set; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember]
        public object Value { get; private set; }
    }
}
