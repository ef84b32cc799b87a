using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
	/// <summary>
	/// Definition of the data types that can be set
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common")]
	public enum DataType
	{
		/// <summary>
		/// Unknown is used only if no type is present
		/// </summary>
		[EnumMember(Value = "0")]
		Unknown = 0,

		/// <summary>
		/// 8-bit unsigned integer data type
		/// </summary>
		[EnumMember(Value = "1")]
		Bits_8 = 1,

		/// <summary>
		/// 16-bit unsigned integer data type
		/// </summary>
		[EnumMember(Value = "2")]
		Bits_16 = 2,

		/// <summary>
		/// 32-bit unsigned integer data type
		/// </summary>
		[EnumMember(Value = "4")]
		Bits_32 = 4,
	}
}
