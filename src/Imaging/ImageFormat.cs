using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging
{
	/// <summary>
	/// Contains details of different image formats
	/// </summary>	
	[DataContract(Namespace = "http://contracts.example/acquisition/common/imaging")]
	public enum ImageFormat
	{
		/// <summary>
		/// Unknown
		/// </summary>
		[EnumMember(Value = "unknown")]
		Unknown = 0,

		/// <summary>
		///  String types have aliases for Mono12, such as Y12.
		///  - 2 bytes per pixel. 
		///  - 12-bit unsigned integer values per pixel. 
		///  - 12 effective bits per pixel.
		///  - Byte 0 contains the 8 LSBs of the first sample. 
		///  - Byte 1 contains the byte is formed 4 LSBs of the first sample and 4 LSBs of the second sample.
		///  - Byte 2 contains the 8 MSBs of the first sample. 
		///  - Byte 3 contains the 8 MSBs of the second sample. 
		///  - Byte 4 contains the 8 LSBs of the third sample. 
		///  - Byte 5 contains the byte is formed 4 LSBs of the third sample and 4 LSBs of the fourth sample. 
		///  - Byte 6 contains the 8 MSBs of the third sample. 
		///  - Byte 7 contains the the 8 MSBs of the fourth sample. 
		///  - Etc	
		/// </summary>
		[EnumMember]
		Y12_16S3_L = 1,

		/// <summary>
		///  String types have aliases for Mono8, such as Y8
		///  - 1 byte per pixel.
		///  - 8-bit unsigned integer values per pixel.
		///  - 8 effective bits per pixel.
		///  - Byte 0 is the first sample.
		///  - Byte 1 is the second sample.
		///  - Etc.
		/// </summary>
		[EnumMember]
		Y8 = 2,

		/// <summary>
		///  String types have aliases for Mono16
		///  - 2 byte per pixel.
		///  - 16-bit unsigned integer values per pixel .
		///  - 12 effective bits per pixel.
		///  - Padded MSBs
		///  - Byte 0 is the 8 LSBs of sample 1
		///  - Byte 2 is bits 0 to 3 of sample 1 and bits 8 to 11 are either padded 0 or padded copies of the MSB.
		///  - Etc.
		/// </summary>
		[EnumMember]
		Y12_L = 3,
	}
}
