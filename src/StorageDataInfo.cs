using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Returns information about the storage available on the X-Stream for storage of application data assets.
  /// </summary>
  [DataContract(Namespace = Globals.CommonNamespace)]
  public class StorageDataInfo
  {
    /// <summary>
    /// Gets the total size of the available storage capacity in bytes.
    /// </summary>
    [DataMember]
    public int TotalSize { get; internal set; }

    /// <summary>
    /// Gets the largest block of usable storage in bytes.
    /// </summary>
    [DataMember]
    public int LargestFreeBlockSize { get; internal set; }

    /// <summary>
    /// Gets the unique identifier of the data which owns the storage.
    /// </summary>
    [DataMember]
    public Guid AnchorId { get; internal set; }

    /// <summary>
    /// Gets the meta-data information held in the X-Stream which describes the application data assets stored in it.
    /// </summary>
    [DataMember]
    public StorageDataHeader[] StorageData { get; internal set; }
  }
}
