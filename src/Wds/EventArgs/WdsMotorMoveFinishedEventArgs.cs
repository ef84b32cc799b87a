/*
 * Event data reporting the final MotorMoveStatus of one MotorId; unlike MotorMoveEventArgs it has
 * no Handled flag, and both values are read-only.
 */
using System;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	public class WdsMotorMoveFinishedEventArgs : System.EventArgs
	{
		public WdsMotorMoveFinishedEventArgs( MotorId motorId, MotorMoveStatus motorMoveStatus )
		{
			this.MotorId = motorId;
			this.MotorMoveStatus = motorMoveStatus;
		}

		public MotorId MotorId { get; }

		public MotorMoveStatus MotorMoveStatus { get; }
	}
}
