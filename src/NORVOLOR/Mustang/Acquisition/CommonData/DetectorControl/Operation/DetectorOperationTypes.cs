using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Operation
{
    /// <summary>
    /// This enumeration contains all the operating modes of the hardware.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/operation")]
    public enum OperatingMode
    {
        /// <summary>
        /// This mode is not known to the hardware.
        /// </summary>
        [EnumMember]
        Unknown,
        /// <summary>
        /// This mode is where the operator can manually control the vacuum, cooling, slide, and shutter.
        /// </summary>
        [EnumMember]
        Manual,
        /// <summary>
        /// This mode where the user should use automatic mode where Acquisition controls the vacuum, cooling, shutter and slide.
        /// </summary>
        [EnumMember]
        Automatic,
        /// <summary>
        /// In this mode, the user is not allowed to change the state of the vacuum, shutter or slide.
        /// </summary>
        [EnumMember]
        Standby,
    }

    /// <summary>
    /// The OperatingState enumeration contains a list of the possible states of an ED detector. This
    /// particular enumeration is only applicable to some detector systems that allow for the direct
    /// manual operation of the detector.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/operation")]
    public enum OperatingState
    {
        /// <summary>
        /// This state is when the system is unknown.
        /// </summary>
        [EnumMember]
        Unknown,
        /// <summary>
        /// This state is when the automatic function is initilaising.
        /// </summary>
        [EnumMember]
        Initialising,
        /// <summary>
        /// This state is when the user has full control over the detector core.
        /// </summary>
        [EnumMember]
        ManualControl,
        /// <summary>
        /// This state is where the automatic function is not ready to get the acquisition capability.
        /// </summary>
        [EnumMember]
        Standby,
        /// <summary>
        /// This state is when the hardware is warming up.  The vacuum should be left by the automatic function.
        /// </summary>
        [EnumMember]
        Warming,
        /// <summary>
        /// This state is when the hardware is warm enough.  The vacuum should be left on by the automatic function.
        /// </summary>
        [EnumMember]
        Warm,
        /// <summary>
        /// This is the state when the hardware is cooling.
        /// </summary>
        [EnumMember]
        Cooling,
        /// <summary>
        /// This is the state when the hardware is cold enough for the required operation.  The automatic function now give the acquisition service its capabilities.
        /// </summary>
        [EnumMember]
        Cold,
        /// <summary>
        /// This state is whenever the automatic function triggers a fault.
        /// </summary>
        [EnumMember]
        Fault,
    }
}
