/*
 * Checks the exact log text that the ToString methods of several acquisition data types produce.
 * Each test builds an object, sets only some of its values and compares the whole string. Unset
 * values still appear, with their defaults, in the fixed field order each type prints.
 */
using System;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DriftCorrection;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD.Camera;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class LogTextTests
    {
        [Fact]
        public void BinningModeLeavesOutEmptyParts()
        {
            Assert.Equal("4 x 4 (320 x 240) Fast 60", new BinningMode(4, 4, new Size(320, 240), "Fast", 60).ToString());
            // A null size, a whitespace-only mode name and a zero frame rate are all left out, so
            // only the two binning factors remain.
            Assert.Equal("2 x 2", new BinningMode(2, 2, null, " ", 0).ToString());
        }

        [Fact]
        public void EbsdCameraStateNamesEachValue()
        {
            var state = new EBSDCameraServerState
            {
                BinningMode = new BinningMode(2, 2, null, null, 0),
                Gain = 1.5,
                ExposureTimeMilliseconds = 10,
                ImageFrames = 1,
                ImagesPerImageFrame = 2,
                ImageFrameUpdateInterval = 3,
                HorizontalTaps = 4,
                MinimumRepetitionTimeMilliseconds = 0.5,
            };

            // The fields not set here, such as DarkConditionEmulation and RegionOfInterestEnabled,
            // still print with their default False. The nested binning mode uses its own short
            // form inside the brackets.
            Assert.Equal("BinningMode(2 x 2), Gain(1.5), ExposureTimeMilliseconds(10), ImageFrames(1), ImagesPerImageFrame(2), "
                + "ImageFrameUpdateInterval(3), DarkConditionEmulation(False), HorizontalTaps(4), MinimumRepetitionTimeMilliseconds(0.5), "
                + "RegionOfInterestEnabled(False)", state.ToString());
        }

        [Fact]
        public void DriftCorrectionTextsNameEachValue()
        {
            var state = new DriftCorrectionServerState
            {
                ApplyDriftCorrectionOffsets = true,
                TotalOffsetX = 1.5,
                TotalOffsetY = -2,
                DriftPerSecondXLinearPrediction = 0.25,
            };

            // The property set as DriftPerSecondXLinearPrediction prints under the label
            // PredictiveLinearDriftPerSecondX. The Y prediction was never set and prints as 0. The
            // pairs are separated by single spaces, with no commas.
            Assert.Equal("ApplyDriftCorrectionOffsets: True TotalOffsetX: 1.5 TotalOffsetY: -2 PredictiveLinearDriftPerSecondX: 0.25 PredictiveLinearDriftPerSecondY: 0",
                state.ToString());
            // These labels have no space after the colon. The reason is glued to its label, so
            // Predicted becomes NotifyReasonPredicted.
            Assert.Equal("XDacOffsetApplied:1 YDacOffsetApplied:-2 ChordsRemaining:3 PixelsRemaining:4 NotifyReasonPredicted",
                new DriftNotificationEventArgs(1, -2, 3, 4, DriftNotificationReason.Predicted).ToString());
        }

        [Fact]
        public void EdProgressAndTerminationNameEachValue()
        {
            var progress = new EDProgress { LiveTime = TimeSpan.FromSeconds(90), RealTime = TimeSpan.FromSeconds(100), CountRate = 2000, DeadTimePercentage = 12.5 };
            var termination = new EDTerminationSettings { Mode = EDTerminationMode.LiveTime, TimeLimit = TimeSpan.FromSeconds(90) };

            // The times use the hours, minutes and seconds form, so 90 s prints as 00:01:30 and
            // 100 s as 00:01:40. The dead time gets a percent sign.
            Assert.Equal("Live=00:01:30, Real=00:01:40, Countrate=2000, DeadTime=12.5%", progress.ToString());
            // The time limit prints as a count of seconds, 90, followed by a unit tag, not as a
            // clock time.
            Assert.Equal("Termination mode: LiveTime, Time limit: 90 (s)", termination.ToString());
        }

        [Fact]
        public void RevisionAndSizeUseTheirShortForms()
        {
            Assert.Equal("3.12", new MajorMinorRevision(3, 12).ToString());
            Assert.Equal("640 x 480", new Size(640, 480).ToString());
        }
    }
}
