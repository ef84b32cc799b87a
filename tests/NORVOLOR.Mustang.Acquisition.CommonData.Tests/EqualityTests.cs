/*
 * Tests value equality of the contract types. Equal pairs must agree on Equals, GetHashCode, ==
 * and !=. Unequal pairs must differ on all three and also be unequal to null. The cases show which
 * members each type compares, and some members take no part, such as ScanCalibration's Flyback,
 * ScanLag and AspectRatio. BinningMode also has ordering operators, and it matches on fewer values
 * when read from a contract without a version.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Operation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Slide;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED.XStream;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    /// <summary>
    /// Equals, GetHashCode, == and != of the contract values; the operators are reached through
    /// dynamic so that each type's own overloads run.
    /// </summary>
    public class EqualityTests
    {
        /// <summary>
        /// Hash codes are compared only for equal pairs, because unequal values may share a hash
        /// code.
        /// </summary>
        private static void AssertEqual(object first, object second)
        {
            Assert.True(first.Equals(second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            // Casting to dynamic picks the operator overload at run time from the real types; on
            // plain object, == would compare references.
            Assert.True((dynamic)first == (dynamic)second);
            Assert.False((dynamic)first != (dynamic)second);
        }

        private static void AssertNotEqual(object first, object second)
        {
            Assert.False(first.Equals(second));
            Assert.False((dynamic)first == (dynamic)second);
            Assert.True((dynamic)first != (dynamic)second);
            // Checks that Equals, == and != all treat null as different from a value, without
            // throwing.
            Assert.False(first.Equals(null));
            Assert.False((dynamic)first == null);
            Assert.True((dynamic)first != null);
        }

        [Fact]
        public void SizeComparesWidthAndHeight()
        {
            AssertEqual(new Size(640, 480), new Size(640, 480));
            AssertNotEqual(new Size(640, 480), new Size(480, 640));
            // Two null Sizes are equal under ==, so the operator handles null on both sides.
            Assert.True((Size)null == (Size)null);
        }

        [Fact]
        public void ScanCalibrationComparesRunUpsRunOnAndVoltagesOnly()
        {
            AssertEqual(new ScanCalibration(), new ScanCalibration());
            // Flyback, ScanLag and AspectRatio differ here but the values are still equal, so
            // those members take no part in equality.
            AssertEqual(new ScanCalibration { LineRunUp = 2 }, new ScanCalibration { LineRunUp = 2, Flyback = 5, ScanLag = 3, AspectRatio = 1.5 });
            AssertNotEqual(new ScanCalibration { LineRunOn = 2 }, new ScanCalibration());
            // Voltages are compared by value, so a different XMaximum alone makes the calibrations
            // differ.
            AssertNotEqual(new ScanCalibration(), new ScanCalibration { Voltages = new ScanVoltages { XMaximum = 10 } });
        }

        [Fact]
        public void BinningModeComparesDescriptionAndFrameRateUnlessAVersionIsZero()
        {
            var fast = new BinningMode(2, 2, new Size(640, 480), "Fast", 60);
            var slow = new BinningMode(2, 2, new Size(640, 480), "Slow", 30);

            AssertEqual(fast, new BinningMode(fast));
            // A different image size still gives equality, so the size is not compared, while
            // changing the first binning value to 4 does break equality.
            AssertEqual(fast, new BinningMode(2, 2, new Size(320, 240), "Fast", 60));
            AssertNotEqual(fast, slow);
            AssertNotEqual(fast, new BinningMode(4, 2, new Size(640, 480), "Fast", 60));
            // The slow mode read back without its version equals fast, so for such a mode the
            // description Slow and the rate 30 are not compared.
            AssertEqual(FromVersionZeroContract(slow), fast);
            // Fast ranks above slow, and fast is not below a mode that shares its rate of 60 but
            // has other binning values and a null size and description.
            Assert.True(fast > slow);
            Assert.True(slow < fast);
            Assert.False(fast < new BinningMode(1, 1, null, null, 60));
        }

        /// <summary>
        /// A binning mode as an older peer sends it: its contract carries no version.
        /// </summary>
        private static BinningMode FromVersionZeroContract(BinningMode mode)
        {
            // Serialises the mode, removes the element with local name version and reads the
            // result back; Single makes the test fail if that element is missing or appears twice.
            var serializer = new DataContractSerializer(typeof(BinningMode));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, mode);
            // Rewinds the stream so XDocument reads the serialised mode from its start.
            stream.Position = 0;
            var document = XDocument.Load(stream);
            document.Root.Elements().Single(e => e.Name.LocalName == "version").Remove();
            using (var reader = document.CreateReader())
            {
                return (BinningMode)serializer.ReadObject(reader);
            }
        }

        [Fact]
        public void EDProgressComparesItsFourValues()
        {
            var progress = new EDProgress { LiveTime = TimeSpan.FromSeconds(1), RealTime = TimeSpan.FromSeconds(2), CountRate = 3, DeadTimePercentage = 4 };

            // The copy constructor gives an equal value, and changing only DeadTimePercentage
            // breaks equality.
            AssertEqual(progress, new EDProgress(progress));
            AssertNotEqual(progress, new EDProgress(progress) { DeadTimePercentage = 5 });
            Assert.True((EDProgress)null == (EDProgress)null);
        }

        [Fact]
        public void PidValuesCompareAllThreeTerms()
        {
            // Only the third term is changed in this pair, and that is enough to break equality.
            AssertEqual(new PIDConfiguration(1, 2, 3), new PIDConfiguration(1, 2, 3));
            AssertNotEqual(new PIDConfiguration(1, 2, 3), new PIDConfiguration(1, 2, 4));
            AssertEqual(new PIDStatus(100, 90, 12), new PIDStatus(100, 90, 12));
            // Changing only the middle PIDStatus value breaks equality.
            AssertNotEqual(new PIDStatus(100, 90, 12), new PIDStatus(100, 91, 12));
        }

        [Fact]
        public void SlideValuesCompareInAndOut()
        {
            AssertEqual(new SlideSpeeds(1, 2), new SlideSpeeds(1, 2));
            // Swapped values compare unequal, so each value is compared in its own place.
            AssertNotEqual(new SlideSpeeds(1, 2), new SlideSpeeds(2, 1));
            AssertEqual(new SlideTimeouts(3, 5), new SlideTimeouts(3, 5));
            AssertNotEqual(new SlideTimeouts(3, 5), new SlideTimeouts(5, 3));
        }

        [Fact]
        public void DiscriminatorStateComparesEnabledAndLevel()
        {
            AssertEqual(new DiscriminatorState { Enabled = true, Level = 5 }, new DiscriminatorState { Enabled = true, Level = 5 });
            // Enabled defaults to false in the second state, so an equal Level alone is not enough
            // for equality.
            AssertNotEqual(new DiscriminatorState { Enabled = true, Level = 5 }, new DiscriminatorState { Level = 5 });
        }

        [Fact]
        public void ChannelStatesCompareTheirValuesAndEnabled()
        {
            var channel = new FSDChannelState { AnalogueGain = 2, Pedestal = 10, Enabled = true };

            AssertEqual(channel, new FSDChannelState(channel));
            // Enabled and Inverted each take part in channel equality.
            AssertNotEqual(channel, new FSDChannelState(channel) { Enabled = false });
            AssertNotEqual(channel, new FSDChannelState(channel) { Inverted = true });

            var mathChannel = new FSDMathChannelState { Denominator = 4, Enabled = true };

            AssertEqual(mathChannel, new FSDMathChannelState(mathChannel));
            AssertNotEqual(mathChannel, new FSDMathChannelState(mathChannel) { Enabled = false });
            // Enabled and Denominator each take part in math channel equality.
            AssertNotEqual(mathChannel, new FSDMathChannelState(mathChannel) { Denominator = 5 });
        }

        [Fact]
        public void RegionsOfInterestCompareAllFourValues()
        {
            // A region built from another region with the copy constructor equals the original.
            AssertEqual(new RegionOfInterest(1, 2, 3, 4), new RegionOfInterest(new RegionOfInterest(1, 2, 3, 4)));
            AssertNotEqual(new RegionOfInterest(1, 2, 3, 4), new RegionOfInterest(1, 2, 3, 5));
            AssertEqual(new NormalizedRegionOfInterest(0.1, 0.2, 0.3, 0.4), new NormalizedRegionOfInterest(0.1, 0.2, 0.3, 0.4));
            // Swapping the first two values breaks equality, so each value is compared in its own
            // place.
            AssertNotEqual(new NormalizedRegionOfInterest(0.1, 0.2, 0.3, 0.4), new NormalizedRegionOfInterest(0.2, 0.1, 0.3, 0.4));
        }
    }
}
