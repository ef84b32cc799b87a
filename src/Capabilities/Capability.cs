using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
    /// <summary>
    /// This class defines the capability of a single parameter.  In this case the parameter may either be free in which the value just has to comply with the domain and any other
    /// value capabilities but can be changed at any time or it can be locked in which a new value cannot be passed to the parameter.
    /// </summary>
    /// <typeparam name="T">The parameter type.</typeparam>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/capabilities")]
    public class Capability<T> : ICapability
    {
        /// <summary>
        /// Creates a new Capability instance with the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="writeAccess">A WriteAccess value that represents when a property can be changed.</param>
        public Capability(T value, WriteAccess writeAccess)
        {
            // WriteAccess has a private setter and is assigned only here, whereas callers can
            // replace Value at any time. The one-argument constructor passes WriteAccess.None,
            // unlike CapabilityRange, whose short constructor defaults to WhenIdle.
            this.WriteAccess = writeAccess;
            Value = value;
        }

        /// <summary>
        /// Creates a new Capability instance with the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Capability(T value)
            : this(value, WriteAccess.None)
        {
        }

        /// <summary>
        /// Gets the write access.
        /// </summary>
        /// <value>The write access.</value>
        [DataMember]
        public WriteAccess WriteAccess { get; private set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember]
        public T Value { get; set; }
    }
}
