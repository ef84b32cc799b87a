/*
 * Serializable wavelength scan setup of Int16 values and one TimeSpan; every field is validated in
 * WdsWavelengthScanCapabilities, where both amplifier gain fields are checked against the single
 * AmplifierGain range.
 */
using System;
using System.Runtime.Serialization;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsWavelengthScanSettings
	{
		#region DataMembers

		[DataMember]
		public Int16 AmplifierGainAtLongestWavelength { get; set; }

		[DataMember]
		public Int16 AmplifierGainAtShortestWavelength { get; set; }

		[DataMember]
		public Int16 BinSize { get; set; }

		[DataMember]
		public TimeSpan MinimumUpdateInterval { get; set; }

		[DataMember]
		public Int16 NumberOfBins { get; set; }

		[DataMember]
		public Int16 Speed { get; set; }

		[DataMember]
		public Int16 StartPosition { get; set; }

		#endregion DataMembers
	}
}
