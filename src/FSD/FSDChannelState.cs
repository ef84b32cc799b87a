/*
 * Holds the settings of one FSD channel on top of the shared ChannelState fields and gives it
 * value semantics. It has a copy constructor, field-by-field equality that then defers to the
 * base, a matching XOR hash, and == and != operators built on Equals. FSDServerState uses the copy
 * constructor so that its channels never share instances with the arrays it is given.
 */
using System;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    public class FSDChannelState : ChannelState
    {
        #region Constructors

        public FSDChannelState()
        {
        }

        /// <summary>
        /// Copies the seven FSD fields after the base constructor has copied the shared ones. A
        /// field added to this class must be copied here as well as compared in Equals and hashed
        /// in GetHashCode.
        /// </summary>
        public FSDChannelState(FSDChannelState channelState)
            : base(channelState)
        {
            this.AnalogueGain = channelState.AnalogueGain;
            this.AnalogueMixEnable = channelState.AnalogueMixEnable;
            this.AnalogueOffset = channelState.AnalogueOffset;
            this.DigitalGain = channelState.DigitalGain;
            this.Inverted = channelState.Inverted;
            this.Numerator = channelState.Numerator;
            this.Pedestal = channelState.Pedestal;
        }

        #endregion
        
        #region Public Properties

        [DataMember]
        public short AnalogueGain { get; set; }


        [DataMember]
        public bool AnalogueMixEnable { get; set; }

        
        [DataMember]
        public double AnalogueOffset { get; set; }
        

        [DataMember]
        public int DigitalGain { get; set; }


        [DataMember]
        public bool Inverted { get; set; }


        [DataMember]
        [CLSCompliant(false)]
        public sbyte Numerator { get; set; }


        [DataMember]
        public int Pedestal { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Compares the FSD fields first and falls back to base.Equals only when all seven match. A
        /// NaN AnalogueOffset never matches, because NaN != NaN.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            FSDChannelState state = obj as FSDChannelState;
            if (state == null)
            {
                return false;
            }

            if (AnalogueGain != state.AnalogueGain)
            {
                return false;
            }

            if (AnalogueMixEnable != state.AnalogueMixEnable)
            {
                return false;
            }

            if (AnalogueOffset != state.AnalogueOffset)
            {
                return false;
            }

            if (DigitalGain != state.DigitalGain)
            {
                return false;
            }

            if (Inverted != state.Inverted)
            {
                return false;
            }
            
            if (Numerator != state.Numerator)
            {
                return false;
            }

            if (Pedestal != state.Pedestal)
            {
                return false;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Equal states hash alike, but XOR lets equal field hashes cancel: AnalogueMixEnable
            // and Inverted both true give 1 ^ 1 = 0, the same as both false.
            return this.AnalogueGain.GetHashCode() ^
                   this.AnalogueMixEnable.GetHashCode() ^
                   this.AnalogueOffset.GetHashCode() ^ 
                   this.DigitalGain.GetHashCode() ^
                   this.Inverted.GetHashCode() ^
                   this.Numerator.GetHashCode() ^
                   this.Pedestal.GetHashCode() ^ 
                   base.GetHashCode();
        }

        public static bool operator ==(FSDChannelState state1, FSDChannelState state2)
        {
            // The reference test covers two nulls, which count as equal. A single null is unequal.
            // Equals is only reached with two non-null operands, so a null left operand never
            // throws.
            if (ReferenceEquals(state1, state2)) return true;
            if (ReferenceEquals(state1, null) || ReferenceEquals(state2, null)) return false;
            return state1.Equals(state2);
        }

        public static bool operator !=(FSDChannelState state1, FSDChannelState state2)
        {
            return !(state1 == state2);
        }

        #endregion
    }
}
