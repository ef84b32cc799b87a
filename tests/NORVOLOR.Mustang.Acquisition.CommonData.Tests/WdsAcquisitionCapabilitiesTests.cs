/*
 * Checks WDS acquisition validation, where every subsystem's settings are checked against that
 * subsystem's own capability ranges and lists. A valid state gives no messages. Each out-of-range
 * value gives one message, keyed by the property name, and the messages come out in subsystem
 * order. A write-access rule blocks changes while acquiring. A missing capability block or
 * settings block throws instead of being reported.
 */
using System;
using System.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ElectronicInterface;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class WdsAcquisitionCapabilitiesTests
    {
        /// <summary>
        /// Lets the type argument be inferred from the bounds, so Range(0f, 10f) builds a float
        /// range.
        /// </summary>
        private static CapabilityRange<T> Range<T>(T min, T max) where T : IComparable
        {
            return new CapabilityRange<T>(min, max);
        }

        /// <summary>
        /// Capabilities whose ranges and lists hold the settings' default values; the optional
        /// signals and corrections are all unsupported. Ranges of one type differ from each other,
        /// so a value checked against the wrong range gives another result.
        /// </summary>
        private static WdsAcquisitionCapabilities Capabilities()
        {
            // These three objects are shared by many properties. The bool capability marks a
            // feature as unsupported, and any request that turns it on is reported.
            var unsupported = new Capability<bool>(false, WriteAccess.WhenIdle);
            // ActiveLow is left out, so requesting it for any of the polarity settings fails.
            var polarities = new CapabilityList<SignalPolarity>(WriteAccess.WhenIdle) { SignalPolarity.Unknown, SignalPolarity.ActiveHigh };
            // The same 0 to 10 second range serves the mapping dwell time, the ratemeter time
            // constant, the preset time and the minimum update interval.
            var times = Range(TimeSpan.Zero, TimeSpan.FromSeconds(10));

            return new WdsAcquisitionCapabilities
            {
                AcquisitionMode = new CapabilityList<WdsAcquisitionMode>(WriteAccess.WhenIdle) { WdsAcquisitionMode.Mapping, WdsAcquisitionMode.Scan },
                Mapout = new WdsMapoutCapabilities { MaximumVoltage = Range(0f, 10f), MinimumVoltage = Range(-10f, 0f), PulseWidthMicroseconds = Range(0f, 100f) },
                Mapping = new WdsMappingCapabilities { DwellTime = times },
                MCA = new WdsMCACapabilities { DirectADC = unsupported },
                Motor = new WdsMotorCapabilities
                {
                    BacklashCorrectionEnable = unsupported,
                    CrystalChange = new WdsCrystalChangeCapabilities
                    {
                        MechanismType = new CapabilityList<CrystalChangeMechanismType> { CrystalChangeMechanismType.Unknown },
                        NumberOfCrystals = Range<byte>(0, 8),
                        Position = Range<byte>(0, 3),
                    },
                    GateValve = new WdsGateValveCapabilities
                    {
                        CloseRequestInputSignalEnable = unsupported,
                        CloseRequestInputSignalPolarity = polarities,
                        MechanismType = new CapabilityList<GateValveMechanismType> { GateValveMechanismType.Unknown },
                        OpenRequestInputSignalEnable = unsupported,
                        OpenRequestInputSignalPolarity = polarities,
                        PositionOutputSignalEnable = unsupported,
                        PositionOutputSignalPolarity = polarities,
                    },
                    Lambda = new WdsLambdaCapabilities { Position = Range<short>(0, 100), Speed = Range<short>(0, 10) },
                    Slit = new WdsSlitCapabilities
                    {
                        MechanismType = new CapabilityList<SlitMechanismType> { SlitMechanismType.Unknown },
                        Position = Range<short>(0, 10),
                        Width = Range(0f, 1f),
                    },
                },
                PHA = new WdsPHACapabilities
                {
                    DeadtimeCorrectionEnable = unsupported,
                    DeadtimeCorrectionFactor = Range(0f, 1f),
                    FPCHVCorrectionFactor = Range(0f, 1f),
                    LowerLimit = Range(0f, 1f),
                    PresetFPCHVVoltage = Range<short>(0, 2000),
                    PresetSPCHVVoltage = Range<short>(0, 2000),
                    PulseAmplifierGain = Range<short>(0, 64),
                    SPCHVCorrectionFactor = Range(0f, 1f),
                    TestPulseEnable = unsupported,
                    Threshold = Range(0f, 10f),
                    WindowWidth = Range(0f, 10f),
                },
                Ratemeter = new WdsRatemeterCapabilities
                {
                    AveragingLength = Range<byte>(0, 16),
                    FullScaleValue = Range(0, 1000),
                    OutputMaximumVoltage = Range(0f, 10f),
                    TimeConstant = times,
                },
                TimerCounter = new WdsTimerCounterCapabilities
                {
                    Mode = new CapabilityList<WdsTimerCounterMode> { WdsTimerCounterMode.None, WdsTimerCounterMode.PresetTime },
                    PresetCount = Range(0, 500),
                    PresetTime = times,
                },
                Vacuum = new WdsVacuumCapabilities
                {
                    MicroscopeVacuumInputSignalEnable = unsupported,
                    MicroscopeVacuumInputSignalPolarity = polarities,
                    VacuumGaugeThresholdADCValue = Range<short>(0, 4095),
                },
                WavelengthScan = new WdsWavelengthScanCapabilities
                {
                    AmplifierGain = Range<short>(0, 64),
                    BinSize = Range<short>(0, 16),
                    MinimumUpdateInterval = times,
                    NumberOfBins = Range<short>(0, 1024),
                    Speed = Range<short>(0, 10),
                    StartPosition = Range<short>(0, 100),
                },
            };
        }

        /// <summary>
        /// Every settings block is created with its defaults, and those defaults pass the ranges
        /// above. A null block is only made by a test's change.
        /// </summary>
        private static WdsServerState State(Action<WdsServerState> change = null)
        {
            var state = new WdsServerState
            {
                AcquisitionMode = WdsAcquisitionMode.Mapping,
                Mapout = new WdsMapoutSettings(),
                Mapping = new WdsMappingSettings(),
                MCA = new WdsMCASettings(),
                Motor = new WdsMotorSettings
                {
                    CrystalChange = new WdsCrystalChangeSettings(),
                    GateValve = new WdsGateValveSettings(),
                    Lambda = new WdsLambdaSettings(),
                    Slit = new WdsSlitSettings(),
                },
                PHA = new WdsPHASettings(),
                Ratemeter = new WdsRatemeterSettings(),
                TimerCounter = new WdsTimerCounterSettings(),
                Vacuum = new WdsVacuumSettings(),
                WavelengthScan = new WdsWavelengthScanSettings(),
            };
            change?.Invoke(state);
            return state;
        }

        /// <summary>
        /// Returns just the messages, checked against a fresh baseline state. The acquisition state
        /// defaults to idle.
        /// </summary>
        private static string[] Check(WdsServerState newState, WdsAcquisitionCapabilities capabilities = null, AcquisitionStates acquisitionState = AcquisitionStates.Idle)
        {
            return (capabilities ?? Capabilities()).CheckState(State(), newState, acquisitionState).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void FullValidStatePassesAndAnUnlistedAcquisitionModeIsReported()
        {
            // Scan is in the mode list, so switching to it while idle produces no messages at all.
            Assert.Empty(Check(State(s => s.AcquisitionMode = WdsAcquisitionMode.Scan)));
            Assert.Equal(new[] { "Invalid acquisition mode : MCA." }, Check(State(s => s.AcquisitionMode = WdsAcquisitionMode.MCA)));
            // AcquisitionMode is writable only when idle, so a change during acquisition gives the
            // access message alone. The mode's validity is not reported as well.
            Assert.Equal(new[] { "Cannot change the requested property at this time.  Property : AcquisitionMode." },
                Check(State(s => s.AcquisitionMode = WdsAcquisitionMode.Scan), acquisitionState: AcquisitionStates.Acquiring));
        }

        [Fact]
        public void EverySubsystemIsCheckedAgainstItsOwnRanges()
        {
            // One value per subsystem is pushed just past its own range. Several would pass a
            // neighbouring range, which shows each one is checked against its own.
            var newState = State(s =>
            {
                s.Mapout.MaximumVoltage = 20;
                s.Mapping.DwellTime = TimeSpan.FromSeconds(20);
                // DirectADC is unsupported, so enabling it is reported, with an empty key.
                s.MCA.DirectADC = true;
                // 5 is within NumberOfCrystals 0 to 8 but outside Position 0 to 3.
                s.Motor.CrystalChange.Position = 5;
                // ActiveLow is not in the shared polarity list.
                s.Motor.GateValve.CloseRequestInputSignalPolarity = SignalPolarity.ActiveLow;
                // 500 exceeds the lambda position maximum of 100.
                s.Motor.Lambda.Position = 500;
                // 50 would pass the lambda range but fails the slit's 0 to 10.
                s.Motor.Slit.Position = 50;
                // 5 fits Threshold and WindowWidth, which run to 10, but not LowerLimit, which
                // runs 0 to 1.
                s.PHA.LowerLimit = 5;
                s.Ratemeter.AveragingLength = 20;
                // 700 is under the ratemeter full scale of 1000 but over the preset count maximum
                // of 500.
                s.TimerCounter.PresetCount = 700;
                // 5000 is outside the threshold range of 0 to 4095.
                s.Vacuum.VacuumGaugeThresholdADCValue = 5000;
                s.WavelengthScan.NumberOfBins = 2000;
            });

            // Keys and messages are compared together. The same key, Position, appears three times
            // and only the message says which subsystem it came from.
            var results = Capabilities().CheckState(State(), newState, AcquisitionStates.Idle).Select(r => (r.Key, r.Message));

            // The expected order follows the order in which the subsystems are checked, so
            // reordering those checks changes this list.
            Assert.Equal(new[]
            {
                ("MaximumVoltage", "Invalid mapout maximum voltage: 20."),
                ("DwellTime", "Invalid dwell time: 00:00:20."),
                ("", "Direct ADC not supported."),
                ("Position", "Invalid position: 5."),
                ("CloseRequestInputSignalPolarity", "Invalid close request input signal polarity: ActiveLow."),
                ("Position", "Invalid lambda position: 500."),
                ("Position", "Invalid slit position: 50."),
                ("LowerLimit", "Invalid lower limit: 5."),
                ("AveragingLength", "Invalid ratemeter averaging length: 20."),
                ("PresetCount", "Invalid preset count: 700."),
                ("VacuumGaugeThresholdADCValue", "Invalid vacuum gauge threshold ADC value: 5000."),
                ("NumberOfBins", "Invalid number of bins: 2000."),
            }, results);
        }

        [Fact]
        public void MissingSubsystemCapabilityOrSettingsThrow()
        {
            var noSlit = Capabilities();
            // The slit capability block is removed while the slit settings remain.
            noSlit.Motor.Slit = null;
            var noVacuum = Capabilities();
            noVacuum.Vacuum = null;

            // A missing capability block, nested or at the top level, throws
            // InvalidOperationException rather than being reported.
            Assert.Throws<InvalidOperationException>(() => Check(State(), noSlit));
            Assert.Throws<InvalidOperationException>(() => Check(State(), noVacuum));
            // A missing settings block throws ArgumentNullException instead.
            Assert.Throws<ArgumentNullException>(() => Check(State(s => s.Motor.Lambda = null)));
        }
    }
}
