using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Represents a major.minor product version - e.g. an firmware version, OS version, etc.
  /// </summary>
  [DataContract(Namespace = Globals.CommonNamespace)]
  [DebuggerDisplay(@"\{ {Major}.{Minor} \}")]
  public class MajorMinorRevision
  {
    /// <summary>
    /// Initializes a new instance of the MajorMinorRevision
    /// </summary>
    /// <param name="major">The major version number</param>
    /// <param name="minor">The minor version number</param>
    public MajorMinorRevision(int major, int minor)
    {
      Major = major;
      Minor = minor;
    }

    /// <summary>
    /// Get or set the major version number.
    /// </summary>
    [DataMember]
    public int Major { get; set; }

    /// <summary>
    /// Get or set the minor version number
    /// </summary>
    [DataMember]
    public int Minor { get; set; }

    /// <summary>
    /// Returns a string representation of the version information, invariant culture.
    /// </summary>
    /// <returns>A string representation of the object.</returns>
    public override string ToString()
    {
      // Invariant culture keeps the text as "major.minor" on every locale. Example: 3 and 12 give
      // "3.12".
      return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", Major, Minor);
    }
  }
}
