/*
 * Serializable slit state: the mechanism type, position and width are validated by
 * WdsSlitCapabilities, while the motor states and the motor current are not checked there.
 */
using System;
using System.Runtime.Serialization;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsSlitSettings
	{
		#region DataMembers

		[DataMember]
		public SlitMechanismType MechanismType { get; set; }

		[DataMember]
		public Int16 Position { get; set; }

		[DataMember]
		public MotorState PositionMotorState { get; set; }

		[DataMember]
		public float Width { get; set; }

		[DataMember]
		public float WidthMotorCurrent { get; set; }

		[DataMember]
		public MotorState WidthMotorState { get; set; }

		#endregion DataMembers
	}
}
