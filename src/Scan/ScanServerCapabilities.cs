/*
 * Checks a proposed scan server state against the limits a scan server reports. CheckState first
 * requires the capability properties to be filled in. It then builds a tree of Enterprise Library
 * validators: one branch checks the scan settings (chord count, offset, pixel size, frame count,
 * dwell) and one checks the calibration values (run up, run on, flyback). Bounds come from the
 * capability values at the time of the call, because the validators are rebuilt on every call. A
 * mains sync request the server cannot honour is added to the same results by hand.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
	using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Runtime.Serialization;

	/// <summary>
	/// Details of capabilities of the Scan server.
	/// </summary>
	[DataContract(Namespace = "http://schemas.example/acquisition/common/scan")]
	public class ScanServerCapabilities : StateValidator
	{
		/// <summary>
		/// Gets or sets a value indicating whether [can pause and resume].
		/// </summary>
		/// <value><c>true</c> if [can pause and resume]; otherwise, <c>false</c>.</value>
		[DataMember]
		public Capability<bool> CanPauseAndResume { get; set; }

		/// <summary>
		/// Gets or sets the dwell microseconds.
		/// </summary>
		/// <value>The dwell microseconds.</value>
		[DataMember]
		public CapabilityRange<double> DwellMicroseconds { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [mains sync].
		/// </summary>
		/// <value><c>true</c> if [mains sync]; otherwise, <c>false</c>.</value>
		[DataMember]
		public Capability<bool> MainsSync { get; set; }

		/// <summary>
		/// Gets or sets the maximum number of chords.
		/// </summary>
		/// <value>The maximum number of chords.</value>
		[DataMember]
		public Capability<int> MaximumNumberOfChords { get; set; }

		/// <summary>
		/// Gets or sets the type of the pixel size.
		/// </summary>
		/// <value>The type of the pixel size.</value>
		[DataMember]
		public Capability<PixelSizeCapabilityType> PixelSizeType { get; set; }

		/// <summary>
		/// Gets or sets the pixel size list.
		/// </summary>
		/// <value>The pixel size list.</value>
		[DataMember]
		public CapabilityList<double> PixelSizeList { get; set; }

		/// <summary>
		/// Gets or sets the pixel size range.
		/// </summary>
		/// <value>The pixel size range.</value>
		[DataMember]
		public CapabilityRange<double> PixelSizeRange { get; set; }

		internal override ValidationResults CheckState(object currentSettings, object newSettings, AcquisitionStates acquisitionState)
		{
			// The validator builders below read these capability values without null checks, so
			// this guard must run before any of them is called. A MaximumNumberOfChords of 0 is
			// rejected because a chord range of 1..0 could never pass. The pixel size range or
			// list is required only when its flag is set.
			if (this.CanPauseAndResume == null ||
				this.DwellMicroseconds == null ||
				this.MainsSync == null ||
				this.MaximumNumberOfChords == null ||
				this.MaximumNumberOfChords.Value == 0 ||
				this.PixelSizeType == null ||
				(this.PixelSizeType.Value.HasFlag(PixelSizeCapabilityType.Range) && this.PixelSizeRange == null) ||
				(this.PixelSizeType.Value.HasFlag(PixelSizeCapabilityType.List) && this.PixelSizeList == null))
			{
				throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
			}

			var scanServerState = currentSettings as ScanServerState;
			var newScanSettings = newSettings as ScanServerState;

			// Both arguments must be ScanServerState instances; a null or another type for either
			// one throws here.
			if (scanServerState == null ||
				newScanSettings == null)
			{
				throw new ArgumentException();
			}

			// Each PropertyValueValidator reads its property by name from the object it is given.
			// Renaming ScanSettings, Calibration or any property named in the builders below
			// therefore breaks these lookups at run time, not at compile time.
			var newSettingsResults = new AndCompositeValidator(new[]
			{
				new PropertyValueValidator<ScanServerState>(propertyName: "ScanSettings",
					validatorToUse: this.GetScanSettingsValidator()),
				new PropertyValueValidator<ScanServerState>(propertyName: "Calibration",
					validatorToUse: GetScanCalibrationValidator())
			}).Validate(target: newSettings);

			// Mains sync is a single flag rather than a range, so it is checked here and added to
			// the validator results. For example, a capability of false with a requested value of
			// true adds "Mains sync not supported."
			if (!this.MainsSync.Value && newScanSettings.ScanSettings.MainsSync)
			{
				newSettingsResults.AddResult(new ValidationResult("Mains sync not supported.", typeof(ScanServerState), string.Empty, string.Empty, null));
			}

			return newSettingsResults;
		}

		private Validator GetScanSettingsValidator()
		{
			return new AndCompositeValidator(new[]
			{
				new PropertyValueValidator<ScanDetails>(propertyName: "Chords",
					validatorToUse: this.GetChordsValidator()),
				new PropertyValueValidator<ScanDetails>(propertyName: "Offset",
					validatorToUse: GetOffsetValidator()),
				new PropertyValueValidator<ScanDetails> (propertyName: "PixelSize", 
					validatorToUse: this.GetPixelSizeValidator()),
				new PropertyValueValidator<ScanDetails> (propertyName: "FrameCount", 
					validatorToUse: GetFrameCountValidator()),
				new PropertyValueValidator<ScanDetails>(propertyName: "DwellMicroseconds",
					validatorToUse: this.GetDwellValidator())
			});
		}

		/// <summary>
		/// Static because the calibration bounds are fixed and do not depend on any capability
		/// value.
		/// </summary>
		private static Validator GetScanCalibrationValidator()
		{
			return new AndCompositeValidator(new[]
			{
				new PropertyValueValidator<ScanCalibration>(propertyName: "FrameRunUp",
					validatorToUse: GetFrameRunUpValidator()),
				new PropertyValueValidator<ScanCalibration>(propertyName: "LineRunUp",
					validatorToUse: GetLineRunUpValidator()),
				new PropertyValueValidator<ScanCalibration>(propertyName: "LineRunOn",
					validatorToUse: GetLineRunOnValidator()),
				new PropertyValueValidator<ScanCalibration>(propertyName: "Flyback",
					validatorToUse: GetFlybackValidator())
			});
		}

		private Validator GetChordsValidator()
		{
			// With a maximum of 8 and a requested count of 12, the final message reads "Invalid
			// number of chords : 12.  A maximum of 8 chords can be scanned.", because the library
			// fills {0} with the value being checked.
			string errorTemplate = string.Format(CultureInfo.InvariantCulture, "A maximum of {0} chords can be scanned.", this.MaximumNumberOfChords.Value);

			var countValidator = new RangeValidator<int>(lowerBound: 1,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: this.MaximumNumberOfChords.Value,
				upperBoundType: RangeBoundaryType.Inclusive,
				messageTemplate: "Invalid number of chords : {0}.  " + errorTemplate);

			// The negated not-null validator passes a null chord list, so a null list is accepted.
			// A non-null list must have a Count from 1 to the maximum, inclusive.
			return new OrCompositeValidator(new Validator[]
			{
				new NotNullValidator(negated: true),
				new AndCompositeValidator(new Validator[]
				{
					new PropertyValueValidator<Management.RegionOfInterest.ChordList>(propertyName: "Count",
						validatorToUse: countValidator)
				}),
			});
		}

		private static Validator GetOffsetValidator()
		{
			var coordinateValidator = new RangeValidator<double>(lowerBound: 0.0,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: 1.0,
				upperBoundType: RangeBoundaryType.Inclusive,
				messageTemplate: "Invalid coordinate: {0}.");

			// Like the chord check, a null offset passes. Otherwise both X and Y must each lie in
			// 0.0..1.0 inclusive, and each axis that fails is reported.
			return new OrCompositeValidator(new Validator[]
			{
				new NotNullValidator(negated: true),
				new AndCompositeValidator(new Validator[]
				{
					new PropertyValueValidator<Point>(propertyName: "X",
						validatorToUse: coordinateValidator),
					new PropertyValueValidator<Point>(propertyName: "Y",
						validatorToUse: coordinateValidator),
				})
			});
		}

		private Validator GetPixelSizeValidator()
		{
			// When both flags are set, the range takes precedence. Otherwise the value must equal
			// one of the entries in PixelSizeList; for example, a list of 0.5 and 1.0 accepts 1.0
			// and rejects 0.75.
			if (this.PixelSizeType.Value.HasFlag(PixelSizeCapabilityType.Range))
			{
				return new RangeValidator<double>(lowerBound: this.PixelSizeRange.Min,
					lowerBoundType: RangeBoundaryType.Inclusive,
					upperBound: this.PixelSizeRange.Max,
					upperBoundType: RangeBoundaryType.Inclusive,
					messageTemplate: "Invalid pixel size: {0}.  " + this.PixelSizeRange.ToValidRangeString());
			}
			else
			{
				return new DomainValidator<double>(this.PixelSizeList,
					"Invalid pixel size: {0}.",
					false);
			}
		}

		private static Validator GetFrameCountValidator()
		{
			// Because the upper bound type is Ignore, the 0 passed as the upper bound has no
			// effect and only the lower bound applies, so the frame count must be 1 or more.
			return new RangeValidator<int>(lowerBound: 1,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: 0,
				upperBoundType: RangeBoundaryType.Ignore,
				messageTemplate: "Invalid frame count {0}.");
		}

		private Validator<double> GetDwellValidator()
		{
			// Dwell must lie within the capability's Min..Max, both ends inclusive. The range text
			// from ToValidRangeString is appended to the failure message.
			return new RangeValidator<double>(lowerBound: this.DwellMicroseconds.Min,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: this.DwellMicroseconds.Max,
				upperBoundType: RangeBoundaryType.Inclusive,
				messageTemplate: "Invalid dwell time : {0}.  " + this.DwellMicroseconds.ToValidRangeString());
		}

		private static Validator GetFrameRunUpValidator()
		{
			// Only the lower bound is checked, so frame run up must be 0 or more.
			return new RangeValidator<int>(lowerBound: 0,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: 0,
				upperBoundType: RangeBoundaryType.Ignore,
				messageTemplate: "Invalid frame run up {0}.");
		}

		private static Validator GetLineRunUpValidator()
		{
			// Only the lower bound is checked, so line run up must be 0 or more.
			return new RangeValidator<int>(lowerBound: 0,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: 0,
				upperBoundType: RangeBoundaryType.Ignore,
				messageTemplate: "Invalid line run up {0}.");
		}

		private static Validator GetLineRunOnValidator()
		{
			// Only the lower bound is checked, so line run on must be 0 or more.
			return new RangeValidator<int>(lowerBound: 0,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: 0,
				upperBoundType: RangeBoundaryType.Ignore,
				messageTemplate: "Invalid line run on {0}.");
		}

		private static Validator GetFlybackValidator()
		{
			// Unlike the other calibration values, flyback must be at least 1; the upper bound is
			// ignored.
			return new RangeValidator<int>(lowerBound: 1,
				lowerBoundType: RangeBoundaryType.Inclusive,
				upperBound: 0,
				upperBoundType: RangeBoundaryType.Ignore,
				messageTemplate: "Invalid flyback {0}.");
		}
	}
}
