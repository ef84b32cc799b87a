namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Details of a set of scan calibration parameters.
	/// </summary>
	[DataContract(Namespace = "http://schemas.example/acquisition/common/scan")]
	public class ScanCalibration : IEquatable<ScanCalibration>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScanCalibration" /> class.
		/// </summary>
		public ScanCalibration()
		{
			// Voltages starts non-null so a freshly built or default calibration can be compared
			// and hashed without a null check on it.
			this.Voltages = new ScanVoltages();
		}

		/// <summary>
		/// Gets or sets the frame run up.
		/// </summary>
		[DataMember]
		public int FrameRunUp { get; set; }

		/// <summary>
		/// Gets or sets the line run up.
		/// </summary>
		[DataMember]
		public int LineRunUp { get; set; }

		/// <summary>
		/// Gets or sets the line run on.
		/// </summary>
		[DataMember]
		public int LineRunOn { get; set; }

		/// <summary>
		/// Gets or sets the flyback.
		/// </summary>
		[DataMember]
		public int Flyback { get; set; }

		/// <summary>
		/// Gets or sets the scan voltages.
		/// </summary>
		[DataMember]
		public ScanVoltages Voltages { get; set; }

		/// <summary>
		/// Gets or sets the scan lag.
		/// </summary>
		[DataMember]
		public int ScanLag { get; set; }

		/// <summary>
		/// Gets or sets the aspect ratio.
		/// </summary>
		[DataMember]
		public double AspectRatio { get; set; }

		/// <summary>
		/// Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// An exact type match is required, so an instance of a derived type never equals a
			// base instance through this overload.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}

			return this.Equals(obj as ScanCalibration);
		}

		/// <summary>
		/// Determines whether the specified <see cref="ScanCalibration"/> is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="ScanCalibration"/> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="ScanCalibration"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(ScanCalibration other)
		{
			if ((object)other == null)
			{
				return false;
			}

			// Only the run-up, run-on and voltage values decide equality; Flyback, ScanLag and
			// AspectRatio never affect the result.
			return this.FrameRunUp == other.FrameRunUp &&
				this.LineRunUp == other.LineRunUp &&
				this.LineRunOn == other.LineRunOn &&
				this.Voltages == other.Voltages;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// The hash uses the same members as equality, so objects that are equal always produce
			// the same hash.
			int hash = this.FrameRunUp.GetHashCode() ^
				this.LineRunUp.GetHashCode() ^
				this.LineRunOn.GetHashCode();

			// A null Voltages contributes nothing to the hash.
			if (this.Voltages != null)
			{
				hash ^= this.Voltages.GetHashCode();
			}

			return hash;
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="first">The first scan calibration.</param>
		/// <param name="second">The second scan calibration.</param>
		/// <returns>
		/// The result of the operator.
		/// </returns>
		public static bool operator ==(ScanCalibration first, ScanCalibration second)
		{
			// The casts to object force reference comparison, so this operator does not call
			// itself recursively.
			if ((object)first == (object)second)
			{
				// same object or both null
				return true;
			}

			if ((object)first == null || (object)second == null)
			{
				return false;
			}

			return first.Equals(other: second);
		}

		/// <summary>
		/// Implements the operator !=.
		/// </summary>
		/// <param name="first">The first scan calibration.</param>
		/// <param name="second">The second scan calibration.</param>
		/// <returns>
		/// The result of the operator.
		/// </returns>
		public static bool operator !=(ScanCalibration first, ScanCalibration second)
		{
			return !(first == second);
		}
	}
}
