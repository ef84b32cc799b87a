namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	/// <summary>
	/// EventArgs class for the Zero offset calibration update event.
	/// </summary>
	public class ZeroOffsetCalibrationUpdateEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ZeroOffsetCalibrationUpdateEventArgs"/> class.
		/// </summary>
		/// <param name="gainCalibrated">The gain calibrated.</param>
		/// <param name="offset">The offset.</param>
		public ZeroOffsetCalibrationUpdateEventArgs(int gainCalibrated, int offset)
		{
			// Both values are stored unchanged; unlike the data event, the gain here is the
			// calibrated gain.
			this.GainCalibrated = gainCalibrated;
			this.Offset = offset;
		}

		/// <summary>
		/// Gets the gain calibrated.
		/// </summary>
		/// <value>
		/// The gain calibrated.
		/// </value>
		public int GainCalibrated { get; }

		/// <summary>
		/// Gets the offset.
		/// </summary>
		/// <value>
		/// The offset.
		/// </value>
		public int Offset { get; }
	}
}
