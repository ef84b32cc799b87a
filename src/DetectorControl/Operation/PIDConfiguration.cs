using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Operation
{
    /// <summary>
    /// A class that stores the PID configuration.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/operation")]
    [CLSCompliant(false)]
    public class PIDConfiguration
    {
        /// <summary>
        /// Creates a new PIDConfiguration instance with the specified values.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="i">The i.</param>
        /// <param name="d">The d.</param>
        public PIDConfiguration(ushort p, ushort i, ushort d)
        {
            P = p;
            I = i;
            D = d;
        }

        /// <summary>
        /// Gets or sets D.
        /// </summary>
        /// <value>The d.</value>
        [DataMember]
        public ushort D
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets I.
        /// </summary>
        /// <value>The i.</value>
        [DataMember]
        public ushort I
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets P.
        /// </summary>
        /// <value>The p.</value>
        [DataMember]
        public ushort P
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
            PIDConfiguration other = obj as PIDConfiguration;

            if (other == null) { return false; }

            // All three values must match; the order of the checks does not change the result.
            if (other.D != D) { return false; }

            if (other.I != I) { return false; }

            if (other.P != P) { return false; }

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
            // P is promoted to int before shifting, so P fills the upper 16 bits and the XOR of
            // all three, which also fits in 16 bits, fills the lower 16. Example: P = 1, I = 2, D
            // = 3 gives (1 << 16) | (1 ^ 2 ^ 3) = 65536 | 0 = 65536. A P of 32768 or more sets the
            // sign bit and gives a negative hash.
            return (P << (16)) |
                    (P ^ I ^ D);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="pidConfiguration1">The PIDConfiguration instance to the left of the operator.</param>
        /// <param name="pidConfiguration2">The PIDConfiguration instance to the right of the operator,</param>
        /// <returns>The result of the equality comparison.</returns>
        public static bool operator ==(PIDConfiguration pidConfiguration1, PIDConfiguration pidConfiguration2)
        {
            // Reference check first; both null counts as equal.
            if ((object)pidConfiguration1 == (object)pidConfiguration2) { return true; }

            // Exactly one null is unequal, and Equals is never called on null.
            if (((object)pidConfiguration1 == null) || ((object)pidConfiguration2 == null)) { return false; }

            return pidConfiguration1.Equals(pidConfiguration2);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="pidConfiguration1">The PIDConfiguration instance to the left of the operator.</param>
        /// <param name="pidConfiguration2">The PIDConfiguration instance to the right of the operator,</param>
        /// <returns>The result of the inequality comparison.</returns>
        public static bool operator !=(PIDConfiguration pidConfiguration1, PIDConfiguration pidConfiguration2)
        {
            return !(pidConfiguration1 == pidConfiguration2);
        }
    }
}
