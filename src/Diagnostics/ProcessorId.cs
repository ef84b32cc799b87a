using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// Processor
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/diagnostics")]
	public enum ProcessorId
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// PIC18F452
		/// </summary>
		[EnumMember]
		PIC18F452 = 1,

		/// <summary>
		/// PIC18LF2620
		/// </summary>
		[EnumMember]
		PIC18LF2620 = 2,

		/// <summary>
		/// PIC18F4620
		/// </summary>
		[EnumMember]
		PIC18F4620 = 3
	}
}
