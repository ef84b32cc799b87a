/*
 * Event data reporting whether a timer/counter run was aborted; Handled starts false and any
 * handler may set it.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class TimerCounterFinishedEventArgs : System.EventArgs
	{

		public TimerCounterFinishedEventArgs(bool aborted)
		{
			Aborted = aborted;
			Handled = false;
		}

		public bool Aborted { get; }

		public bool Handled { get; set; }
	}
}
