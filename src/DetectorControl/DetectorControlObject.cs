using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
    /// <summary>
    /// A DetectorControlObject that is returned when querying for an object.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
        Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol")]
    public class DetectorControlObject
    {
        /// <summary>
        /// Creates a detector control object.
        /// </summary>
        /// <param name="objectInfo">The object info.</param>
        /// <param name="value">The value.</param>
        public DetectorControlObject(DetectorControlObjectInfo objectInfo, object value)
        {
            // The setters are private, so outside deserialization the info and value stay as
            // built. DataContractSerializer does not run this constructor; it fills both members
            // directly. Neither argument is checked, so null is stored unchanged.
            ObjectInfo = objectInfo;
            Value = value;
        }

        /// <summary>
        /// Gets the object info.
        /// </summary>
        /// <value>The object info.</value>
        [DataMember]
        public DetectorControlObjectInfo ObjectInfo { get; private set; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember]
        public object Value { get; private set; }
    }
}
