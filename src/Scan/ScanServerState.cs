namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DeviceInformation;
	using NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest;
	using System.Runtime.Serialization;

	/// <summary>
	/// Details of state of scan server.
	/// </summary>
	[DataContract(Namespace = "http://schemas.example/acquisition/common/scan")]
	public class ScanServerState
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScanServerState" /> class.
		/// </summary>
		public ScanServerState()
		{
			// Both nested objects are created up front so that validation and property access work
			// on a new state without null checks.
			this.ScanSettings = new ScanDetails();
			this.Calibration = new ScanCalibration();
		}

		/// <summary>
		/// Gets or sets the device information items.
		/// </summary>
		/// <value>The device information items.</value>
		[DataMember]
		public DeviceInformationItems DeviceInformationItems { get; set; }

		/// <summary>
		/// Gets or sets the mode.
		/// </summary>
		/// <value>The mode.</value>
		[DataMember]
		public ScanMode Mode { get; set; }

		/// <summary>
		/// Gets or sets the position of the beam.
		/// </summary>
		/// <value>The beam position.</value>
		[DataMember]
		public Point BeamPosition { get; set; }

		/// <summary>
		/// Gets or sets the scan settings.
		/// </summary>
		/// <value>The scan settings.</value>
		[DataMember]
		public ScanDetails ScanSettings { get; set; }

		/// <summary>
		/// Gets or sets the calibration.
		/// </summary>
		/// <value>The calibration.</value>
		[DataMember]
		public ScanCalibration Calibration { get; set; }
	}
}
