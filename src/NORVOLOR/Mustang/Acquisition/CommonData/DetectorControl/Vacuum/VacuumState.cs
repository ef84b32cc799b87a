using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum
{
	/// <summary>
	/// Vacuum's Status Enumeration
	/// </summary>
    [DataContract(Namespace = "http://contracts.example/acquisition/common/detectorcontrol/vacuum")]
	public enum VacuumState
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// At Air
		/// </summary>
		[EnumMember]
		AtAir,

		/// <summary>
		/// At Vacuum
		/// </summary>
		[EnumMember]
		AtVacuum,
	}
}
