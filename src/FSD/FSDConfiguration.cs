/*
 * Serializable acquisition configuration for an FSD server: mode, analogue test level, image width
 * and height as ushort (0 to 65535), preamp bias voltage and test route.
 * FSDConfigurationCapabilities checks each of these six values against its list or range.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics;


namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    public class FSDConfiguration
    {
        [DataMember]
        public FSDAcquisitionMode AcquisitionMode { get; set; }

        [DataMember]
        public double AnalogueLevel { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public ushort Height { get; set; }

        [DataMember]
        public double PreampBiasVoltage { get; set; }

        [DataMember]
        public FSDTestRoute Route { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public ushort Width { get; set; }
    }
}
