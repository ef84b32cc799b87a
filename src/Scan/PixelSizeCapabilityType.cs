using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	/// <summary>
	/// Defines whether the pixel size can be set to any given value or is it limited to a set of values
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/scan")]
	[Flags]
	public enum PixelSizeCapabilityType
	{
		/// <summary>
		/// No capability
		/// </summary>
		[EnumMember]
		None = 0,

		/// <summary>
		/// Pixel size is defined by a range
		/// </summary>
		[EnumMember]
		Range = 1,

		/// <summary>
		/// Pixel size is limited to a defined list
		/// </summary>
		[EnumMember]
		List = 2
	}
}
