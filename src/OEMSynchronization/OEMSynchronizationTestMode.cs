using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.OEMSynchronization
{
	/// <summary>
	/// Defines the types of routing used in OEMSynchronization test simulation
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/oemsynchronization")]
	public enum OEMSynchronizationTestMode
	{
		/// <summary>
		/// Test mode is unknown
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// No test driving is taking place e.g. acquisition is paused
		/// </summary>
		[EnumMember]
		None,

		/// <summary>
		/// Beam controller simulation routed on the control board
		/// </summary>
		[EnumMember]
		BeamControllerSimulation_InternalRouting,

		/// <summary>
		/// Beam Controller simulation routed by external cable to OEM board
		/// </summary>
		[EnumMember]
		BeamControllerSimulation_ExternalRouting
	}
}
