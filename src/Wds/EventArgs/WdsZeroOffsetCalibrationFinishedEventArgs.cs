namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	/// <summary>
	/// EventArgs class for the Zero offset calibration finished event.
	/// </summary>
	public class WdsZeroOffsetCalibrationFinishedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WdsZeroOffsetCalibrationFinishedEventArgs"/> class.
		/// </summary>
		/// <param name="aborted">if set to <c>true</c> [aborted].</param>
		public WdsZeroOffsetCalibrationFinishedEventArgs(bool aborted)
		{
			// Aborted is true when the calibration stopped before completing, so handlers should
			// not treat any partial data as final.
			this.Aborted = aborted;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="WdsZeroOffsetCalibrationFinishedEventArgs"/> is aborted.
		/// </summary>
		/// <value>
		///   <c>true</c> if aborted; otherwise, <c>false</c>.
		/// </value>
		public bool Aborted { get; }
	}
}
