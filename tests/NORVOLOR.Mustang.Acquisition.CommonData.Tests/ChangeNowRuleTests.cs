/*
 * Tests when a requested change may be applied, judged by the write access of the property's
 * capability and the current acquisition state. Each case builds ED capabilities whose energy
 * range lists 10 and 20. It checks a current state with energy range 10 against a requested state
 * holding a new value, and returns the messages of CheckState. A refusal names the property.
 * Asking for the value already held is not refused in any case tried here.
 */
using System.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    /// <summary>
    /// The change-now rule, seen through the ED check of its energy range (current value 10).
    /// </summary>
    public class ChangeNowRuleTests
    {
        /// <summary>
        /// The text has two spaces after the first sentence, and messages are compared exactly.
        /// </summary>
        private const string Refusal = "Cannot change the requested property at this time.  Property : EnergyRange.";

        /// <summary>
        /// Fill sets the other ED capabilities so that only the energy range can fail; its energy
        /// range is then replaced with one carrying the given write access.
        /// </summary>
        private static string[] Change(WriteAccess writeAccess, AcquisitionStates acquisitionState, int newEnergyRange = 20)
        {
            var capabilities = EDAcquisitionCapabilitiesTests.Fill(new EDAcquisitionCapabilities());
            capabilities.EnergyRange = new CapabilityList<int>(writeAccess) { 10, 20 };
            var current = EDAcquisitionCapabilitiesTests.State<EDServerState>();
            var requested = EDAcquisitionCapabilitiesTests.State<EDServerState>(s => s.EnergyRange = newEnergyRange);

            return capabilities.CheckState(current, requested, acquisitionState).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void WhenIdleAcceptsAChangeWhenIdleAndRefusesItWhileAcquiring()
        {
            // WhenIdle lets the change through in Idle only.
            Assert.Empty(Change(WriteAccess.WhenIdle, AcquisitionStates.Idle));
            Assert.Equal(new[] { Refusal }, Change(WriteAccess.WhenIdle, AcquisitionStates.Acquiring));
        }

        [Fact]
        public void WhenAcquiringAndAnyStateAcceptAChangeWhileAcquiring()
        {
            Assert.Empty(Change(WriteAccess.WhenAcquiring, AcquisitionStates.Acquiring));
            Assert.Empty(Change(WriteAccess.AnyState, AcquisitionStates.Acquiring));
            // AnyState passes in all three acquisition states tried.
            Assert.Empty(Change(WriteAccess.AnyState, AcquisitionStates.Paused));
            Assert.Empty(Change(WriteAccess.AnyState, AcquisitionStates.Idle));
        }

        [Fact]
        public void WhenPausedAcceptsAChangeWhilePausedAndRefusesItWhileAcquiring()
        {
            Assert.Empty(Change(WriteAccess.WhenPaused, AcquisitionStates.Paused));
            Assert.Equal(new[] { Refusal }, Change(WriteAccess.WhenPaused, AcquisitionStates.Acquiring));
        }

        [Fact]
        public void NoneRefusesEveryChange()
        {
            // None refuses the change both in Idle and while acquiring.
            Assert.Equal(new[] { Refusal }, Change(WriteAccess.None, AcquisitionStates.Idle));
            Assert.Equal(new[] { Refusal }, Change(WriteAccess.None, AcquisitionStates.Acquiring));
        }

        [Fact]
        public void AnUnchangedValuePassesInEveryState()
        {
            // With 10 requested, the value equals the current one, so even None while acquiring
            // gives no result.
            Assert.Empty(Change(WriteAccess.None, AcquisitionStates.Acquiring, newEnergyRange: 10));
            Assert.Empty(Change(WriteAccess.WhenIdle, AcquisitionStates.Paused, newEnergyRange: 10));
        }
    }
}
