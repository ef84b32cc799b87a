using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Represents the current settings in use without capabilities.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  [SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "The enumeration fits a byte and is defined to be a byte by the API. This is what is needed for performance reasons.")]
  public class WdsCrystalChangeSettings
  {
    /// <summary>
    /// Gets or sets the operating mechanism of the crystal changer.
    /// </summary>
    [DataMember]
    public CrystalChangeMechanismType MechanismType { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is indexed.
    /// </summary>
    [DataMember]
    public bool IndexState { get; set; }

    /// <summary>
    /// Gets or sets the state of the motor.
    /// </summary>
    [DataMember]
    public MotorState MotorState { get; set; }

    /// <summary>
    /// Gets or sets the total number of crystals available on the crystal changer.
    /// </summary>
    [DataMember]
    public byte NumberOfCrystals { get; set; }

    /// <summary>
    /// Gets or sets the position of the crystal in.
    /// </summary>
    [DataMember]
    public byte Position { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is up to speed.
    /// </summary>
    [DataMember]
    public bool ReferenceState { get; set; }
  }
}
