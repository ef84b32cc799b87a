using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// A header to hold unique identifying information for the application data assets
  /// held on the device.
  /// </summary>
  [DataContract(Namespace = Globals.CommonNamespace)]
  public class StorageDataHeader
  {
    /// <summary>
    /// Gets or sets the data type identifier, typically a GUID.
    /// </summary>
    [DataMember]
    public Guid DataType { get; set; }

    /// <summary>
    /// Gets or sets the length of the data in bytes, not including room for the header.
    /// </summary>
    [DataMember]
    public int DataLength { get; set; }

    /// <summary>
    /// Gets or sets the time the data was stored.
    /// </summary>
    [DataMember]
    public DateTime TimeStamp { get; set; }

    /// <summary>
    /// Gets or sets a human readable description of the item.
    /// </summary>
    [DataMember]
    public string Description { get; set; }
  }
}
