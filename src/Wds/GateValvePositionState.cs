using System.Runtime.Serialization;
using NORVOLOR.Mustang.Utilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	/// <summary>
	/// Gate Valve Position State
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/wd")]
	public enum GateValvePositionState
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		[EnumDisplayName(ResourceKey = "GateValveState_Unknown")]
		Unknown,

		/// <summary>
		/// Open
		/// </summary>
		[EnumMember]
		[EnumDisplayName(ResourceKey = "GateValveState_Open")]
		Open,

		/// <summary>
		/// Closed
		/// </summary>
		[EnumMember]
		[EnumDisplayName(ResourceKey = "GateValveState_Closed")]
		Closed,

		/// <summary>
		/// An undetermined positional state
		/// </summary>
		[EnumMember]
		[EnumDisplayName(ResourceKey = "GateValveState_Indeterminate")]
		Indeterminate,

		/// <summary>
		/// Fault
		/// </summary>
		[EnumMember]
		[EnumDisplayName(ResourceKey = "GateValveState_Fault")]
		Fault
	}
}
