using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
	/// <summary>
	/// Enumeration of object access types
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/detectorControl")]
	public enum ObjectAccessType
	{
		/// <summary>
		/// Object access will be read only
		/// </summary>
		[EnumMember]
		ReadOnly,

		/// <summary>
		/// Object access will be read and write
		/// </summary>
		[EnumMember]
		ReadWrite,

		/// <summary>
		/// Object access will be write only
		/// </summary>
		[EnumMember]
		WriteOnly,

		/// <summary>
		/// Object access will execute only
		/// </summary>
		[EnumMember]
		ExecuteOnly,
	}
}
