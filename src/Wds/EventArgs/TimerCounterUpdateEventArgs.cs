/*
 * Progress event data for a timer/counter run: the WdsTimerCounterMode in force with the current
 * count and current time, all read-only, plus a Handled flag that starts false.
 */
using System;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class TimerCounterUpdateEventArgs : System.EventArgs
	{
		public TimerCounterUpdateEventArgs( WdsTimerCounterMode mode, int currentCount, TimeSpan currentTime )
		{
			Mode = mode;
			CurrentCount = currentCount;
			CurrentTime = currentTime;
			Handled = false;
		}
		public WdsTimerCounterMode Mode { get; }

		public int CurrentCount { get; }

		public TimeSpan CurrentTime { get; }

		public bool Handled { get; set; }
	}
}
