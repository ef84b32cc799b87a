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
        private static readonly DriftCorrectionServerCapabilities Capabilities = new DriftCorrectionServerCapabilities
        {
            CanUseServerState = new Capability<bool>(true),
            TotalOffsetX = new CapabilityRange<double>(-2, 2),
            TotalOffsetY = new CapabilityRange<double>(-1, 1),
        };

        [Fact]
        public void OffsetsInsideTheRangesPassAndAnXOffsetOutsideIsNamed()
        {
            var current = new DriftCorrectionServerState();

            Assert.True(Capabilities.CheckState(current, new DriftCorrectionServerState { TotalOffsetX = -2, TotalOffsetY = 1 }, AcquisitionStates.Acquiring).IsValid);

            var results = Capabilities.CheckState(current, new DriftCorrectionServerState { TotalOffsetX = 3 }, AcquisitionStates.Idle);

            Assert.Equal(new[] { "Invalid X offset : 3.  Valid range is -2 to 2." }, results.Select(r => r.Message));
            Assert.Equal("TotalOffsetX", results.Single().Key);
        }

        [Fact]
        public void NullOrWrongSettingsThrow()
        {
            Assert.Throws<ArgumentNullException>(() => Capabilities.CheckState(new DriftCorrectionServerState(), null, AcquisitionStates.Idle));
            Assert.Throws<ArgumentException>(() => Capabilities.CheckState(null, new DriftCorrectionServerState(), AcquisitionStates.Idle));
            Assert.Throws<InvalidOperationException>(() => new DriftCorrectionServerCapabilities().CheckState(
                new DriftCorrectionServerState(), new DriftCorrectionServerState(), AcquisitionStates.Idle));
        }
    }
}
