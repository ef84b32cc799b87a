/*
 * Tests the drift-correction server check: each offset in the requested state is checked against
 * its own range, and each failure carries the property name as its key. Null requested settings,
 * null current settings and capabilities with nothing set each throw a different exception type.
 */
using System;
using System.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DriftCorrection;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class DriftCorrectionServerCapabilitiesTests
    {
        /// <summary>
        /// X allows -2 to 2 and Y allows -1 to 1, so a value can fit one range and not the other.
        /// </summary>
        private static readonly DriftCorrectionServerCapabilities Capabilities = new DriftCorrectionServerCapabilities
        {
            CanUseServerState = new Capability<bool>(true),
            TotalOffsetX = new CapabilityRange<double>(-2, 2),
            TotalOffsetY = new CapabilityRange<double>(-1, 1),
        };

        [Fact]
        public void OffsetsInsideTheRangesPassAndOffsetsOutsideTheirOwnRangeAreNamed()
        {
            var current = new DriftCorrectionServerState();

            // The bounds are inclusive: X at -2 and Y at 1 pass, even while acquiring.
            Assert.True(Capabilities.CheckState(current, new DriftCorrectionServerState { TotalOffsetX = -2, TotalOffsetY = 1 }, AcquisitionStates.Acquiring).IsValid);

            // A Y offset of 2 lies inside the X range but outside its own.
            var results = Capabilities.CheckState(current, new DriftCorrectionServerState { TotalOffsetX = 3, TotalOffsetY = 2 }, AcquisitionStates.Idle);

            // Both failures are reported, X before Y, each keyed by its property name and naming
            // its own range.
            Assert.Equal(new[]
            {
                ("TotalOffsetX", "Invalid X offset : 3.  Valid range is -2 to 2."),
                ("TotalOffsetY", "Invalid Y offset : 2.  Valid range is -1 to 1."),
            }, results.Select(r => (r.Key, r.Message)));
        }

        [Fact]
        public void NullOrWrongSettingsThrow()
        {
            // A null requested state gives ArgumentNullException, while a null current state gives
            // ArgumentException instead.
            Assert.Throws<ArgumentNullException>(() => Capabilities.CheckState(new DriftCorrectionServerState(), null, AcquisitionStates.Idle));
            Assert.Throws<ArgumentException>(() => Capabilities.CheckState(null, new DriftCorrectionServerState(), AcquisitionStates.Idle));
            // A capabilities object with no ranges set throws InvalidOperationException rather
            // than reporting a result.
            Assert.Throws<InvalidOperationException>(() => new DriftCorrectionServerCapabilities().CheckState(
                new DriftCorrectionServerState(), new DriftCorrectionServerState(), AcquisitionStates.Idle));
        }
    }
}
