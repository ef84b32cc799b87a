using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Thrown when the object mapper doesn't recognize a device setting / parameter when setting parameters objects
  /// to the device. This exception is non-fatal as long as it is handled and the user can react as appropriate.
  /// </summary>
  [Serializable]
  public class UnhandledDeviceSettingException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the UnhandledDeviceSettingException class.
    /// </summary>
    public UnhandledDeviceSettingException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the UnhandledDeviceSettingException class with a supplied message.
    /// </summary>
    /// <param name="message">
    /// The description of the error.
    /// </param>
    public UnhandledDeviceSettingException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the UnhandledDeviceSettingException class with a supplied message
    /// and inner exception.
    /// </summary>
    /// <param name="message">
    /// The description of the error.
    /// </param>
    ///  <param name="inner">
    /// An inner exception.
    /// </param>
    public UnhandledDeviceSettingException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Initialize an instance of the UnhandledDeviceSettingException class with serialized data.
    /// </summary>
    /// <param name="info">
    /// The SerializationInfo that holds the serialized object data about the exception being thrown.
    /// </param>
    /// <param name="context">
    /// The StreamingContext that contains contextual information about the source or destination.
    /// </param>
    protected UnhandledDeviceSettingException(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
  }
}
