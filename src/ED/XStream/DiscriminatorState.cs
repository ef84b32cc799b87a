namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed/xstream")]
    public class DiscriminatorState : IEquatable<DiscriminatorState>
    {
        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public byte Level { get; set; }

        /// <summary>
        /// Requires an exact type match, so a derived instance never equals a base instance with
        /// the same fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null, return false.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            // Return true if the fields match:
            return this.Equals(obj as DiscriminatorState);
        }

        public bool Equals(DiscriminatorState other)
        {
            // If parameter is null, return false.
            if ((object)other == null)
            {
                return false;
            }

            // Return true if the fields match:
            return (Enabled == other.Enabled) && (Level == other.Level);
        }

        public override int GetHashCode()
        {
            // Level fills the low 8 bits and Enabled sets bit 8, so distinct states never collide.
            // For example, enabled with level 5 gives 0x105, and disabled with level 5 gives
            // 0x005.
            return Level ^ (Enabled ? 0x0100 : 0);
        }

        /// <summary>
        /// ReferenceEquals covers both the both-null case and the same-instance case.
        /// </summary>
        public static bool operator ==(DiscriminatorState a, DiscriminatorState b)
        {
            // If both are null, or both are same instance, return true.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
            {
                return false;
            }

            // Return true if the fields match:
            return a.Equals(b);
        }

        public static bool operator !=(DiscriminatorState a, DiscriminatorState b)
        {
            return !(a == b);
        }
    }
}
