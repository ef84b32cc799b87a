using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Operation
{
    /// <summary>
    /// A class that stores the PID status.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
      Justification = "This is required for building the data contract.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/operation")]
    [CLSCompliant(false)]
    public class PIDStatus
    {
        /// <summary>
        /// Creates a new PIDStatus instance with the specified values.
        /// </summary>
        /// <param name="sp">The sp.</param>
        /// <param name="pv">The pv.</param>
        /// <param name="cv">The cv.</param>
        public PIDStatus(ushort sp, ushort pv, ushort cv)
        {
            // SP, PV and CV are ushort, 0 to 65535, stored as given; the public ushort members are
            // why the class is CLSCompliant(false).
            SP = sp;
            PV = pv;
            CV = cv;
        }

        /// <summary>
        /// Gets or sets CV.
        /// </summary>
        /// <value>The CV.</value>
        [DataMember]
        public ushort CV
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets PV.
        /// </summary>
        /// <value>The PV.</value>
        [DataMember]
        public ushort PV
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SP.
        /// </summary>
        /// <value>The SP.</value>
        [DataMember]
        public ushort SP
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
            PIDStatus other = obj as PIDStatus;

            if (other == null) { return false; }

            // All three values must match for equality.
            if (other.CV != CV) { return false; }

            if (other.PV != PV) { return false; }

            if (other.SP != SP) { return false; }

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
            // SP is promoted to int and shifted into the upper 16 bits; the lower 16 hold SP ^ PV
            // ^ CV, which cannot spill past 16 bits. Example: SP = 100, PV = 90, CV = 12 gives
            // (100 << 16) | 50 = 6553650. An SP of 32768 or more gives a negative hash.
            return (SP << (16)) |
                    (SP ^ PV ^ CV);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="pidStatus1">The PIDStatus instance to the left of the operator.</param>
        /// <param name="pidStatus2">The PIDStatus instance to the right of the operator,</param>
        /// <returns>The result of the equality comparison.</returns>
        public static bool operator ==(PIDStatus pidStatus1, PIDStatus pidStatus2)
        {
            // Reference check first; both null counts as equal.
            if ((object)pidStatus1 == (object)pidStatus2) { return true; }

            // Exactly one null is unequal, and Equals is never called on null.
            if (((object)pidStatus1 == null) || ((object)pidStatus2 == null)) { return false; }

            return pidStatus1.Equals(pidStatus2);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="pidStatus1">The PIDStatus instance to the left of the operator.</param>
        /// <param name="pidStatus2">The PIDStatus instance to the right of the operator,</param>
        /// <returns>The result of the inequality comparison.</returns>
        public static bool operator !=(PIDStatus pidStatus1, PIDStatus pidStatus2)
        {
            return !(pidStatus1 == pidStatus2);
        }
    }
}
