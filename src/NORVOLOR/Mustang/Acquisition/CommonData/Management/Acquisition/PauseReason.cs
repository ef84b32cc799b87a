using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Management.Acquisition
{
	/// <summary>
	/// Why an acquisition is paused
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/acquisition")]
	public enum PauseReason
	{
		/// <summary>
		/// The reason is not known
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Paused by the user
		/// </summary>
		[EnumMember]
		User,

		/// <summary>
		/// Paused for drift correction
		/// </summary>
		[EnumMember]
		DriftCorrection
	}
}
