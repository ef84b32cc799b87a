/*
 * Progress data for a slit position scan: a slit position with its count and time, all set once
 * and read-only.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsSlitPositionScanUpdateEventArgs : System.EventArgs
	{
		public WdsSlitPositionScanUpdateEventArgs(short position, int count, TimeSpan time)
		{
			Position = position;
			Count = count;
			Time = time;
		}

		public short Position { get; }

		public int Count { get; }

		public TimeSpan Time { get; }
	}
}
