using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Slide
{
	/// <summary>
	/// Slide's PositionState Enumeration
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/detectorcontrol/slide")]
	public enum SlidePositionState
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// In
		/// </summary>
		[EnumMember]
		In,

		/// <summary>
		/// Out
		/// </summary>
		[EnumMember]
		Out,

		/// <summary>
		/// Indeterminate
		/// </summary>
		[EnumMember]
		Indeterminate,

		/// <summary>
		/// Fault
		/// </summary>
		[EnumMember]
		Fault,

		/// <summary>
		/// Autoretracted - E.g. in vacuum SEM at air pressure
		/// </summary>
		[EnumMember]
		Autoretracted,

		/// <summary>
		/// ReferencePosition
		/// </summary>
		[EnumMember]
		ReferencePosition,

		/// <summary>
		/// SlidePositionState used only for prepositioning when explicitly specified
		/// </summary>
		[EnumMember]
		Intermediate,
	}
}
