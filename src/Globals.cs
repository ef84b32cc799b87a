namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Data contract namespaces shared by the common contract classes.
  /// </summary>
  internal static class Globals
  {
    /// <summary>
    /// The namespace of the common contracts (server state, revisions, storage data).
    /// </summary>
    public const string CommonNamespace = "http://schemas.example/acquisition/common";

    /// <summary>
    /// The namespace of the region of interest contracts.
    /// </summary>
    public const string RoiNamespace = "http://schemas.example/acquisition/common/roi";

    /// <summary>
    /// The namespace of the WD spectrometer contracts.
    /// </summary>
    public const string WdsNamespace = "http://schemas.example/acquisition/common/wd";
  }
}
