namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging.Mics
{
    /// <summary>
    /// Constants shared by the MICS imaging contracts.
    /// </summary>
    public static class ImagingMicsConstants
    {
        /// <summary>
        /// The data contract namespace of the MICS imaging classes.
        /// </summary>
        public const string DataContractNamespace = "http://schemas.example/acquisition/common/imaging/mics";
    }
}
