namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	using System;

	/// <summary>
	/// EventArgs class for Counter or Timer update events.
	/// </summary>
	/// <remarks>
	/// This EventArgs class will be used when either a Counter or Timer event takes place.
	/// A property is provided which indicates whether the event is from as Counter or Timer event.
	/// The current Timer (in a TimeSpan) or Counter (in ints) are also provided.
	/// </remarks>
	public class WdsTimerCounterUpdateEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WdsTimerCounterUpdateEventArgs"/> class.
		/// </summary>
		/// <param name="mode">The mode.</param>
		/// <param name="currentCount">The current count.</param>
		/// <param name="currentTime">The current time.</param>
		public WdsTimerCounterUpdateEventArgs(WdsTimerCounterMode mode, int currentCount, TimeSpan currentTime)
		{
			// Mode tells a handler which of CurrentCount or CurrentTime is the live value; all
			// three are fixed once the event args are built.
			this.Mode = mode;
			this.CurrentCount = currentCount;
			this.CurrentTime = currentTime;
		}

		/// <summary>
		/// Gets the mode.
		/// </summary>
		/// <value>
		/// The mode.
		/// </value>
		public WdsTimerCounterMode Mode { get; }

		/// <summary>
		/// Gets the current count.
		/// </summary>
		/// <value>
		/// The current count.
		/// </value>
		public int CurrentCount { get; }

		/// <summary>
		/// Gets the current time.
		/// </summary>
		/// <value>
		/// The current time.
		/// </value>
		public TimeSpan CurrentTime { get; }
	}
}
