/*
 * Serializable ratemeter values; WdsRatemeterCapabilities checks only AveragingLength,
 * FullScaleValue, OutputMaximumVoltage and TimeConstant, while CurrentValue and OutputVoltage are
 * not checked there.
 */
using System;
using System.Runtime.Serialization;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsRatemeterSettings
	{
		#region DataMembers

		[DataMember]
		public Byte AveragingLength { get; set; }

		[DataMember]
		public Int32 CurrentValue { get; set; }

		[DataMember]
		public Int32 FullScaleValue { get; set; }

		[DataMember]
		public Single OutputMaximumVoltage { get; set; }

		[DataMember]
		public Single OutputVoltage { get; set; }

		[DataMember]
		public TimeSpan TimeConstant { get; set; }

		#endregion DataMembers
	}
}
