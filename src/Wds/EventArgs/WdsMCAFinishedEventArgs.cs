/*
 * Event data that only reports whether the MCA run ended by abort.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsMCAFinishedEventArgs : System.EventArgs
	{
		public WdsMCAFinishedEventArgs(bool aborted)
		{
			Aborted = aborted;
		}

		public bool Aborted { get; }
	}
}
