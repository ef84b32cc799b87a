using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
    /// <summary>
    /// Encapsulates the details of an object (i.e. property, field) that can be queried or changed through the detector service.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol")]
    public class DetectorControlObjectInfo
    {
        /// <summary>
        /// Creates detailed information about a detector object.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <param name="displayName">The display name.</param>
        /// <param name="objectDataType">Type of the object data.</param>
        /// <param name="units">The units.</param>
        /// <param name="accessType">Type of the access.</param>
        /// <param name="formatString">The format string.</param>
        /// <param name="supportsChangeNotification">if set to <c>true</c> [supports change notification].</param>
        public DetectorControlObjectInfo(string objectId, string displayName, string objectDataType, string units, ObjectAccessType accessType, string formatString, bool supportsChangeNotification)
        {
            // Every argument is stored as given with no checks, so null or empty strings reach the
            // contract unchanged. The data type travels as a string name, not as a Type object.
            ObjectId = objectId;
            DisplayName = displayName;
            ObjectDataType = objectDataType;
            Units = units;
            AccessType = accessType;
            // FormatString is stored verbatim; nothing here checks that it is a usable format
            // specifier.
            FormatString = formatString;
            // Every setter is private and only this constructor assigns them, so outside
            // deserialization the access type, notification flag and other details are fixed for
            // the life of the instance.
            SupportsChangeNotification = supportsChangeNotification;
        }

        /// <summary>
        /// Gets the type of the access.
        /// </summary>
        /// <value>The type of the access.</value>
        [DataMember]
        public ObjectAccessType AccessType { get; private set; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [DataMember]
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets the type of the object data.
        /// </summary>
        /// <value>The type of the object data.</value>
        [DataMember]
        public string ObjectDataType { get; private set; }

        /// <summary>
        /// Gets the object id.
        /// </summary>
        /// <value>The object id.</value>
        [DataMember]
        public string ObjectId { get; private set; }

        /// <summary>
        /// Gets the units.
        /// </summary>
        /// <value>The units.</value>
        [DataMember]
        public string Units { get; private set; }

        /// <summary>
        /// Gets the format string.
        /// </summary>
        /// <value>The format string.</value>
        [DataMember]
        public string FormatString { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance supports change notification.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if supports change notification; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool SupportsChangeNotification { get; private set; }
    }
}
