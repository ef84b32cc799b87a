/*
 * Holds the lambda drive state as a data contract. WdsLambdaCapabilities.CheckState examines only
 * Position and Speed, while MaximumSpeed, MotorState and both limit flags pass through without
 * checks there.
 */
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  /// <summary>
  /// Data contract for WDS lambda settings.
  /// </summary>
  [DataContract(Namespace = Globals.WdsNamespace)]
  public class WdsLambdaSettings
  {
    [DataMember]
    public bool LowerLimitState { get; set; }

    [DataMember]
    public short MaximumSpeed   { get; set; }

    [DataMember]
    public MotorState MotorState { get; set; }

    [DataMember]
    public short Position       { get; set; }

    [DataMember]
    public short Speed          { get; set; }

    [DataMember]
    public bool UpperLimitState { get; set; }
  }
}
