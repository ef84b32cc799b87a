using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// Enumeration of supported FSD test patterns
	/// </summary>
	/// <remarks>Used as integer values</remarks>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/diagnostics")]
	public enum FSDTestPattern
	{
		/// <summary>
		/// FSD Test Pattern: Unknown
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// FSD Test Pattern: Output a fixed level to both X and Y channels
		/// </summary>
		[EnumMember]
		PresetLevel = 1,

		/// <summary>
		/// FSD Test Pattern: X channel is a Ramp
		/// </summary>
		[EnumMember]
		XRamp = 2,

		/// <summary>
		/// FSD Test Pattern: Y channel is a Ramp 
		/// </summary>
		[EnumMember]
		YRamp = 3,

		/// <summary>
		/// FSD Test Pattern: Checkerboard pattern between preset levels for x and y
		/// </summary>
		[EnumMember]
		Checkerboard = 4
	}
}
