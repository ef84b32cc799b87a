using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Slide
{
    /// <summary>
    /// A class that stores the slide timeouts.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/slide")]
    public class SlideTimeouts
    {
        /// <summary>
        /// Creates a new SlideTimeouts instance with the specified timeouts.
        /// </summary>
        /// <param name="inTimeout">The in timeout.</param>
        /// <param name="outTimeout">The out timeout.</param>
        public SlideTimeouts(int inTimeout, int outTimeout)
        {
            // Timeouts are plain ints with no unit or range checks here; zero and negative values
            // are stored as given.
            InTimeout = inTimeout;
            OutTimeout = outTimeout;
        }

        /// <summary>
        /// Gets or sets the in timeout.
        /// </summary>
        /// <value>The in timeout.</value>
        [DataMember]
        public int InTimeout
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the out timeout.
        /// </summary>
        /// <value>The out timeout.</value>
        [DataMember]
        public int OutTimeout
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Null or a non-SlideTimeouts argument gives false; subclasses are accepted.
            SlideTimeouts other = obj as SlideTimeouts;

            if (other == null) { return false; }

            if (other.InTimeout != InTimeout) { return false; }

            if (other.OutTimeout != OutTimeout) { return false; }

            return true;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // XOR of the two timeouts: (3, 5) and (5, 3) both hash to 6, and equal timeouts such
            // as (500, 500) hash to 0. Equals still separates them, so this only narrows the hash
            // spread.
            return InTimeout ^
                   OutTimeout;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="slideTimeouts1">The SlideTimeouts instance to the left of the operator.</param>
        /// <param name="slideTimeouts2">The SlideTimeouts instance to the right of the operator,</param>
        /// <returns>The result of the equality comparison.</returns>
        public static bool operator ==(SlideTimeouts slideTimeouts1, SlideTimeouts slideTimeouts2)
        {
            // Same reference, including both null, is equal without calling Equals.
            if ((object)slideTimeouts1 == (object)slideTimeouts2)
                return true;

            // Exactly one null is unequal; this keeps Equals from being called on null.
            if (((object)slideTimeouts1 == null) || ((object)slideTimeouts2 == null))
                return false;

            return slideTimeouts1.Equals(slideTimeouts2);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="slideTimeouts1">The SlideTimeouts instance to the left of the operator.</param>
        /// <param name="slideTimeouts2">The SlideTimeouts instance to the right of the operator,</param>
        /// <returns>The result of the inequality comparison.</returns>
        public static bool operator !=(SlideTimeouts slideTimeouts1, SlideTimeouts slideTimeouts2)
        {
            // Defined through == so the two operators cannot disagree.
            return !(slideTimeouts1 == slideTimeouts2);
        }
    }
}
