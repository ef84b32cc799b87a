using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Shutter
{
    /// <summary>
    /// This enumeration contains the possible states that a shutter can have.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/shutter")]
    public enum ShutterState
    {
        /// <summary>
        /// This state means the shutter state is unknown which can only normally occur at startup and should never be set by the shutter itself.
        /// </summary>
        [EnumMember]
        Unknown,
        /// <summary>
        /// This state means the shutter is open.
        /// </summary>
        [EnumMember]
        Open,
        /// <summary>
        /// This state means the shutter is closed by the user.
        /// </summary>
        [EnumMember]
        Closed,
        /// <summary>
        /// This state states that the shutter was closed due to an object overload.
        /// </summary>
        [EnumMember]
        ClosedDueToOverload,
        /// <summary>
        /// This state states that the shutter in a fault and cannot be opened.
        /// </summary>
        [EnumMember]
        Fault,
    }

    /// <summary>
    /// This enumeration contains the possible types of shutter that are supported.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/shutter")]
    public enum ShutterType
    {
        /// <summary>
        /// Unknown shutter type, this should never be returned as GetShutterType and if it is returned then the shutter type is unknown.
        /// </summary>
        [EnumMember]
        Unknown,
        /// <summary>
        /// This shutter type is for a core without a shutter e.g. A 380.
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// This is the standard shutter in E2H and E3.
        /// </summary>
        [EnumMember]
        Pneumatic,
    }
}
