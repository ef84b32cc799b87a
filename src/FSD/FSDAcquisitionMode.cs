using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
	/// <summary>
	/// Specifies the mode for FSD acquisition
	/// This defines the X and Y resolutions for the acquisition
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/fsd")]
	public enum FSDAcquisitionMode
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// CAS Slave - Max Acquisition Speed
		/// </summary>
		[EnumMember]
		CasSlave_MaxAcquisition = 1,

		/// <summary>
		/// CAS Slave - Dwell Time Limited
		/// </summary>
		[EnumMember]
		CasSlave_DwellLimited = 2,

		/// <summary>
		/// CAS Master
		/// </summary>
		[EnumMember]
		CasMaster = 3,

		/// <summary>
		/// Single pixel mode
		/// </summary>
		[EnumMember]
		SinglePixel = 4,

		/// <summary>
		/// Noise characterization mode
		/// </summary>
		[EnumMember]
		NoiseCharacterisation = 5,

		/// <summary>
		/// Oscilloscope mode with internal trigger
		/// </summary>
		[EnumMember]
		OscilloscopeModeInternalTrigger = 6,
	}
}
