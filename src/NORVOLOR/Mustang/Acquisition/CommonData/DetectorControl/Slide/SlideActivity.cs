using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Slide
{
    /// <summary>
    /// An enum used to specify a slide's activity state.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses",
        Justification = "This is a slide activity type.")]
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol/slide")]
    public enum SlideActivity
    {
        /// <summary>
        /// Slide activity is unknown.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Slide is not moving.
        /// </summary>
        [EnumMember]
        NotMoving,

        /// <summary>
        /// Slide is moving in (detector is moving forward).
        /// </summary>
        [EnumMember]
        MovingIn,

        /// <summary>
        /// Slide is moving out (detector is moving backwards).
        /// </summary>
        [EnumMember]
        MovingOut,

        /// <summary>
        /// Slide is automatically retracting.
        /// </summary>
        [EnumMember]
        Autoretracting,

        /// <summary>
        /// Slide is homing.
        /// </summary>
        [EnumMember]
        Homing,

        /// <summary>
        /// Slide is just moving. This value indicates that the hardware knows the slide is moving. It doesn't know in which direction it is going however.
        /// </summary>
        [EnumMember]
        Moving,
    }
}
