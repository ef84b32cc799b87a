using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
    /// <summary>
    /// Diagnostic object composed of object information and value pair.
    /// </summary>
    [DataContract(Namespace="http://schemas.example/acquisition/common/diagnostics")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Class is too prevasive")]
    public class DiagnosticObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticObject"/> class.
        /// </summary>
        /// <param name="objectInfo">The list of property descriptions that describe the value.</param>
        /// <param name="value">The value of the diagnostic object.</param>
        public DiagnosticObject(DiagnosticObjectInfo objectInfo, object value)
        {
            // Value is serialised as object, so its runtime type must be one the data contract
            // serializer knows, or serialisation fails.
            this.ObjectInfo = objectInfo;
            this.Value = value;
        }

        /// <summary>
        /// Gets the set of informational descriptions for a specific property value pair.
        /// </summary>
        /// <value>
        /// The object info which describe the value.
        /// </value>
        [DataMember]
        public DiagnosticObjectInfo ObjectInfo { get; private set; }

        /// <summary>
        /// Gets the object value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember]
        public object Value { get; private set; }
    }
}
