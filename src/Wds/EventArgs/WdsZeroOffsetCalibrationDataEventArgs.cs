namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	/// <summary>
	/// EventArgs class for the Zero offset calibration data event.
	/// </summary>
	public class WdsZeroOffsetCalibrationDataEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WdsZeroOffsetCalibrationDataEventArgs"/> class.
		/// </summary>
		/// <param name="gain">The gain.</param>
		/// <param name="offset">The offset.</param>
		public WdsZeroOffsetCalibrationDataEventArgs(int gain, int offset)
		{
			// Gain and offset are stored as raw integers exactly as the caller passed them, with
			// no range check.
			this.Gain = gain;
			this.Offset = offset;
		}

		/// <summary>
		/// Gets the gain.
		/// </summary>
		/// <value>
		/// The gain.
		/// </value>
		public int Gain { get; }

		/// <summary>
		/// Gets the offset.
		/// </summary>
		/// <value>
		/// The offset.
		/// </value>
		public int Offset { get; }
	}
}
