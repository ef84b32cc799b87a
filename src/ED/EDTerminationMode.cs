using System.Runtime.Serialization;
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED
{
	/// <summary>
	/// EDTerminationMode Enumeration
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/ed")]
	public enum EDTerminationMode
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Definition for LiveTime
		/// </summary>
		[EnumMember]
		LiveTime,
		/// <summary>
		/// Definition for RealTime
		/// </summary>
		[EnumMember]
		RealTime
	}
}
