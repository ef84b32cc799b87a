/*
 * Tests the synchronization-mode and pause-reason checks against one shared capabilities object.
 * That object supports the None and SyncWithScan flags and lists only the User pause reason. Each
 * check returns results whose IsValid is true on success, and whose messages are compared word for
 * word on failure. A capabilities object with no pause reason list makes the pause check throw
 * rather than report a result.
 */
using System;
using System.Linq;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.Management.Acquisition;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    /// <summary>
    /// The synchronization mode and pause reason checks that every acquisition capabilities object inherits.
    /// </summary>
    public class AcquisitionCapabilitiesTests
    {
        /// <summary>
        /// Shared by every fact and never changed by them, so the order the facts run in does not
        /// matter.
        /// </summary>
        private static readonly PausableAcquisitionCapabilities Capabilities = new PausableAcquisitionCapabilities
        {
            SynchronizationMode = new Capability<SynchronizationMode>(SynchronizationMode.None | SynchronizationMode.SyncWithScan),
            PauseReason = new CapabilityList<PauseReason> { PauseReason.User },
        };

        [Fact]
        public void SupportedSynchronizationModePassesAndUnsupportedOrZeroModeFails()
        {
            // A request made of supported flags passes, whether it asks for one flag or for both
            // together.
            Assert.True(Capabilities.CheckSynchronization(SynchronizationMode.SyncWithScan).IsValid);
            Assert.True(Capabilities.CheckSynchronization(SynchronizationMode.None | SynchronizationMode.SyncWithScan).IsValid);

            // Adding the Slave flag to a supported flag still fails, and so does Unknown; each
            // case gives exactly one message.
            foreach (var mode in new[] { SynchronizationMode.SyncWithScan | SynchronizationMode.Slave, SynchronizationMode.Unknown })
            {
                Assert.Equal(new[] { "The synchronization mode is not supported." },
                    Capabilities.CheckSynchronization(mode).Select(r => r.Message));
            }
        }

        [Fact]
        public void ListedPauseReasonPassesAndAnotherFails()
        {
            Assert.True(Capabilities.CheckPauseReason(PauseReason.User).IsValid);
            // The refused reason appears in the message under its enum name.
            Assert.Equal(new[] { "The requested pause reason is not supported : DriftCorrection." },
                Capabilities.CheckPauseReason(PauseReason.DriftCorrection).Select(r => r.Message));
        }

        [Fact]
        public void PauseReasonCheckWithoutAListThrows()
        {
            // PauseReason is left unset here, so the check has no list to look in.
            Assert.Throws<InvalidOperationException>(() => new PausableAcquisitionCapabilities().CheckPauseReason(PauseReason.User));
        }
    }
}
