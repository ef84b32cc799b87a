/*
 * Checks how the scan server's capabilities validate a requested state against the current one
 * while acquisition is idle. The helpers build one capability set and one baseline state that
 * passes. Each test changes a few settings and compares the exact validation messages, in the
 * order they are reported. Capabilities that are left uninitialised, and a current state of the
 * wrong kind, throw instead of being reported.
 */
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
        /// <summary>
        /// Dwell 1 to 100, at most two chords, no mains sync, and pixel sizes 0.5 to 8 or the list
        /// 1, 2, 4. The flag decides which pixel size rule applies.
        /// </summary>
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

        /// <summary>
        /// These four values make a state that passes with the default capabilities. The optional
        /// change runs last, so a test only alters what it checks.
        /// </summary>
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

        /// <summary>
        /// The current state is always a fresh baseline, so only the new state's values decide the
        /// result.
        /// </summary>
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

            // The message reports the value and the allowed range, with two spaces before the
            // range.
            Assert.Equal(new[] { "Invalid dwell time : 500.  Valid range is 1 to 100." }, Messages(results));
        }

        [Fact]
        public void ChordsAndOffsetAreCheckedOnlyWhenPresent()
        {
            // Two chords equals the maximum, so it passes. The Y of 1 is accepted as an offset
            // coordinate.
            Assert.True(Check(State(s =>
            {
                s.ScanSettings.Chords = new ChordList { new Chord(), new Chord() };
                s.ScanSettings.Offset = new Point { X = 0, Y = 1 };
            })).IsValid);

            var tooManyChords = Check(State(s => s.ScanSettings.Chords = new ChordList { new Chord(), new Chord(), new Chord() }));
            // X = 2 is reported. Of the two coordinates, only the failing one appears in the
            // message.
            var offsetOutside = Check(State(s => s.ScanSettings.Offset = new Point { X = 2, Y = 0.5 }));

            Assert.Contains("Invalid number of chords : 3.  A maximum of 2 chords can be scanned.", Messages(tooManyChords));
            Assert.Contains("Invalid coordinate: 2.", Messages(offsetOutside));
        }

        [Fact]
        public void PixelSizeIsCheckedAgainstTheRangeWhenTheRangeFlagIsSetElseAgainstTheList()
        {
            // With both flags set the range wins: 9 is outside 0.5 to 8, and the list is not
            // consulted.
            var outsideRange = Check(State(s => s.ScanSettings.PixelSize = 9),
                Capabilities(PixelSizeCapabilityType.Range | PixelSizeCapabilityType.List));
            // 3 lies in the range, but with only the List flag it must be one of 1, 2 or 4. The
            // message then carries no range text.
            var inRangeButNotListed = Check(State(s => s.ScanSettings.PixelSize = 3), Capabilities(PixelSizeCapabilityType.List));

            Assert.Equal(new[] { "Invalid pixel size: 9.  Valid range is 0.5 to 8." }, Messages(outsideRange));
            Assert.Equal(new[] { "Invalid pixel size: 3." }, Messages(inRangeButNotListed));
        }

        [Fact]
        public void FrameCountFlybackAndMainsSyncAreReported()
        {
            var results = Check(State(s =>
            {
                s.ScanSettings.FrameCount = 0;
                s.Calibration.Flyback = 0;
                s.ScanSettings.MainsSync = true;
            }));

            // All three faults are reported together, in this fixed order, not only the first one.
            Assert.Equal(new[] { "Invalid frame count 0.", "Invalid flyback 0.", "Mains sync not supported." }, Messages(results));
        }

        [Fact]
        public void UninitialisedCapabilitiesAndWrongSettingsThrow()
        {
            var noChords = Capabilities();
            noChords.MaximumNumberOfChords = new Capability<int>(0);
            var listFlagWithoutList = Capabilities(PixelSizeCapabilityType.List);
            listFlagWithoutList.PixelSizeList = null;

            // A chord maximum of 0 counts as an uninitialised capability and throws. It is not
            // reported as a validation message.
            Assert.Throws<InvalidOperationException>(() => Check(State(), noChords));
            // The List flag with no list to check against also throws.
            Assert.Throws<InvalidOperationException>(() => Check(State(), listFlagWithoutList));
            // A plain ScanDetails passed where the current state goes is rejected as a bad
            // argument.
            Assert.Throws<ArgumentException>(() => Capabilities().CheckState(new ScanDetails(), State(), AcquisitionStates.Idle));
        }
    }
}
