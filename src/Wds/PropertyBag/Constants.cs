/*
 * Holds a single shared string constant, a root path name for property paths.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  public static class Constants
  {
    public const string DynamicNotifiableRootPath = "DynamicNotifiable";
  }
}
