namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using NORVOLOR.Mustang.Acquisition.CommonData.Saturn.Acquisition;
  using NORVOLOR.Mustang.Acquisition.CommonData.Saturn.PropertyBag;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  /// <summary>
  /// Root WDS settings, giving access to every settings group. AcquisitionState is read-only, while
  /// AcquisitionMode is settable.
  /// </summary>
  [CLSCompliant(false)]
  public interface IWdsSettings : ISettingsBase<IWdsSettings>
  {
       AcquisitionStates AcquisitionState { get; }

    /// <summary>
    /// Selects one mode from WdsAcquisitionMode. It is not a flags enum.
    /// </summary>
    WdsAcquisitionMode AcquisitionMode { get; set; }

    /// <summary>
    /// Gets the beam current settings which are used for interfacing with the FCC.
    /// </summary>
    IBeamCurrentSettings BeamCurrentSettings { get; }

    /// <summary>
    /// The WD firmware revision code.
    /// </summary>
    uint FirmwareRevision { get; }

    /// <summary>
    /// The WD hardware revision code.
    /// </summary>
    uint HardwareRevision { get; }

    /// <summary>
    /// The settings used to gather the general monitoring attributes.
    /// </summary>
    IMonitoringSettings MonitoringSettings { get; }

    /// <summary>
    /// Gets the settings used to control the motors on a WD.
    /// </summary>
    IMotorSettings MotorSettings { get; }
    
    /// <summary>
    /// The group properties are get-only: callers change the groups' members, not the group
    /// references.
    /// </summary>
    IMapOutputSettings MapOutputSettings { get; }

    IMappingSettings MappingSettings { get; }

    IPHASettings PHASettings { get; }

    IRatemeterSettings RatemeterSettings { get; }

    ITimerCounterSettings TimerCounterSettings { get; }

    IVacuumSettings VacuumSettings { get; }

    IScanSettings ScanSettings { get; }

    ISlitPositionScanSettings SlitPositionScanSettings { get; }

    IMcaSettings McaSettings { get; }

    /// <summary>
    /// Used by the ZeroOffsetCalibration acquisition mode.
    /// </summary>
    IZeroOffsetCalibrationSettings ZeroOffsetCalibrationSettings { get; }
  }
}
