namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum;
  using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  /// <summary>
  /// Acquisition monitoring data.
  /// </summary>
  [CLSCompliant(false)]
  public interface IMonitoringSettings : ISettingsBase<IMonitoringSettings>
  {
    /// <summary>
    /// Gets the Faraday cup most recently calculated aquired current.
    /// </summary>
    double AbsorbedCurrent_nA { get; }

    /// <summary>
    /// Gets the  time since the count reset to zero on start of last WDS acquisition in milliseconds.
    /// </summary>
    TimeSpan TimerCounterAcquisitionTime { get; }

    /// <summary>
    /// Gets the number of counts per second processed by the Ratemeter board as measured by the WDS 
    /// electronics.
    /// This has the same value as the count rate value returned by Saturn.  
    /// </summary>
    int CountsPerSecond { get; }

    /// <summary>
    /// Gets a value indicating whether crystal change mechanism is at current position.
    /// </summary>
    bool CrystalChangeIndexState { get; }

    /// <summary>
    /// Gets the crystal change mechanism motor state.
    /// </summary>
    MotorState CrystalChangeMotorState { get; }

    /// <summary>
    /// Gets a value indicating whether crystal change mechanism is at reference position.
    /// </summary>
    bool CrystalChangeReferenceState { get; }

    /// <summary>
    /// Gets the Faraday cup relay voltage.
    /// </summary>
    float FaradayCupRelayVoltage { get; }

    /// <summary>
    /// Gets the FPC HV state.
    /// </summary>
    VoltageState FPCHVState { get; }

    /// <summary>
    /// Gets the FPC HV Voltage monitor, signed.
    /// </summary>
    short FPCHVVoltage { get; }

    /// <summary>
    /// Gets the gate valve motor state.
    /// </summary>
    MotorState GateValveMotorState { get; }

    /// <summary>
    /// Gets the gate valve position state.
    /// </summary>
    GateValvePositionState GateValvePositionState { get; }

    /// <summary>
    /// Gets the gate valve position state before movement.
    /// </summary>
    GateValvePositionState GateValvePositionStateBeforeMovement { get; }

    /// <summary>
    /// Gets the state of the gate valve relay voltage.
    /// </summary>
    float GateValveRelayVoltage { get; }

    /// <summary>
    /// Gets the state of the scan motor upper limit. Indication is active high. 
    /// </summary>
    bool ScanMotorUpperLimitState { get; }

    /// <summary>
    /// Gets the state of the scan motor lower limit. Indication is active high. 
    /// </summary>
    bool ScanMotorLowerLimitState { get; }

    /// <summary>
    /// Gets the scan motor state. 
    /// </summary>
    MotorState ScanMotorState { get; }

    /// <summary>
    /// Gets the motor hold voltage.
    /// </summary>
    float MotorHoldVoltage { get; }

    /// <summary>
    /// Gets a value indicating whether all the spectrometer motors are homed.
    /// </summary>
    bool MotorsHomed { get; }

    /// <summary>
    /// Gets the MAPOUT output voltage.
    /// </summary>
    float MapoutOutputVoltage { get; }

    /// <summary>
    /// Gets the state of the  motor supply voltage.
    /// </summary>
    float MotorSupplyVoltage { get; }

    /// <summary>
    /// Gets the state of -15V supply voltage.  Value is fixed for a given WD Electronics module.
    /// </summary>
    float N15V { get; }

    /// <summary>
    /// Gets the state of +10V solenoid supply.
    /// </summary>
    float P10SolenoidVoltage { get; }

    /// <summary>
    /// Gets the state of +15V supply voltage.  Value is fixed for a given WD Electronics module.
    /// </summary>
    float P15V { get; }

    /// <summary>
    /// Gets the state of +24V supply voltage.
    /// </summary>
    float P24V { get; }

    /// <summary>
    /// Gets the calibration reference for the ADC on the analyzer board.  Value is fixed for a 
    /// given WD Electronics module.
    /// </summary>
    short P2V5RefADCValue { get; }

    /// <summary>
    /// Gets the ratemeter output voltage.
    /// </summary>
    float RatemeterOutputVoltage { get; }

    /// <summary>
    /// Gets the microscope vacuum state.
    /// </summary>
    VacuumState MicroscopeVacuumState { get; }

    /// <summary>
    /// Gets the slit position motor  state.
    /// </summary>
    MotorState SlitPositionMotorState { get; }

    /// <summary>
    /// Gets the slit width motor current.
    /// </summary>
    float SlitWidthMotorCurrent { get; }

    /// <summary>
    /// Gets the slit width motor state.
    /// </summary>
    MotorState SlitWidthMotorState { get; }

    /// <summary>
    /// Gets the SPC HV Voltage monitor as signed ADC counts.
    /// </summary>
    short SPCHVVoltage { get; }

    /// <summary>
    /// Gets the SPC HV state.
    /// </summary>
    VoltageState SPCHVState { get; }

    /// <summary>
    /// Gets the pectrometer vacuum state.
    /// </summary>
    VacuumState SpectrometerVacuumState { get; }

    /// <summary>
    /// Gets the raw ADC counts for spectrometer vacuum gauge.
    /// </summary>
    float SpectrometerVacuumGaugeADCValue { get; }

    /// <summary>
    /// Gets temperature 1 measured in °C.
    /// </summary>
    float Temperature1 { get; }

    /// <summary>
    /// Gets temperature 2 measured in °C.
    /// </summary>
    float Temperature2 { get; }

    /// <summary>
    /// Gets the time since last reset time in seconds.
    /// </summary>
    int TimeSinceLastReset_sec { get; }
  }
}
