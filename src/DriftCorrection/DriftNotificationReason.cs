using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DriftCorrection
{
	/// <summary>
	/// Defines the reasons for which drift measurement notifications are issued
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/driftcorrection")]
	public enum DriftNotificationReason
	{
		/// <summary>
		/// The proviider of this notification does not have a reason set
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// The configured drift period has elapsed and a new measurement has been made
		/// </summary>
		[EnumMember]
		Configured,

		/// <summary>
		/// A predicted drift period has elapsed
		/// </summary>
		[EnumMember]
		Predicted,

		/// <summary>
		/// Drift is being monitored but no new measurement is being made
		/// </summary>
		[EnumMember]
		UsedDuringTrackingScan
	}
}
