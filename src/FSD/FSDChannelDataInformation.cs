/*
 * Serializable record of three values for one FSD channel: an int Accumulator plus ushort Maximum
 * and Minimum, each limited by type to 0 through 65535. It has no behaviour or validation of its
 * own, and the attribute excludes it from code coverage.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    [ExcludeFromCodeCoverage]
    public class FSDChannelDataInformation
    {
        #region Constructors

        public FSDChannelDataInformation()
        {
        }

        #endregion

        #region Properties

        [DataMember]
        [CLSCompliant(false)]
        public int Accumulator { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public ushort Maximum { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public ushort Minimum { get; set; }

        #endregion
    }
}
