using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	/// <summary>
	/// The possible outcomes of a scan execution
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/scan")]
	public enum ScanResult
	{
		/// <summary>
		/// Scan service successfully executed and ran to completion
		/// </summary>
		[EnumMember]
		CompletedOk = 0,

		/// <summary>
		/// Scan service was aborted before running to completion
		/// </summary>
		[EnumMember]
		Aborted = 1,

		/// <summary>
		/// Scan service experienced an error
		/// </summary>
		[EnumMember]
		Failed = 2
    }
}
