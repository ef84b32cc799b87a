/*
 * Event data that only reports whether the scan ended by abort.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsScanFinishedEventArgs : System.EventArgs
	{
		public WdsScanFinishedEventArgs(bool aborted)
		{
			Aborted = aborted;
		}

		public bool Aborted { get; }
	}
}
