using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// Supported applications which run in the various processors
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/diagnostics")]
	public enum RunningAppId
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// Bootloader
		/// </summary>
		[EnumMember]
		Bootloader = 1,

		/// <summary>
		/// Xact
		/// </summary>
		[EnumMember]
		Xact = 2,

		/// <summary>
		/// SiLiDC
		/// </summary>
		[EnumMember]
		SiLiDC = 3,

		/// <summary>
		/// Motorization
		/// </summary>
		[EnumMember]
		Motorization = 4,

		/// <summary>
		/// Hawk
		/// </summary>
		[EnumMember]
		Hawk = 5,

		/// <summary>
		/// TM1000
		/// </summary>
		[EnumMember]
		TM1000 = 6,

		/// <summary>
		/// TM3000
		/// </summary>
		[EnumMember]
		TM3000 = 7,

		/// <summary>
		/// Keypad
		/// </summary>
		[EnumMember]
		Keypad = 8
	}
}
