/*
 * Settings of one FSD math channel: the shared ChannelState fields plus a ushort Denominator. It
 * has a copy constructor and value equality that checks Denominator before deferring to the base
 * class, with matching == and != operators.
 */
using System;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    public class FSDMathChannelState : ChannelState
    {
        #region Constructors

        public FSDMathChannelState()
        {
        }

        public FSDMathChannelState(FSDMathChannelState other)
            : base(other)
        {
            this.Denominator = other.Denominator;
        }
        #endregion

        #region Properties

        [DataMember]
        [CLSCompliant(false)]
        public ushort Denominator { get; set; }

        #endregion

        #region Public Methods

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            FSDMathChannelState state = obj as FSDMathChannelState;
            if (state == null)
            {
                return false;
            }

            if (Denominator != state.Denominator)
            {
                return false;
            }

            return base.Equals(obj);
        }


        public override int GetHashCode()
        {
            // The ushort Denominator widens to int, and the inherited Enabled flag, when true,
            // flips the low 31 bits. Denominator 5 with Enabled true gives 5 ^ 2147483647 =
            // 2147483642 before the base hash is mixed in.
            return Denominator ^ (Enabled ? int.MaxValue : 0) ^ base.GetHashCode();
        }

        /// <summary>
        /// Two nulls are equal and a single null is not; Equals is only reached with two non-null
        /// operands.
        /// </summary>
        public static bool operator ==(FSDMathChannelState state1, FSDMathChannelState state2)
        {
            if (ReferenceEquals(state1, state2)) return true;
            if (ReferenceEquals(state1, null) || ReferenceEquals(state2, null)) return false;
            return state1.Equals(state2);
        }

        public static bool operator !=(FSDMathChannelState state1, FSDMathChannelState state2)
        {
            return !(state1 == state2);
        }

        #endregion
    }
}
