namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Scan
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// The limits of the X and Y scan output voltages.
	/// </summary>
	[DataContract(Namespace = "http://schemas.example/acquisition/common/scan")]
	public class ScanVoltages : IEquatable<ScanVoltages>
	{
		/// <summary>
		/// Gets or sets the minimum X voltage.
		/// </summary>
		[DataMember]
		public double XMinimum { get; set; }

		/// <summary>
		/// Gets or sets the maximum X voltage.
		/// </summary>
		[DataMember]
		public double XMaximum { get; set; }

		/// <summary>
		/// Gets or sets the minimum Y voltage.
		/// </summary>
		[DataMember]
		public double YMinimum { get; set; }

		/// <summary>
		/// Gets or sets the maximum Y voltage.
		/// </summary>
		[DataMember]
		public double YMaximum { get; set; }

		/// <summary>
		/// Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}

			return this.Equals(obj as ScanVoltages);
		}

		/// <summary>
		/// Determines whether the specified <see cref="ScanVoltages"/> is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="ScanVoltages"/> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="ScanVoltages"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(ScanVoltages other)
		{
			if ((object)other == null)
			{
				return false;
			}

			return this.XMinimum == other.XMinimum &&
				this.XMaximum == other.XMaximum &&
				this.YMinimum == other.YMinimum &&
				this.YMaximum == other.YMaximum;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			return this.XMinimum.GetHashCode() ^
				this.XMaximum.GetHashCode() ^
				this.YMinimum.GetHashCode() ^
				this.YMaximum.GetHashCode();
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="first">The first scan voltages.</param>
		/// <param name="second">The second scan voltages.</param>
		/// <returns>
		/// The result of the operator.
		/// </returns>
		public static bool operator ==(ScanVoltages first, ScanVoltages second)
		{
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
		/// <param name="first">The first scan voltages.</param>
		/// <param name="second">The second scan voltages.</param>
		/// <returns>
		/// The result of the operator.
		/// </returns>
		public static bool operator !=(ScanVoltages first, ScanVoltages second)
		{
			return !(first == second);
		}
	}
}
