using System.Runtime.Serialization;
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.OEMSynchronization
{
	/// <summary>
	/// Defines the modes for OEM synchronization test
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/oemsynchronization")]
	public enum OEMSynchronizationMode
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Disabled
		/// </summary>
		[EnumMember]
		Disabled,

		/// <summary>
		/// Hardware Unidirectional
		/// </summary>
		[EnumMember]
		Hardware_Unidirectional,

		/// <summary>
		/// Hardware Bidirectional
		/// </summary>
		[EnumMember]
		Hardware_Bidirectional,

		/// <summary>
		/// Software
		/// </summary>
		[EnumMember]
		Software
	}
}
