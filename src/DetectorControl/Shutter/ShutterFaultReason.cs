using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Shutter
{
	/// <summary>
	/// Describes the reasons a user may be told the status of the shutter
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/detectorcontrol/shutter")]
	public enum ShutterFaultReason
	{
		/// <summary>
		/// The reason for the shutter's fault status is unknown
		/// </summary>
		[EnumMember] Unknown,

		/// <summary>
		/// The shutter is in an unintentional state as a result of a close timeout
		/// </summary>
		[EnumMember] CloseTimeout,

		/// <summary>
		/// The shutter is in an unintentional state as a result of an open timeout
		/// </summary>
		[EnumMember] OpenTimeout
	}
}
