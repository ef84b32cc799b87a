/*
 * Tests the EBSD camera check against two listed binning modes, Fast and Fine, and against ranges
 * for exposure, gain and frames. Capabilities builds a fresh object on each call. State builds a
 * valid request in Fast mode and lets a lambda change it. Check runs CheckState from the default
 * State and returns the messages in order. Reported failures cover an unlisted mode, an exposure
 * out of range, dark condition emulation when unsupported or with more than one frame, and a mode
 * change while acquiring. A zero gain ratio, settings of the base type and a null current state
 * throw instead.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD.Camera;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class EBSDCameraAcquisitionCapabilitiesTests
    {
        private static readonly BinningMode Fast = new BinningMode(4, 4, new Size(320, 240), "Fast", 60);
        private static readonly BinningMode Fine = new BinningMode(1, 1, new Size(1280, 960), "Fine", 10);

        /// <summary>
        /// Built fresh on each call, so a fact that changes GainRatio cannot affect the others;
        /// BinningMode and DarkConditionEmulation are WhenIdle, which makes changing them while
        /// acquiring refused.
        /// </summary>
        private static EBSDCameraAcquisitionCapabilities Capabilities(bool darkConditionEmulation = false)
        {
            return new EBSDCameraAcquisitionCapabilities
            {
                BinningMode = new CapabilityList<BinningMode>(WriteAccess.WhenIdle) { Fast, Fine },
                DarkConditionEmulation = new Capability<bool>(darkConditionEmulation, WriteAccess.WhenIdle),
                ExposureTimeMilliseconds = new CapabilityRange<double>(1, 100),
                Gain = new CapabilityRange<int>(0, 10),
                GainRatio = 1,
                HorizontalTaps = 1,
                VerticalTaps = 1,
                ImageFrames = new CapabilityRange<int>(1, 10),
                ImagesPerImageFrame = new CapabilityRange<int>(1, 10),
                ImageFrameUpdateInterval = new CapabilityRange<int>(1, 10),
                MaximumImageSize = new Capability<Size>(new Size(1280, 960)),
            };
        }

        /// <summary>
        /// Fast mode, exposure 10, gain 2 and one frame all lie inside the capabilities, so State()
        /// with no change passes.
        /// </summary>
        private static EBSDCameraServerState State(Action<EBSDCameraServerState> change = null)
        {
            var state = new EBSDCameraServerState
            {
                BinningMode = Fast,
                ExposureTimeMilliseconds = 10,
                Gain = 2,
                ImageFrames = 1,
                ImagesPerImageFrame = 1,
                ImageFrameUpdateInterval = 1,
            };
            // The change runs after the defaults, so it overrides them.
            change?.Invoke(state);
            return state;
        }

        private static string[] Check(EBSDCameraServerState newState, AcquisitionStates acquisitionState = AcquisitionStates.Idle, bool darkConditionEmulation = false)
        {
            // The current state is always the default State(), so requesting Fine counts as a
            // change from Fast.
            return Capabilities(darkConditionEmulation).CheckState(State(), newState, acquisitionState).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void ValidRequestPassesAndAnUnlistedBinningModeIsReported()
        {
            Assert.Empty(Check(State(s => s.BinningMode = Fine)));

            // The list holds only Fast and Fine, so a third mode fails even though each of its
            // values looks ordinary; the message prints all five constructor values.
            var results = Check(State(s => s.BinningMode = new BinningMode(2, 2, new Size(640, 480), "Medium", 30)));

            Assert.Equal(new[] { "Invalid camera mode : 2 x 2 (640 x 480) Medium 30." }, results);
        }

        [Fact]
        public void ExposureOutOfRangeIsReported()
        {
            Assert.Equal(new[] { "Invalid exposure time : 200.  Valid range is 1 to 100." },
                Check(State(s => s.ExposureTimeMilliseconds = 200)));
        }

        [Fact]
        public void DarkConditionEmulationMustBeSupportedAndTakesOneFrame()
        {
            // With the emulation capability false, a request that enables it is refused.
            Assert.Equal(new[] { "Dark condition emulation not supported." },
                Check(State(s => s.DarkConditionEmulation = true)));

            // With emulation supported, enabling it with two image frames is still refused,
            // although 2 lies within the 1 to 10 frame range.
            Assert.Equal(new[] { "Can only request one image frame when dark condition emulation is enabled." },
                Check(State(s => { s.DarkConditionEmulation = true; s.ImageFrames = 2; }), darkConditionEmulation: true));
        }

        [Fact]
        public void BinningModeChangeWhileAcquiringIsRefusedByName()
        {
            // Fine differs from the current Fast, and the list is WhenIdle, so the change is
            // refused while acquiring and the property is named.
            Assert.Equal(new[] { "Cannot change the requested property at this time.  Property : BinningMode." },
                Check(State(s => s.BinningMode = Fine), AcquisitionStates.Acquiring));
        }

        [Fact]
        public void UninitialisedCapabilitiesAndWrongSettingsThrow()
        {
            var capabilities = Capabilities();
            // With GainRatio set to 0, the check throws InvalidOperationException instead of
            // returning results.
            capabilities.GainRatio = 0;

            Assert.Throws<InvalidOperationException>(() => capabilities.CheckState(State(), State(), AcquisitionStates.Idle));
            // A plain ServerState is not an EBSDCameraServerState, so the check throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => Capabilities().CheckState(State(), new ServerState(), AcquisitionStates.Idle));
            Assert.Throws<ArgumentNullException>(() => Capabilities().CheckState(null, State(), AcquisitionStates.Idle));
        }
    }
}
