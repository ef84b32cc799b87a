using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface
{
	/// <summary>
	/// High voltage state; Settling lies between Off and On while voltage is turning on.
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/electronicinterface")]
	public enum VoltageState
	{
		/// <summary>
		/// State is unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Voltage is off and no high voltage power is generated
		/// </summary>
		[EnumMember]
		Off,

		/// <summary>
		/// In the process of turning voltage on
		/// </summary>
		[EnumMember]
		Settling,

		/// <summary>
		/// Voltage is on and high voltage power is being generated
		/// </summary>
		[EnumMember]
		On
	}
}
