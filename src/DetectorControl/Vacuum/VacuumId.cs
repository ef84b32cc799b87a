using System.Runtime.Serialization;
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Vacuum
{
	/// <summary>
	/// Specifies the location where the pressure is being measured
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/detectorcontrol/vacuum")]
	public enum VacuumId
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Microscope
		/// </summary>
		[EnumMember]
		Microscope,

		/// <summary>
		/// Spectrometer
		/// </summary>
		[EnumMember]
		Spectrometer
	}
}
