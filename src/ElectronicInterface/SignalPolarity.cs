using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface
{
	/// <summary>
	/// Polarity of an electronic signal; Unknown is the default value zero when none is set.
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/electronicinterface")]
	public enum SignalPolarity
	{
		/// <summary>
		/// The polarity is unknown.
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Active on high or positive edge signals
		/// </summary>
		[EnumMember]
		ActiveHigh,

		/// <summary>
		/// Active on low or negative edge signals
		/// </summary>
		[EnumMember]
		ActiveLow
	}
}
