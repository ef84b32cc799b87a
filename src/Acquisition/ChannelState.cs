using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition
{
    /// <summary>
    /// This class is based on channel and stores a states.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/acquisition")]
    public abstract class ChannelState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelState"/> class.
        /// </summary>
        protected ChannelState()
        {
        }

        /// <summary>
        /// Copy constructor used to make a new copy of the state.
        /// </summary>
        /// <param name="channelState">State of the channel.</param>
        protected ChannelState(ChannelState channelState)
        {
            // A null source throws NullReferenceException. Only Enabled is copied; fields added by
            // subclasses are not copied here.
            Enabled = channelState.Enabled;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ChannelState"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool Enabled { get; set; }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Only Enabled is compared, and the type test accepts any ChannelState subtype, so two
            // different subtypes with the same Enabled are equal unless a subclass overrides
            // Equals.
            if (obj == null)
                return false;

            ChannelState other = obj as ChannelState;

            if (other == null)
                return false;

            if (Enabled != other.Enabled)
                return false;

            return true;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {
            // Uses only Enabled, matching Equals, so equal states always share a hash; there are
            // only two possible hash values.
            return Enabled.GetHashCode();
        }

        /// <summary>
        /// Determines whether an instance of a ChannelState class is equal to another instance.
        /// </summary>
        /// <param name="state1">The first instance.</param>
        /// <param name="state2">The second instance.</param>
        /// <returns>True if state1 is the same state as state2.</returns>
        public static bool operator ==(ChannelState state1, ChannelState state2)
        {
            // Reference check first; both null counts as equal, and one null returns false without
            // calling Equals.
            if ((object)state1 == (object)state2)
                return true;

            if (((object)state1 == null) || ((object)state2 == null))
                return false;

            return state1.Equals(state2);
        }

        /// <summary>
        /// Determines whether an instance of a ChannelState class is not equal to another instance.
        /// </summary>
        /// <param name="state1">The first instance.</param>
        /// <param name="state2">The second instance.</param>
        /// <returns>True if state1 is not the same state as state2.</returns>
        public static bool operator !=(ChannelState state1, ChannelState state2)
        {
            // Defined through == so the two operators never disagree.
            return !(state1 == state2);
        }
    }
}
