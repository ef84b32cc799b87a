using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Slide
{
	/// <summary>
	/// Slide's Type Enumeration
	/// </summary>
    [DataContract(Namespace = "http://contracts.example/acquisition/common/detectorcontrol/slide")]
    public enum SlideType
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// None
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// ManualSlide
		/// </summary>
		[EnumMember]
		Manual,

		/// <summary>
		/// MotorizedSlide
		/// </summary>
		[EnumMember]
		Motorized
	}
}
