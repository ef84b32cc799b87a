/*
 * Extends ServerState with a data contract snapshot of the Wds side: a few scalar readings and the
 * acquisition mode, plus one nested settings object per subsystem, so a single serialized object
 * conveys the whole state. The nested objects are reference properties with no defaults here, so
 * any of them may be null until assigned.
 */
using System.Runtime.Serialization;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsServerState : ServerState
	{
		#region DataMembers

		[DataMember]
		public float AbsorbedCurrent { get; set; }

		[DataMember]
		public WdsAcquisitionMode AcquisitionMode { get; set; }

		[DataMember]
		public WdsDiagnosticData Diagnostic { get; set; }

		[DataMember]
		public WdsMapoutSettings Mapout { get; set; }

		[DataMember]
		public WdsMappingSettings Mapping { get; set; }

		[DataMember]
		public WdsMCASettings MCA { get; set; }

		[DataMember]
		public WdsMotorSettings Motor { get; set; }

		[DataMember]
		public WdsPHASettings PHA { get; set; }

		[DataMember]
		public WdsRatemeterSettings Ratemeter { get; set; }

		[DataMember]
		public WdsTimerCounterSettings TimerCounter { get; set; }

		[DataMember]
		public WdsVacuumSettings Vacuum { get; set; }

		[DataMember]
		public WdsWavelengthScanSettings WavelengthScan { get; set; }

		#endregion DataMembers
	}
}
