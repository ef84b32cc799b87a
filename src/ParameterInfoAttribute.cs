using System;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// The attribute applied to parameter codes in the <see cref="ParameterCodes" /> class
  /// by the <see cref="ParameterMap" /> class to specify options that control the behaviour of the
  /// <see cref="ParameterMap" /> class with respect to the given parameter.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
  public sealed class ParameterInfoAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ParameterInfo attribute for a particular type.
    /// </summary>
    /// <param name="type">The expected type of the parameter value as returned by ParameterMap.</param>
    public ParameterInfoAttribute(Type type)
    {
      // Readable is on by default; writable and executable must be opted into.
      ParameterType = type;
      IsReadable = true;
    }

    /// <summary>
    /// Gets the expected type of the parameter value as returned by ParameterMap.
    /// </summary>
    public Type ParameterType { get; private set; }

    /// <summary>
    /// Gets or sets a name for the functional group to which this parameter belongs.
    /// </summary>
    public string Group { get; set; }

    /// <summary>
    /// Gets or sets the length of the parameter value in bytes, if the parameter is variable length.
    /// </summary>
    public int Length { get; set; }

    /// <summary>
    /// Gets or sets a value that indicates if parameter is readable
    /// </summary>
    public bool IsReadable { get; set; }

    /// <summary>
    /// Gets or sets a value that indicates if parameter is writable
    /// </summary>
    public bool IsWritable { get; set; }

    /// <summary>
    /// Gets or sets a value that indicates if parameter is executable
    /// </summary>
    public bool IsExecutable { get; set; }

    /// <summary>
    /// Gets or sets a printf-style string describing the expected format to be used when rendering the parameter
    /// value as a string.
    /// </summary>
    public string FormatString { get; set; }

    /// <summary>
    /// Gets or sets the description of the parameter.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Gets or sets the units of the parameter.
    /// </summary>
    public string Unit { get; set; }
  }
}
