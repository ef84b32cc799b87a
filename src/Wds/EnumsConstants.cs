namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds
{
  using System;
  using System.Runtime.Serialization;

  using Utilities;

  /// <summary>
  /// Bit flags: each motor takes its own power of two, so a set of motors fits in one value. All is
  /// 31, which is 1|2|4|8|16. A new motor needs the next free bit (32), and All must be updated to
  /// include it.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
  [Flags]
   public enum MotorId:int
  {
    /// <summary>
    /// Zero means no motors. It is also the value an uninitialised field holds.
    /// </summary>
    [EnumMember]
    None = 0,
    [EnumMember]
    ScanMotor = 1,
    [EnumMember]
    CrystalChange = 2,
    [EnumMember]
    SlitPosition = 4,
    [EnumMember]
    SlitWidth = 8,
    [EnumMember]
    GateValve = 16,
    [EnumMember]
    All = 31
  }

  /// <summary>
  /// Members are exchanged by their EnumMember names. Renaming a member changes what is on the
  /// wire.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
   public enum MotorMoveStatus
  {
    /// <summary>
    /// Unknown initialisation state.
    /// </summary>
    [EnumMember]
    Unknown = 0,
    /// <summary>
    /// Move completed with no errors.
    /// </summary>
    [EnumMember]
    CompletedOk = 1,
    /// <summary>
    /// Part name: Other.  Description: Move failed due to hardware failure or control fault.
    /// </summary>
    [EnumMember]
    Failed = 2,
    /// <summary>
    /// Part name: Scan Motor. Description: Move prevented by target position not being valid.
    /// </summary>
    [EnumMember]
    PositionRangeError = 3,
    /// <summary>
    /// Part name: Scan/Slit/Crystal Motors Description: Move prevented by safety interlock 
    ///(Vacuum.)
    /// </summary>
    [EnumMember]
    PreventedByInterlock = 4,
    /// <summary>
    /// Part name: Scan/Slit/Crystal Motors Description: Move not possible. Motor is in manual 
    ///control mode. Set Motor Move Control attribute to WDS_AUTO(or blank.)
    /// </summary>
    [EnumMember]
    NotPossible_ManualControl = 5
  }

  /// <summary>
  /// Unknown is 0, so it is the value reported before any state has been read.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
   public enum MotorState:int
  {
    [EnumMember]
    Unknown = 0,
    [EnumMember]
    Stopped = 1,
    [EnumMember]
    Running  = 2,
    [EnumMember]
    Uncalibrated  = 3,
    [EnumMember]
    Fault  = 4,
    [EnumMember]
    Homing = 5
  }

  /// <summary>
  /// Unknown is 0, so a mechanism type that was never set reads as Unknown.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
   public enum SlitMechanismType
  {
    [EnumMember]
    Unknown=0,
    [EnumMember]
    [EnumDisplayName(ResourceKey = "SlitMechanismType_WithoutSwitch")]
    WithoutSwitch = 1,
    [EnumMember]
    [EnumDisplayName(ResourceKey = "SlitMechanismType_WithSwitch")]
    WithSwitch = 2
  }
  
  /// <summary>
  /// Combinable flags. The value 4 is not assigned. This enum carries no DataContract attribute,
  /// unlike the others here.
  /// </summary>
  [Flags]
   public enum WdsAbsorbedCurrentOptions
  {
    None=0,
    ReferenceCurrent=1,
    ExternalConnector=2,
    PerformBeamCurrentCalibration=8
  }
  
  /// <summary>
  /// Unknown is 0, so a mode that was never set reads as Unknown. The other numbers are exchanged
  /// by their member names.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
   public enum WdsAcquisitionMode
  {
    [EnumMember]
    Unknown = 0,
    [EnumMember]
    Mapping = 1,
    [EnumMember]
    Scan =2,
    [EnumMember]
    MCA =3,
    [EnumMember]
    TimerCounter=4,
    [EnumMember]
    MCADirectADC=5,
    [EnumMember]
    SlitPositionScan=6,
    [EnumMember]
    ZeroOffsetCalibration=7
  }
  
  /// <summary>
  /// Identifies the high-voltage supply: FPC or SPC. Unknown is the zero default.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
   public enum WdsHVId
  {
    [EnumMember]
    Unknown = 0,
    [EnumMember]
    FPC = 1,
    [EnumMember]
    SPC = 2
  }
  
  
  /// <summary>
  /// PresetCountOrPresetTime is 3, which equals PresetCount|PresetTime. It is the combination of
  /// both flags, not a separate mode.
  /// </summary>
  [DataContract(Namespace = "http://vendor.example/acquisition/common/wd")]
  [Flags]
   public enum WdsTimerCounterMode
  {
    [EnumMember]
    None=0,
    [EnumMember]
    PresetCount=1,
    [EnumMember]
    PresetTime=2,
    [EnumMember]
    PresetCountOrPresetTime=3
  }
}
