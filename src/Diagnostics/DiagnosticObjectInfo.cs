using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
    /// <summary>
    /// Represents object information
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/diagnostics")]
    public class DiagnosticObjectInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticObjectInfo"/> class.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <param name="displayName">The display name which is descriptive for display.</param>
        /// <param name="objectDataType">Type of the object data.</param>
        /// <param name="units">The units if any.</param>
        /// <param name="accessType">Flags indicating how the property value is allowed to be used.</param>
        /// <param name="formatString">The string representation format.</param>
        public DiagnosticObjectInfo(string objectId, string displayName, string objectDataType, string units, ObjectAccessType accessType, string formatString)
        {
            // All members are set here and later only by deserialisation. No argument is
            // validated, so nulls are stored as given.
            this.ObjectId = objectId;
            this.DisplayName = displayName;
            this.ObjectDataType = objectDataType;
            this.Units = units;
            this.AccessType = accessType;
            this.FormatString = formatString;
        }

        /// <summary>
        /// Gets the access type flags indicating how the property
        /// value is allowed to be used.
        /// </summary>
        /// <value>
        /// The access type.
        /// </value>
        [DataMember]
        public ObjectAccessType AccessType { get; private set; }

        /// <summary>
        /// Gets the property display name.
        /// </summary>
        /// <value>
        /// The name of the display.
        /// </value>
        [DataMember]
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets the type of the property value data.
        /// </summary>
        /// <value>
        /// The type of the object data.
        /// </value>
        [DataMember]
        public string ObjectDataType { get; private set; }

        /// <summary>
        /// Gets the object identifier.
        /// </summary>
        /// <value>
        /// The object id.
        /// </value>
        [DataMember]
        public string ObjectId { get; private set; }

        /// <summary>
        /// Gets the property value data units.
        /// </summary>
        /// <value>
        /// The units.
        /// </value>
        [DataMember]
        public string Units { get; private set; }

        /// <summary>
        /// Gets the format string.
        /// </summary>
        /// <value>
        /// The format string.
        /// </value>
        [DataMember]
        public string FormatString { get; private set; }
    }
}
