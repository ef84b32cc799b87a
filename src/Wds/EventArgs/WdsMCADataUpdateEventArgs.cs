/*
 * Event data with a total count and a byte buffer; the buffer reference is kept as passed, not
 * copied.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsMCADataUpdateEventArgs : System.EventArgs
	{
		public WdsMCADataUpdateEventArgs(Int32 totalCounts, Byte[] data)
		{
			TotalCounts = totalCounts;
			Data = data;
		}

		public Int32 TotalCounts { get; }

		public Byte[] Data { get; }
	}
}
