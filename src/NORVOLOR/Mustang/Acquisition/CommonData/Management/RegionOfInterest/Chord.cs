using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Management.RegionOfInterest
{
	/// <summary>
	/// One scan line segment: its start and its length in pixels.
	/// </summary>
	[DataContract(Namespace = E2H.Globals.RoiNamespace)]
	public class Chord
	{
		/// <summary>
		/// Gets or sets the x coordinate of the start.
		/// </summary>
		[DataMember]
		public int X { get; set; }

		/// <summary>
		/// Gets or sets the y coordinate of the start.
		/// </summary>
		[DataMember]
		public int Y { get; set; }

		/// <summary>
		/// Gets or sets the length.
		/// </summary>
		[DataMember]
		public int Length { get; set; }
	}
}
