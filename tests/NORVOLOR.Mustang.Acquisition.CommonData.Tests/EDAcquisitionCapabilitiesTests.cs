/*
 * Tests the ED check and its XStream and XStream2 extensions. Fill sets energy range 10 or 20,
 * process time 1 to 6, and LiveTime termination with a 1 to 100 second limit. It returns the same
 * object, so a derived capabilities object keeps the extra ranges set in its initialiser. State
 * builds a matching valid state of any ED state type, and the Check helper runs CheckState in Idle
 * and returns its messages. ChangeNowRuleTests reuses both Fill and State.
 */
using System;
using System.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream;
using NORVOLOR.Mustang.Acquisition.CommonData.ED;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class EDAcquisitionCapabilitiesTests
    {
        /// <summary>
        /// Generic so that the caller gets back the derived type it passed in, already set up by
        /// its object initialiser.
        /// </summary>
        internal static T Fill<T>(T capabilities) where T : EDAcquisitionCapabilities
        {
            capabilities.EnergyRange = new CapabilityList<int>(WriteAccess.WhenIdle) { 10, 20 };
            capabilities.ProcessTimeMicroseconds = new CapabilityRange<double>(1, 6);
            capabilities.Termination = new EDTerminationCapabilites
            {
                Mode = new CapabilityList<EDTerminationMode>(WriteAccess.WhenIdle) { EDTerminationMode.LiveTime },
                TimeLimit = new CapabilityRange<TimeSpan>(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(100)),
            };
            return capabilities;
        }

        /// <summary>
        /// The new() constraint lets one helper build EDServerState, XStreamServerState and
        /// XStream2ServerState alike; termination values are written into the state's existing
        /// Termination object rather than a new one.
        /// </summary>
        internal static T State<T>(Action<T> change = null) where T : EDServerState, new()
        {
            var state = new T { EnergyRange = 10, ProcessTimeMicroseconds = 2 };
            state.Termination.Mode = EDTerminationMode.LiveTime;
            state.Termination.TimeLimit = TimeSpan.FromSeconds(10);
            // Runs after the defaults, so a test needs to change only the value it is about.
            change?.Invoke(state);
            return state;
        }

        private static string[] Check<T>(EDAcquisitionCapabilities capabilities, T newState) where T : EDServerState, new()
        {
            // Always checked in Idle, so write access never refuses a change in these facts.
            return capabilities.CheckState(State<T>(), newState, AcquisitionStates.Idle).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void ValidRequestPassesAndAnUnlistedEnergyRangeIsReported()
        {
            var capabilities = Fill(new EDAcquisitionCapabilities());

            Assert.Empty(Check(capabilities, State<EDServerState>(s => s.EnergyRange = 20)));
            // Energy range is checked against the listed values, not a range: 20 is listed and 30
            // is not.
            Assert.Equal(new[] { "Invalid energy range : 30." }, Check(capabilities, State<EDServerState>(s => s.EnergyRange = 30)));
        }

        [Fact]
        public void TerminationModeAndTimeLimitAreChecked()
        {
            var results = Check(Fill(new EDAcquisitionCapabilities()), State<EDServerState>(s =>
            {
                s.Termination.Mode = EDTerminationMode.RealTime;
                s.Termination.TimeLimit = TimeSpan.FromSeconds(500);
            }));

            // Both termination faults are reported, mode first; 500 seconds prints in TimeSpan
            // form as 00:08:20, and this message carries no valid range.
            Assert.Equal(new[] { "Invalid mode: RealTime.", "Invalid acquisition time : 00:08:20." }, results);
        }

        [Fact]
        public void XStreamFineGainAndXStream2TimeConstantsAreChecked()
        {
            // Fill runs after the object initialiser, so FineGain and the XStream2 time ranges
            // stay set.
            var xStream = Fill(new XStreamCapabilities { FineGain = new CapabilityRange<int>(0, 100) });
            var xStream2 = Fill(new XStream2Capabilities
            {
                FineGain = new CapabilityRange<int>(0, 100),
                StepRiseTime = new CapabilityRange<float>(0, 1),
                RestoreProtectTime = new CapabilityRange<float>(0, 1),
                VariableDiscriminatorTimeConstant = new CapabilityRange<float>(0, 1),
            });

            Assert.Equal(new[] { "Invalid fine gain : 200.  Valid range is 0 to 100." },
                Check(xStream, State<XStreamServerState>(s => s.FineGain = 200)));
            // A restore protect time of 3 lies outside 0 to 1 and is reported alone.
            Assert.Equal(new[] { "Invalid restore protect time : 3.  Valid range is 0 to 1." },
                Check(xStream2, State<XStream2ServerState>(s => s.RestoreProtectTime = 3)));
        }

        [Fact]
        public void WrongSettingsAndUninitialisedCapabilitiesThrow()
        {
            var capabilities = Fill(new EDAcquisitionCapabilities());
            // FineGain is left unset on this object.
            var noFineGain = Fill(new XStreamCapabilities());

            Assert.Throws<ArgumentException>(() => capabilities.CheckState(State<EDServerState>(), new ServerState(), AcquisitionStates.Idle));
            Assert.Throws<ArgumentNullException>(() => capabilities.CheckState(State<EDServerState>(), null, AcquisitionStates.Idle));
            // With FineGain unset, the check throws InvalidOperationException even though both
            // states are identical.
            Assert.Throws<InvalidOperationException>(() => noFineGain.CheckState(State<XStreamServerState>(), State<XStreamServerState>(), AcquisitionStates.Idle));
        }
    }
}
