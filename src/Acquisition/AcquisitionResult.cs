using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition
{
	/// <summary>
	/// The result categories the acquisition service can report
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://contracts.example/acquisition/common/acquisition")]
	public enum AcquisitionResult
	{
		/// <summary>
		/// Acquisition completed successfully
		/// </summary>
		[EnumMember]
		CompletedOk = 0,

		/// <summary>
		/// Acquisition was aborted
		/// </summary>
		[EnumMember]
		Aborted = 1,

		/// <summary>
		/// Acquisition failed
		/// </summary>
		[EnumMember]
		Failed = 2
	}
}
