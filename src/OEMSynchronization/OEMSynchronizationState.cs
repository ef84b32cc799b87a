using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.OEMSynchronization
{
	/// <summary>
	/// The mode that the Synchronization service is running in
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/oemsynchronization")]
	public enum OEMSynchronizationState
	{
		/// <summary>
		/// No current synchronization activity; the default value zero.
		/// </summary>
		[EnumMember]
		Idle,

		/// <summary>
		/// Synchronization is running.
		/// </summary>
		[EnumMember]
		Active
	}
}
