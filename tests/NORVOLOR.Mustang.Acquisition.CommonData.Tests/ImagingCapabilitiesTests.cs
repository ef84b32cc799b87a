/*
 * Tests the FSD and MICS imaging checks. FsdCapabilities gives each channel and math channel its
 * own upper limit and sets the configuration ranges. FsdState builds one channel, one math channel
 * and one configuration, lets a lambda change them, and repeats the same channel object in every
 * slot. CheckFsd checks a requested state against the default state and returns the messages.
 * Channel parts, math channels and configuration are reported in that order, and the channel and
 * math channel counts must match the capabilities. MICS capabilities are tried here only for
 * channel count and for the exceptions they throw.
 */
using System;
using System.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Imaging.Mics;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    /// <summary>
    /// The FSD and MICS imaging server checks, which share the channel check of ImageServerCapabilities.
    /// </summary>
    public class ImagingCapabilitiesTests
    {
        /// <summary>
        /// Each channel and math channel has its own upper limit (pedestal 100, 150; denominator
        /// 16, 8), so a result can only come from the channel whose limit it names.
        /// </summary>
        private static FSDServerCapabilities FsdCapabilities(int channels = 2, int mathChannels = 2)
        {
            // The counts passed in set up the channel and math channel slots filled below; channel
            // entries need a cast to FSDChannelCapabilities before their FSD ranges can be set.
            var capabilities = new FSDServerCapabilities(channels, mathChannels);
            for (int i = 0; i < channels; ++i)
            {
                var channel = (FSDChannelCapabilities)capabilities.ChannelCapabilities[i];
                channel.AnalogueGain = new CapabilityList<short> { 1, 2 };
                channel.AnalogueOffset = new CapabilityRange<double>(-1, 1);
                channel.DigitalGain = new CapabilityRange<int>(1, 8);
                channel.Numerator = new CapabilityRange<sbyte>(1, 4);
                // Channel 0 allows a pedestal up to 100 and channel 1 up to 150.
                channel.Pedestal = new CapabilityRange<int>(0, 100 + 50 * i);
            }

            for (int i = 0; i < mathChannels; ++i)
            {
                // For math channel 0, 16 >> 0 gives a denominator limit of 16; for math channel 1,
                // 16 >> 1 gives 8.
                capabilities.MathChannelCapabilities[i].Denominator = new CapabilityRange<ushort>(1, (ushort)(16 >> i));
            }

            var configuration = capabilities.ConfigurationCapabilities;
            configuration.AcquisitionMode = new CapabilityList<FSDAcquisitionMode> { FSDAcquisitionMode.CasMaster };
            configuration.AnalogueLevel = new CapabilityRange<double>(0, 5);
            configuration.Height = new CapabilityRange<ushort>(1, 1024);
            configuration.Width = new CapabilityRange<ushort>(1, 1024);
            configuration.PreampBiasVoltage = new CapabilityRange<double>(0, 10);
            configuration.Route = new CapabilityList<FSDTestRoute> { FSDTestRoute.None };
            return capabilities;
        }

        private static FSDServerState FsdState(Action<FSDChannelState, FSDMathChannelState, FSDConfiguration> change = null, int channels = 2, int mathChannels = 2)
        {
            // Gain 1 is listed, digital gain and numerator of 1 are their lowest allowed values,
            // and the pedestal left at 0 is in range.
            var channel = new FSDChannelState { AnalogueGain = 1, DigitalGain = 1, Numerator = 1 };
            var mathChannel = new FSDMathChannelState { Denominator = 1 };
            var configuration = new FSDConfiguration { AcquisitionMode = FSDAcquisitionMode.CasMaster, Height = 512, Width = 512, Route = FSDTestRoute.None };
            change?.Invoke(channel, mathChannel, configuration);

            // Enumerable.Repeat puts the same object in every slot, so one change reaches all
            // channels.
            var state = new FSDServerState(Enumerable.Repeat(channel, channels).ToArray(), Enumerable.Repeat(mathChannel, mathChannels).ToArray());
            state.ConfigurationData = configuration;
            return state;
        }

        private static string[] CheckFsd(FSDServerState newState, AcquisitionStates acquisitionState = AcquisitionStates.Idle)
        {
            // The current state is always the default, so any changed value counts as a change
            // when write access is judged.
            return FsdCapabilities().CheckState(FsdState(), newState, acquisitionState).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void ValidFsdStatePassesAndEachPartIsChecked()
        {
            Assert.Empty(CheckFsd(FsdState()));

            var results = CheckFsd(FsdState((channel, mathChannel, configuration) =>
            {
                // A pedestal of 120 exceeds channel 0's limit of 100 but not channel 1's 150, and
                // a denominator of 12 exceeds math channel 1's 8 but not math channel 0's 16, so
                // each gives one message; a width of 2000 exceeds 1024.
                channel.Pedestal = 120;
                mathChannel.Denominator = 12;
                configuration.Width = 2000;
            }));

            Assert.Equal(new[]
            {
                "Invalid pedestal : 120.Valid range is 0 to 100.",
                "Invalid denominator : 12.  Valid range is 1 to 8.",
                "Invalid width : 2000.  Valid range is 1 to 1024.",
            }, results);
        }

        [Fact]
        public void WrongNumbersOfChannelsAndMathChannelsAreReported()
        {
            // Three channels against two available give only the count message, not per-channel
            // messages.
            Assert.Equal(new[] { "Invalid number of channels : 3.  There are 2 channels available." }, CheckFsd(FsdState(channels: 3)));
            // A state with no math channels, checked against two available, is reported with a
            // count of 0.
            Assert.Equal(new[] { "Invalid number of math channels : 0.  There are 2 math channels available." }, CheckFsd(NoMathChannels()));
        }

        [Fact]
        public void NoMathChannelsPassAgainstAServerWithNone()
        {
            // With no math channel capabilities, a state whose MathChannels is null passes.
            Assert.True(FsdCapabilities(mathChannels: 0).CheckState(NoMathChannels(), NoMathChannels(), AcquisitionStates.Idle).IsValid);
        }

        /// <summary>
        /// A valid state built without math channels, which leaves MathChannels null.
        /// </summary>
        private static FSDServerState NoMathChannels()
        {
            // Built with the channels-only constructor; Cast is needed to get FSDChannelState
            // items back from Channels.
            var state = new FSDServerState(FsdState().Channels.Cast<FSDChannelState>().ToArray());
            state.ConfigurationData = FsdState().ConfigurationData;
            return state;
        }

        [Fact]
        public void FsdConfigurationChangeIsRefusedWhileAcquiring()
        {
            // Width 256 lies within its range, so the refusal comes only from changing 512 while
            // acquiring, and the message names Width.
            Assert.Equal(new[] { "Cannot change the requested property at this time.  Property : Width." },
                CheckFsd(FsdState((channel, mathChannel, configuration) => configuration.Width = 256), AcquisitionStates.Acquiring));
        }

        [Fact]
        public void FsdSettingsOfAnotherTypeThrow()
        {
            var micsState = new MicsImageServerState(2);

            // An FSDConfiguration given as the requested settings is not an FSD server state, so
            // the check throws ArgumentException.
            Assert.Throws<ArgumentException>(() => FsdCapabilities().CheckState(FsdState(), new FSDConfiguration(), AcquisitionStates.Idle));
            // MICS states checked against FSD capabilities throw ArgumentException too.
            Assert.Throws<ArgumentException>(() => FsdCapabilities().CheckState(micsState, micsState, AcquisitionStates.Idle));
            Assert.Throws<ArgumentNullException>(() => FsdCapabilities().CheckState(FsdState(), null, AcquisitionStates.Idle));
        }

        [Fact]
        public void MicsStateMustHaveTheCapabilitiesChannelCount()
        {
            var capabilities = new MicsImageServerCapabilities(2);

            // States with the same channel count as the capabilities pass.
            Assert.True(capabilities.CheckState(new MicsImageServerState(2), new MicsImageServerState(2), AcquisitionStates.Idle).IsValid);
            Assert.Equal(new[] { "Invalid number of channels : 1.  There are 2 channels available." },
                capabilities.CheckState(new MicsImageServerState(2), new MicsImageServerState(1), AcquisitionStates.Idle).Select(r => r.Message));
        }

        [Fact]
        public void MicsSettingsOfAnotherTypeOrUninitialisedCapabilitiesThrow()
        {
            var micsState = new MicsImageServerState(1);

            // Given FSD settings, MICS capabilities throw InvalidOperationException, where FSD
            // capabilities given MICS settings throw ArgumentException.
            Assert.Throws<InvalidOperationException>(() => new MicsImageServerCapabilities(1).CheckState(micsState, FsdState(), AcquisitionStates.Idle));
            // Capabilities made with the parameterless constructor throw InvalidOperationException
            // even for two identical states.
            Assert.Throws<InvalidOperationException>(() => new MicsImageServerCapabilities().CheckState(micsState, micsState, AcquisitionStates.Idle));
        }
    }
}
