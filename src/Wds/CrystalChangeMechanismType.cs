using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	/// <summary>
	/// Crystal change mechanism describing different mechanisms through which the crystal
	/// may be changed
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/wd")]
	public enum CrystalChangeMechanismType
	{
		/// <summary>
		/// No Crystal Change Mechanism definition is available
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Provide capability to change crystals remotely - old type
		/// No detectors allowed
		/// </summary>
		[EnumMember]
		Old,

		/// <summary>
		/// Provide capability to change crystals remotely - new type
		/// Additional detectors may be installed
		/// </summary>
		[EnumMember]
		New
	}
}
