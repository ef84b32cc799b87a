using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
	/// <summary>
	/// Modes for ending an acquisition or scan; values are fixed and serialized, so do not
	/// renumber.
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition")]
	public enum StopMode
	{
		/// <summary>
		/// Abort acquisition/scan immediately
		/// </summary>
		[EnumMember]
		Immediate = 0,

		/// <summary>
		/// Complete current scan-frame before stopping
		/// </summary>
		[EnumMember]
		EndOfFrame = 1
	}
}
