using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// Enumeration of supported FSD test routes
	/// </summary>
	/// <remarks>Used as integer values</remarks>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/diagnostics")]
	public enum FSDTestRoute
	{
		/// <summary>
		/// FSD Test Route: Unknown
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// FSD Test Route: None
		/// </summary>
		[EnumMember]
		None = 1,

		/// <summary>
		/// FSD Test Route: Route through the analog hardware, XDAC->Buffer->Slew->FSD_XY
		/// </summary>
		[EnumMember]
		AnalogPath = 2,

		/// <summary>
		/// FSD Test Route: Route in the FPGA to take FPGA X+Y into FSD_XY
		/// </summary>
		[EnumMember]
		FPGAInternal = 3,

		/// <summary>
		/// FSD Test Route: Route through the led drive circuitry.
		/// </summary>
		[EnumMember]
		LEDDrive = 4
	}
}
