using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	/// <summary>
	/// The scan modes the scan service can run in
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/scan")]
	public enum ScanMode
	{
		/// <summary>
		/// No scan service mode set
		/// </summary>
		[EnumMember]
		Idle = 0,

		/// <summary>
		/// Scan service is scanning a single point, i.e. the beam is stationary
		/// </summary>
		[EnumMember]
		Point = 1,

		/// <summary>
		/// Scan service is scanning an area, whether that be a spot, line or frame
		/// </summary>
		[EnumMember]
		Scan = 2
	}
}
