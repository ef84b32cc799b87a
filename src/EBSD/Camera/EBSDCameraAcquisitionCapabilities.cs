/*
 * Checks whether a requested EBSDCameraServerState is allowed, given the camera's advertised
 * ranges and lists and the current acquisition state. CheckState first rejects null settings and
 * an uninitialized capabilities object, then casts both settings to EBSDCameraServerState. It then
 * runs one composite validator over the new state built from the range helpers at the bottom of
 * the class. After that it appends the dark-condition rules and the per-property change checks to
 * the same results, so a caller receives every failure at once rather than only the first.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD.Camera
{
    /// <summary>
    /// Common component properties for hardware implementations of the EBSD camera
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/ebsd/camera")]
    public class EBSDCameraAcquisitionCapabilities : PausableAcquisitionCapabilities
    {
        /// <summary>
        /// The binning modes supported by the camera.
        ///</summary>
        [DataMember]
        public CapabilityList<BinningMode> BinningMode { get; set; }

        /// <summary>
        /// Indicates if the camera being used supports emulating dark conditions.
        /// </summary>
        [DataMember]
        public Capability<bool> DarkConditionEmulation { get; set; }

        /// <summary>
        /// The minimum and maximum exposure times (in milliseconds) that can be set on the camera.
        /// </summary>
        [DataMember]
        public CapabilityRange<double> ExposureTimeMilliseconds { get; set; }

        /// <summary>
        /// The minimum and maximum gain settings supported by the camera
        /// </summary>
        [DataMember]
        public CapabilityRange<int> Gain { get; set; }

        /// <summary>
        /// Gain ratio (ie gain / exposure) at which image quality is considered optimal
        /// </summary>
        [DataMember]
        public double GainRatio { get; set; }

        /// <summary>
        /// The number of horizontal taps the camera is operating in
        /// </summary>
        [DataMember]
        public int HorizontalTaps { get; set; }

        /// <summary>
        /// The minimum and maximum image frame update interval that can be set on the camera.
        /// </summary>
        [DataMember]
        public CapabilityRange<int> ImageFrameUpdateInterval { get; set; }

        /// <summary>
        /// The minimum and maximum image frames that can be acquired using the camera.
        /// </summary>
        [DataMember]
        public CapabilityRange<int> ImageFrames { get; set; }

        /// <summary>
        /// The minimum and maximum images that can be acquired per image frame using the camera.
        /// </summary>
        [DataMember]
        public CapabilityRange<int> ImagesPerImageFrame { get; set; }

        /// <summary>
        /// The maximum image size the camera can produce.
        /// </summary>
        [DataMember]
        public Capability<Size> MaximumImageSize { get; set; }

        /// <summary>
        /// The number of vertical taps the camera is operating in
        /// </summary>
        [DataMember]
        public int VerticalTaps { get; set; }

        /// <summary>
        /// True if the camera has storage.
        /// </summary>
        [DataMember]
        public bool CameraHasStorage { get; set; }

        internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
        {
            // Both the current and the new state are required, because the change checks below
            // compare old values with new ones.
            if ((currentSettings == null) || (newSettings == null))
            {
                throw new ArgumentNullException();
            }
            // GainRatio and the tap counts are value types that default to zero, so the checks "<=
            // 0" and "< 1" are what mark them as unset. These three values are checked only here
            // and are never compared against the new state.
            if ((this.BinningMode == null) ||
                (this.DarkConditionEmulation == null) ||
                (this.ExposureTimeMilliseconds == null) ||
                (this.Gain == null) ||
                (this.GainRatio <= 0) ||
                (this.HorizontalTaps < 1) ||
                (this.ImageFrames == null) ||
                (this.ImagesPerImageFrame == null) ||
                (this.ImageFrameUpdateInterval == null) ||
                (this.MaximumImageSize == null) ||
                (this.VerticalTaps < 1))
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            // The "as" casts give null for any other type. This type check runs after the
            // initialization check, so an uninitialized object reports InvalidOperationException
            // even when the settings are of the wrong type.
            EBSDCameraServerState currentState = currentSettings as EBSDCameraServerState;
            EBSDCameraServerState newState = newSettings as EBSDCameraServerState;
            if ((currentState == null) || (newState == null))
            {
                throw new ArgumentException();
            }

            // The property names are passed as strings and must match EBSDCameraServerState
            // property names exactly, so renaming a state property means updating the string here
            // too. All ranges are inclusive: with an exposure range of 1 to 100, a value of 100
            // passes and 100.01 fails.
            ValidationResults results = new AndCompositeValidator(
                BinningMode.GetPropertyValidator<EBSDCameraServerState>("BinningMode", "Invalid camera mode : {0}."),
                new PropertyValueValidator<EBSDCameraServerState>("ExposureTimeMilliseconds", GetExposureTimeValidator()),
                new PropertyValueValidator<EBSDCameraServerState>("Gain", GetGainValidator()),
                new PropertyValueValidator<EBSDCameraServerState>("ImageFrames", GetImageFramesValidator()),
                new PropertyValueValidator<EBSDCameraServerState>("ImagesPerImageFrame", GetImagesPerImageFrameValidator()),
                new PropertyValueValidator<EBSDCameraServerState>("ImageFrameUpdateInterval", GetImageFrameUpdateIntervalValidator())
                ).Validate(newSettings);

            // This only rejects turning emulation on when the camera lacks it. A request with
            // emulation off is always accepted here, whatever the capability says.
            if (!this.DarkConditionEmulation.Value && newState.DarkConditionEmulation)
            {
                results.AddResult(new ValidationResult("Dark condition emulation not supported.", typeof(EBSDCameraAcquisitionCapabilities), string.Empty, string.Empty, null));
            }

            // These rules apply whenever emulation is requested, even if it was already rejected
            // above, so failures add up. For example, with emulation unsupported and ImageFrames =
            // 3, two results are added.
            if (newState.DarkConditionEmulation)
            {
                if (newState.ImageFrames != 1)
                {
                    results.AddResult(new ValidationResult("Can only request one image frame when dark condition emulation is enabled.", typeof(EBSDCameraAcquisitionCapabilities), string.Empty, string.Empty, null));
                }
                if (newState.ImagesPerImageFrame != 1)
                {
                    results.AddResult(new ValidationResult("Can only request one image per image frame when dark condition emulation is enabled.", typeof(EBSDCameraAcquisitionCapabilities), string.Empty, string.Empty, null));
                }
                // Together with the two checks above, dark emulation effectively pins frames,
                // images per frame and update interval at exactly 1. Each of these values still
                // has to fall inside its capability range, so a range whose minimum is above 1
                // makes dark emulation impossible to request.
                if (newState.ImageFrameUpdateInterval != 1)
                {
                    results.AddResult(new ValidationResult("Can only specify an image frame update interval of one when dark condition emulation is enabled.", typeof(EBSDCameraAcquisitionCapabilities), string.Empty, string.Empty, null));
                }
            }

            // Each call receives the acquisition state, the old and new values and the matching
            // capability, and it can add to the shared results. HorizontalTaps, VerticalTaps,
            // MinimumRepetitionTimeMilliseconds and the region-of-interest fields are neither
            // range-checked nor change-checked in this method.
            PropertyChangeHelper.CheckCanChangeNow(this, "BinningMode", acquisitionState, currentState.BinningMode, newState.BinningMode, this.BinningMode, results);
            PropertyChangeHelper.CheckCanChangeNow(this, "DarkConditionEmulation", acquisitionState, currentState.DarkConditionEmulation, newState.DarkConditionEmulation, this.DarkConditionEmulation, results);
            PropertyChangeHelper.CheckCanChangeNow(this, "ExposureTimeMilliseconds", acquisitionState, currentState.ExposureTimeMilliseconds, newState.ExposureTimeMilliseconds, this.ExposureTimeMilliseconds, results);
            PropertyChangeHelper.CheckCanChangeNow(this, "Gain", acquisitionState, currentState.Gain, newState.Gain, this.Gain, results);
            PropertyChangeHelper.CheckCanChangeNow(this, "ImageFrames", acquisitionState, currentState.ImageFrames, newState.ImageFrames, this.ImageFrames, results);
            PropertyChangeHelper.CheckCanChangeNow(this, "ImagesPerImageFrame", acquisitionState, currentState.ImagesPerImageFrame, newState.ImagesPerImageFrame, this.ImagesPerImageFrame, results);
            PropertyChangeHelper.CheckCanChangeNow(this, "ImageFrameUpdateInterval", acquisitionState, currentState.ImageFrameUpdateInterval, newState.ImageFrameUpdateInterval, this.ImageFrameUpdateInterval, results);

            return results;
        }

        /// <summary>
        /// The message template keeps "{0}" for the validator to fill with the rejected value, and
        /// appends the capability's own range text.
        /// </summary>
        private RangeValidator<double> GetExposureTimeValidator()
        {
            return new RangeValidator<double>(ExposureTimeMilliseconds.Min, RangeBoundaryType.Inclusive, ExposureTimeMilliseconds.Max, RangeBoundaryType.Inclusive,
                "Invalid exposure time : {0}.  " + ExposureTimeMilliseconds.ToValidRangeString());
        }

        /// <summary>
        /// Gain is an integer range, but the state's Gain is a double, so the bounds widen to
        /// double. With a range of 0 to 10, a gain of 10.5 fails and 9.5 passes.
        /// </summary>
        private RangeValidator<double> GetGainValidator()
        {
            return new RangeValidator<double>(Gain.Min, RangeBoundaryType.Inclusive, Gain.Max, RangeBoundaryType.Inclusive,
                "Invalid gain : {0}.  " + Gain.ToValidRangeString());
        }

        /// <summary>
        /// The bounds come from the capability at the moment of the call, so these validators
        /// reflect any property changes made before CheckState runs.
        /// </summary>
        private RangeValidator<int> GetImageFrameUpdateIntervalValidator()
        {
            return new RangeValidator<int>(ImageFrameUpdateInterval.Min, RangeBoundaryType.Inclusive, ImageFrameUpdateInterval.Max, RangeBoundaryType.Inclusive,
                "Invalid image frame update interval : {0}.  " + ImageFrameUpdateInterval.ToValidRangeString());
        }

        private RangeValidator<int> GetImageFramesValidator()
        {
            return new RangeValidator<int>(ImageFrames.Min, RangeBoundaryType.Inclusive, ImageFrames.Max, RangeBoundaryType.Inclusive,
                "Invalid image frames : {0}.  " + ImageFrames.ToValidRangeString());
        }

        private RangeValidator<int> GetImagesPerImageFrameValidator()
        {
            return new RangeValidator<int>(ImagesPerImageFrame.Min, RangeBoundaryType.Inclusive, ImagesPerImageFrame.Max, RangeBoundaryType.Inclusive,
                "Invalid images per image frame : {0}.  " + ImagesPerImageFrame.ToValidRangeString());
        }
    }
}
