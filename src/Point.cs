using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Represents a position, such as a normalised point of the scan field
  /// </summary>
  [Serializable]
  [DataContract(Namespace = Globals.RoiNamespace)]
  [DebuggerDisplay(@"\{ {X}, {Y} \}")]
  public class Point
  {
    /// <summary>
    /// Gets or sets the X coordinate.
    /// </summary>
    [DataMember]
    public double X { get; set; }

    /// <summary>
    /// Gets or sets the Y coordinate.
    /// </summary>
    [DataMember]
    public double Y { get; set; }
  }
}
