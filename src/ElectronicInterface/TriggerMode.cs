using System.Linq;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface
{
	/// <summary>
	/// Represents what source is initiating the acquisition
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/electronicinterface")]
	public enum TriggerMode
	{
		/// <summary>
		/// The trigger mode is unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Internal trigger - xCam hardware is initiating acquisition
		/// </summary>
		[EnumMember]
		Internal,

		/// <summary>
		/// External trigger - Acquisition is initiated on a rising edge of a signal from external source
		/// </summary>
		[EnumMember]
		External_PositiveEdge,

		/// <summary>
		/// External trigger - Acquisition is initiated on a falling edge of a signal from external source
		/// </summary>
		[EnumMember]
		External_NegativeEdge,

		/// <summary>
		/// External trigger - Acquisition is initiated via a software command
		/// </summary>
		[EnumMember]
		External_Software,

		/// <summary>
		/// External trigger - A hardware CXP trigger is being used to determine image acquisition time
		/// </summary>
		[EnumMember]
		CoaXPress
	}
}
