namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    /// <summary>
    /// Constants shared by the FSD contracts.
    /// </summary>
    public static class FSDConstants
    {
        /// <summary>
        /// The data contract namespace of the FSD classes.
        /// </summary>
        public const string DataContractNamespace = "http://schemas.example/acquisition/common/fsd";
    }
}
