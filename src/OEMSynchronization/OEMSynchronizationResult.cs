using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.OEMSynchronization
{
	/// <summary>
	/// The result categories the new OEM Synchrmization service can report
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/oemsynchronization")]
	public enum OEMSynchronizationResult
	{
		/// <summary>
		/// Synchronization completed successfully
		/// </summary>
		[EnumMember]
		CompletedOk = 0,

		/// <summary>
		/// Synchronization was aborted
		/// </summary>
		[EnumMember]
		Aborted = 1,

		/// <summary>
		/// Synchronizationh failed
		/// </summary>
		[EnumMember]
		Failed = 2
	}
}
