namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	using NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest;
	using NORVOLOR.Mustang.Acquisition.CommonData.Management.RegionOfInterest;
	using System.Runtime.Serialization;

	/// <summary>
	/// Details of a scan object.
	/// </summary>
	[DataContract(Namespace = "http://schemas.example/acquisition/common/scan")]
	public class ScanDetails
	{
		/// <summary>
		/// Gets or sets the chords.
		/// </summary>
		/// <value>The chords.</value>
		[DataMember]
		public ChordList Chords { get; set; }

		/// <summary>
		/// Gets or sets the offset.
		/// </summary>
		/// <value>The offset.</value>
		[DataMember]
		public Point Offset { get; set; }

		/// <summary>
		/// Gets or sets the pixel size.
		/// </summary>
		/// <value>The pixel size.</value>
		[DataMember]
		public double PixelSize { get; set; }

		/// <summary>
		/// Gets or sets the frame count.
		/// </summary>
		/// <value>The frames.</value>
		[DataMember]
		public int FrameCount { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [mains sync].
		/// </summary>
		/// <value><c>true</c> if [mains sync]; otherwise, <c>false</c>.</value>
		[DataMember]
		public bool MainsSync { get; set; }

		/// <summary>
		/// Gets or sets the dwell microseconds.
		/// </summary>
		/// <value>The dwell microseconds.</value>
		[DataMember]
		public double DwellMicroseconds { get; set; }
	}
}
