/*
 * Event data carrying one WdsHVId, set once in the constructor and exposed read-only through HVId.
 */
using System;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class HVSettledEventArgs : System.EventArgs
	{
		public HVSettledEventArgs(WdsHVId hvId)
		{
			this.HVId = hvId;
		}

		public WdsHVId HVId { get; }
	}
}
