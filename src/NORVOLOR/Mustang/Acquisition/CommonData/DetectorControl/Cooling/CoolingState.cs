using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Cooling
{
    /// <summary>
    /// This enum has possible cooling states that can be returned in the status.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/cooling")]
    public enum CoolingState
    {
        /// <summary>
        /// This state contains an unknown state that is not know to the Acquisition Server.  These can be ignored.
        /// </summary>
        [EnumMember]
        Unknown,
        /// <summary>
        /// This state means the detector is at a temperature that is considered warm and the hardware will not operate normally.
        /// </summary>
        [EnumMember]
        Warm,
        /// <summary>
        /// This state means the detector is cooling and is in the process of moving from a warm state.
        /// </summary>
        [EnumMember]
        Cooling,
        /// <summary>
        /// This state means the detector is at a cold state within the defined temperature limits and it can now be used for acquisition,
        /// </summary>
        [EnumMember]
        Cold,
        /// <summary>
        /// This state means the detector is warming and is in the process of moving from a cold state.
        /// </summary>
        [EnumMember]
        Warming,
        /// <summary>
        /// This state is where the sensor is detecting air so it could be that the sensor was not mounted correctly.
        /// </summary>
        [EnumMember]
        SensorInAir,
        /// <summary>
        /// This state is where the sensor is detecting too low tempertur, thus there could be an indication that the coolant liquid is too low.
        /// </summary>
        [EnumMember]
        CoolantLow,
        /// <summary>
        /// This state is where the sensor seems to be broken so the values obtained from the sense must be ignored.
        /// </summary>
        [EnumMember]
        SensorDisconnectedOrBroken,
    }
}
