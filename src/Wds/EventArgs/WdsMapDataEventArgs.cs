/*
 * Map data event: a frame number, the pixel index where Data starts, and the Int32 values, stored
 * uncopied.
 */
using System;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsMapDataEventArgs : System.EventArgs
	{
		public WdsMapDataEventArgs(Int32 frame, Int32 pixelStartIndex, Int32[] data)
		{
			Frame = frame;
			PixelStartIndex = pixelStartIndex;
			Data = data;
		}

		public Int32[] Data { get; }

		public Int32 Frame { get; }

		public Int32 PixelStartIndex { get; }
	}
}
