using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	/// <summary>
	/// Gate Valve mechanism describing different mechanisms through which gate valves may be operated
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/wd")]
	public enum GateValveMechanismType
	{
		/// <summary>
		/// No Gate Valve definition is available
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Provide capability to change the Gate Valve position manually
		/// </summary>
		[EnumMember]
		Manual,

		/// <summary>
		/// Provide capability to change the Gate Valve position remotely - motor driven -position can be set independently and will not retract
		/// </summary>
		[EnumMember]
		MotorizedNonRetractable, 

		/// <summary>
		/// Provide capability to change the Gate Valve position remotely - motor driven - Provides fixed open and closed positions,fully retract Gate valve on change to Open position
		/// </summary>
		[EnumMember]
		MotorizedRetractable,

		/// <summary>
		/// Provide capability to change the Gate Valve position remotely - motor driven - Provides fixed open and closed positions, does NOT restract the Gate valve on change to Open position
		/// </summary>
		[EnumMember]
		MotorizedLimited
	}
}
