using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DeviceInformation;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Represents the state of the server for exchange with the client
  /// </summary>
  [DataContract(Namespace = Globals.CommonNamespace)]
  [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "This class implements ISerializable through an implicit interface.")]
  public class ServerState : IExtensibleDataObject
  {
    /// <summary>
    /// Gets and sets the current acquisition state.
    /// </summary>
    [DataMember]
    public AcquisitionStates AcquisitionState { get; set; }

    /// <summary>
    /// Gets and sets the device information items.
    /// </summary>
    [DataMember]
    public DeviceInformationItems DeviceInformationItems { get; set; }

    /// <summary>
    /// Gets or sets extended state data not directly supported in this class.
    /// </summary>
    public ExtensionDataObject ExtensionData { get; set; }
  }
}
