using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD
{
	/// <summary>
	/// EBSD update throttle mode
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/ebsd")]
	public enum EbsdThrottling
	{
		/// <summary>
		/// Specifies the EBSD update frequency is unknown
		/// </summary>
		[EnumMember]
		[System.ComponentModel.Description("Unknown")]
		Unknown = 0,

		/// <summary>
		/// SpeedIncrease1
		/// </summary>
		[EnumMember]
		[System.ComponentModel.Description("SpeedIncrease1")]
		SpeedIncrease1 = 1,

		/// <summary>
		/// SpeedIncrease2
		/// </summary>
		[EnumMember]
		[System.ComponentModel.Description("SpeedIncrease2")]
		SpeedIncrease2 = 2,

		/// <summary>
		/// SpeedIncrease3
		/// </summary>
		[EnumMember]
		[System.ComponentModel.Description("SpeedIncrease3")]
		SpeedIncrease3 = 3,

		/// <summary>
		/// SpeedIncrease4
		/// </summary>
		[EnumMember]
		[System.ComponentModel.Description("SpeedIncrease4")]
		SpeedIncrease4 = 4,

		/// <summary>
		/// DefaultSpeed
		/// </summary>
		[EnumMember]
		[System.ComponentModel.Description("DefaultSpeed")]
		DefaultSpeed = 100
	}
}
