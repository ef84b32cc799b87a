/*
 * Carries the AcquisitionResult of a finished slit position scan, read-only; the class is flagged
 * CLSCompliant(false), so compilers skip CLS checks on it.
 */
using System;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	[CLSCompliant(false)]
	public class WdsSlitPositionScanFinishedEventArgs : System.EventArgs
	{
		public WdsSlitPositionScanFinishedEventArgs(AcquisitionResult result)
		{
			AcquisitionResult = result;
		}

		public AcquisitionResult AcquisitionResult { get; }
	}
}
