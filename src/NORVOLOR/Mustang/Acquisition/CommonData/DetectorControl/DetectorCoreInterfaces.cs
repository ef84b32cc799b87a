namespace NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl
{
    /// <summary>
    /// This enumeration is returned in GetDetectorType and contains the different detector types that are supported.
    /// </summary>
    public enum DetectorType
    {
        /// <summary>
        /// Unknown detector type, this is not valid for GetDetectorType and if it is returned then the type of detector is unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// This detector has no support and can be used as a virtual detector where the hardware does not need controlling.
        /// </summary>
        None,
        /// <summary>
        /// This is the Si(Li) detector.
        /// </summary>
        SiLi,
        /// <summary>
        /// This is the XAct detector.
        /// </summary>
        XAct,
        /// <summary>
        /// This is the XMax core (e.g. the 650).
        /// </summary>
        XMax,
        /// <summary>
        /// This is an EBSD camera.
        /// </summary>
        EBSDCamera,
        /// <summary>
        /// This is TM3000; detector type should be set in the MustangServices.exe.config file as this
        /// detector is not supported directly by Acquisition.
        /// </summary>
        TM3000,
    }

    /// <summary>
    /// This enumeration contains all the possible states of the interlock.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol")]
    public enum InterlockState
    {
        /// <summary>
        /// Unknown state has been returned that is not known to the detector.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Unknown,
        /// <summary>
        /// The interlock state allows hardware to operate.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Allow,
        /// <summary>
        /// The hardware must be prevented from operating.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Prevent,
    }
}
