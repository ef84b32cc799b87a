/*
 * Scan data chunk: DataStartPosition marks where the byte array begins, and the array is kept as
 * passed, without copying.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsScanDataUpdateEventArgs : System.EventArgs
	{
		public WdsScanDataUpdateEventArgs(short dataStartPosition, Byte[] data)
		{
			DataStartPosition = dataStartPosition;
			Data = data;
		}

		public short DataStartPosition { get; }

		public Byte[] Data { get; }
	}
}
