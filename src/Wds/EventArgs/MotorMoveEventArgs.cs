/*
 * Event data pairing a MotorId with its MotorMoveStatus, both fixed at construction and read-only,
 * plus a Handled flag that starts false and that any handler may set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	[ExcludeFromCodeCoverage]
	public class MotorMoveEventArgs : System.EventArgs
	{
		public MotorMoveEventArgs( MotorId motorId, MotorMoveStatus motorMoveStatus )
		{
			this.MotorId = motorId;
			this.MotorMoveStatus = motorMoveStatus;
			Handled = false;
		}
		
		public MotorId MotorId { get; }

		public MotorMoveStatus MotorMoveStatus { get; }

		public Boolean Handled { get; set; }
	}
}
