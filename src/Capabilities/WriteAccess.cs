using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
	/// <summary>
	/// Defines when a read/write object can be given a new value
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/capabilities")]
	[Flags]
	public enum WriteAccess
	{
		/// <summary>
		/// Write access not allowed in any state
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// Write access is allowed when there is no current acquisition
		/// </summary>
		[EnumMember]
		WhenIdle = 1,

		/// <summary>
		/// Write access is allowed during an acquiring state
		/// </summary>
		[EnumMember]
		WhenAcquiring = 2,

		/// <summary>
		/// Write access is allowed during a paused state
		/// </summary>
		[EnumMember]
		WhenPaused = 4,

		/// <summary>
		/// Write access is allowed in every acquisition state
		/// </summary>
		[EnumMember]
		AnyState = 8
	}
}
