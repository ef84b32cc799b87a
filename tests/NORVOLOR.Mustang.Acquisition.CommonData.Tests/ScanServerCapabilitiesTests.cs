using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan;
using NORVOLOR.Mustang.Acquisition.CommonData.Management.RegionOfInterest;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class ScanServerCapabilitiesTests
    {
        private static ScanServerCapabilities Capabilities(PixelSizeCapabilityType pixelSizeType = PixelSizeCapabilityType.Range)
        {
            return new ScanServerCapabilities
            {
                CanPauseAndResume = new Capability<bool>(true),
                DwellMicroseconds = new CapabilityRange<double>(1, 100),
                MainsSync = new Capability<bool>(false),
                MaximumNumberOfChords = new Capability<int>(2),
                PixelSizeType = new Capability<PixelSizeCapabilityType>(pixelSizeType),
                PixelSizeRange = new CapabilityRange<double>(0.5, 8),
                PixelSizeList = new CapabilityList<double> { 1, 2, 4 },
            };
        }

        private static ScanServerState State(Action<ScanServerState> change = null)
        {
            var state = new ScanServerState();
            state.ScanSettings.PixelSize = 1;
            state.ScanSettings.FrameCount = 1;
            state.ScanSettings.DwellMicroseconds = 10;
            state.Calibration.Flyback = 1;
            change?.Invoke(state);
            return state;
        }

        private static ValidationResults Check(ScanServerState newState, ScanServerCapabilities capabilities = null)
        {
            return (capabilities ?? Capabilities()).CheckState(State(), newState, AcquisitionStates.Idle);
        }

        private static string[] Messages(ValidationResults results)
        {
            return results.Select(r => r.Message).ToArray();
        }

        [Fact]
        public void ValidRequestPassesAndInvalidOneIsReported()
        {
            Assert.True(Check(State()).IsValid);

            var results = Check(State(s => s.ScanSettings.DwellMicroseconds = 500));

            Assert.Equal(new[] { "Invalid dwell time : 500.  Valid range is 1 to 100." }, Messages(results));
        }
    }
}
