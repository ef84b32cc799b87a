/*
 * Serializable vacuum state: the input-signal enable, its polarity and the gauge threshold are
 * validated by WdsVacuumCapabilities, while the two VacuumState values and the raw gauge ADC
 * reading are not checked there.
 */
using System;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
	[DataContract( Namespace = "http://vendor.example/acquisition/common/wd" )]
	public class WdsVacuumSettings
	{
		#region DataMembers

		[DataMember]
		public Boolean MicroscopeVacuumInputSignalEnable { get; set; }

		[DataMember]
		public SignalPolarity MicroscopeVacuumInputSignalPolarity { get; set; }

		[DataMember]
		public VacuumState MicroscopeVacuumState { get; set; }

		[DataMember]
		public VacuumState SpectrometerVacuumState { get; set; }

		[DataMember]
		public short VacuumGaugeADCValue { get; set; }

		[DataMember]
		public short VacuumGaugeThresholdADCValue { get; set; }

		#endregion DataMembers
	}
}
