/*
 * Serializable timer/counter setup: a mode with a preset count and a preset time, each checked by
 * WdsTimerCounterCapabilities.
 */
using System;
using System.Runtime.Serialization;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsTimerCounterSettings
	{
		#region DataMembers

		[DataMember]
		public WdsTimerCounterMode Mode { get; set; }

		[DataMember]
		public Int32 PresetCount { get; set; }

		[DataMember]
		public TimeSpan PresetTime { get; set; }

		#endregion DataMembers
	}
}
