/*
 * Builds capability descriptions for a scan generator and an EBSD camera, then asks each to judge
 * a requested state against a current one, and prints what comes back. Each check passes three
 * things to CheckState: the current state, a new state and an acquisition state. CheckState
 * returns a ValidationResults. The state factories fix every setting but one, so each pair of
 * requests differs in one value only: the dwell time for the scan, and the binning mode or the
 * acquisition state for the camera. Print turns each ValidationResults into console lines.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD.Camera;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Example
{
    /// <summary>
    /// Does a server's part: describes a scan generator and an EBSD camera, then checks a valid
    /// and an invalid requested state for each and prints the outcome.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var scanCapabilities = new ScanServerCapabilities
            {
                CanPauseAndResume = new Capability<bool>(true),
                DwellMicroseconds = new CapabilityRange<double>(0.5, 1000),
                MainsSync = new Capability<bool>(false),
                MaximumNumberOfChords = new Capability<int>(16),
                PixelSizeType = new Capability<PixelSizeCapabilityType>(PixelSizeCapabilityType.Range),
                PixelSizeRange = new CapabilityRange<double>(0.1, 10),
            };
            // The current state stays at a 10 us dwell for both requests. The first request asks
            // for no change, and the second asks for 5000 us, which lies above the 1000 us top of
            // the dwell range declared above.
            var currentScan = ScanState(10);
            Print("Scan, dwell 10 us", scanCapabilities.CheckState(currentScan, ScanState(10), AcquisitionStates.Idle));
            Print("Scan, dwell 5000 us", scanCapabilities.CheckState(currentScan, ScanState(5000), AcquisitionStates.Idle));

            // The two modes differ in binning, image size and last argument, and fine's 1280 by
            // 960 equals the maximum image size declared below.
            var fast = new BinningMode(4, 4, new Size(320, 240), "Fast", 60);
            var fine = new BinningMode(1, 1, new Size(1280, 960), "Fine", 10);
            var cameraCapabilities = new EBSDCameraAcquisitionCapabilities
            {
                BinningMode = new CapabilityList<BinningMode>(WriteAccess.WhenIdle) { fast, fine },
                DarkConditionEmulation = new Capability<bool>(false),
                ExposureTimeMilliseconds = new CapabilityRange<double>(1, 500),
                Gain = new CapabilityRange<int>(0, 10),
                GainRatio = 1,
                HorizontalTaps = 1,
                VerticalTaps = 1,
                ImageFrames = new CapabilityRange<int>(1, 100),
                ImagesPerImageFrame = new CapabilityRange<int>(1, 100),
                ImageFrameUpdateInterval = new CapabilityRange<int>(1, 100),
                MaximumImageSize = new Capability<Size>(new Size(1280, 960)),
            };
            var currentCamera = CameraState(fast);
            Print("EBSD camera, fine binning when idle", cameraCapabilities.CheckState(currentCamera, CameraState(fine), AcquisitionStates.Idle));
            // Current and requested states are the same as on the line above; only the acquisition
            // state changes, so any difference in output comes from it.
            Print("EBSD camera, fine binning while acquiring", cameraCapabilities.CheckState(currentCamera, CameraState(fine), AcquisitionStates.Acquiring));
        }

        private static ScanServerState ScanState(double dwellMicroseconds)
        {
            var state = new ScanServerState();
            state.ScanSettings.PixelSize = 1;
            state.ScanSettings.FrameCount = 1;
            state.ScanSettings.DwellMicroseconds = dwellMicroseconds;
            state.Calibration.Flyback = 1;
            return state;
        }

        private static EBSDCameraServerState CameraState(BinningMode binningMode)
        {
            return new EBSDCameraServerState
            {
                BinningMode = binningMode,
                ExposureTimeMilliseconds = 20,
                Gain = 1,
                ImageFrames = 1,
                ImagesPerImageFrame = 1,
                ImageFrameUpdateInterval = 1,
            };
        }

        private static void Print(string request, ValidationResults results)
        {
            Console.WriteLine(request + ":");
            // IsValid is true only when no failure was logged, so whenever this prints valid the
            // loop below prints nothing.
            if (results.IsValid)
            {
                Console.WriteLine("  valid");
            }

            foreach (var result in results)
            {
                // A failure logged by Validate without a property validator carries an empty key,
                // so it shows as (no key); a property validator's failure shows the property name
                // instead.
                Console.WriteLine("  " + (string.IsNullOrEmpty(result.Key) ? "(no key)" : result.Key) + ": " + result.Message);
            }
        }
    }
}
