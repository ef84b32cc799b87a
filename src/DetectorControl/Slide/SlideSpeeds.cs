using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Slide
{
    /// <summary>
    /// A class that stores the in and out slide speeds.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/slide")]
    public class SlideSpeeds
    {
        /// <summary>
        /// Creates a new SlideSpeed instance with the specified speeds.
        /// </summary>
        /// <param name="inSpeed">The in speed.</param>
        /// <param name="outSpeed">The out speed.</param>
        public SlideSpeeds(float inSpeed, float outSpeed)
        {
            // Speeds are stored unchecked; negative, zero or NaN values are accepted.
            InSpeed = inSpeed;
            OutSpeed = outSpeed;
        }

        /// <summary>
        /// Gets or sets the in speed.
        /// </summary>
        /// <value>The speed of the in.</value>
        [DataMember]
        public float InSpeed
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the out speed.
        /// </summary>
        /// <value>The speed of the out.</value>
        [DataMember]
        public float OutSpeed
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
            // The as cast accepts subclasses; null or any other type gives false.
            SlideSpeeds other = obj as SlideSpeeds;

            if (other == null) { return false; }

            // Float comparison is exact: 1.0f and 1.0000001f differ. A NaN speed is never equal to
            // anything through Equals, not even the same instance; only the reference test in ==
            // treats an instance as equal to itself.
            if (other.InSpeed != InSpeed) { return false; }

            if (other.OutSpeed != OutSpeed) { return false; }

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
            // XOR of the two hashes, so swapped speeds such as (1, 2) and (2, 1) share a hash, and
            // equal in and out speeds hash to 0. Equals still tells them apart.
            return InSpeed.GetHashCode() ^
                   OutSpeed.GetHashCode();
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="slideSpeeds1">The SlideSpeeds instance to the left of the operator.</param>
        /// <param name="slideSpeeds2">The SlideSpeeds instance to the right of the operator,</param>
        /// <returns>The result of the equality comparison.</returns>
        public static bool operator ==(SlideSpeeds slideSpeeds1, SlideSpeeds slideSpeeds2)
        {
            // Reference check first: true when both are null, and it short-circuits identical
            // instances.
            if ((object)slideSpeeds1 == (object)slideSpeeds2) { return true; }

            // Exactly one null is unequal, and Equals is never called on a null reference.
            if (((object)slideSpeeds1 == null) || ((object)slideSpeeds2 == null)) { return false; }

            return slideSpeeds1.Equals(slideSpeeds2);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="slideSpeeds1">The SlideSpeeds instance to the left of the operator.</param>
        /// <param name="slideSpeeds2">The SlideSpeeds instance to the right of the operator,</param>
        /// <returns>The result of the inequality comparison.</returns>
        public static bool operator !=(SlideSpeeds slideSpeeds1, SlideSpeeds slideSpeeds2)
        {
            return !(slideSpeeds1 == slideSpeeds2);
        }
    }
}
