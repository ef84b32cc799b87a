using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition
{
	/// <summary>
	/// The mode that the acquisition service is running in
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://contracts.example/acquisition/common/acquisition")]
	public enum AcquisitionStates
	{
		/// <summary>
		/// No current acquisition
		/// </summary>
		[EnumMember]
		Idle = 0,

		/// <summary>
		/// Acquitision is underway
		/// </summary>
		[EnumMember]
		Acquiring = 1,

		/// <summary>
		/// Acquisition has synchronized and data is being collected
		/// </summary>
		[EnumMember]
		Synchronized = 2,

		/// <summary>
		/// Stop request, waiting for acquisition to end
		/// </summary>
		[EnumMember]
		Stopping = 4,

		/// <summary>
		/// Pause request, waiting for acquisition to pause
		/// </summary>
		[EnumMember]
		Pausing = 8,

		/// <summary>
		/// Paused
		/// </summary>
		[EnumMember]
		Paused = 16,

		/// <summary>
		/// Resume request, waiting for acquisition to resume
		/// </summary>
		[EnumMember]
		Resuming = 32
	}
}
