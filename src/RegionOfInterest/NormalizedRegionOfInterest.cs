namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest
{
	using System;
	using System.Globalization;
	using System.Runtime.Serialization;

	/// <summary>
	/// Definition of a normal area of interest.
	/// </summary>
	[DataContract(Namespace = Globals.RoiNamespace)]
	public class NormalizedRegionOfInterest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NormalizedRegionOfInterest"/> class.
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <param name="y">The y coordinate.</param>
		/// <param name="width">The width.</param>
		/// <param name="height">The height.</param>
		public NormalizedRegionOfInterest(double x, double y, double width, double height)
		{
			// The values are stored without checks; they are normally fractions of the image
			// width, so 0.5 means half the width.
			this.X = x;
			this.Y = y;
			this.Width = width;
			this.Height = height;
		}

		/// <summary>
		/// Gets the x coordinate of this region of interest.
		/// </summary>
		/// <value>The x coordinate.</value>
		[DataMember]
		public double X { get; private set; }

		/// <summary>
		/// Gets the y coordinate of this region of interest.
		/// </summary>
		/// <value>The y coordinate.</value>
		[DataMember]
		public double Y { get; private set; }

		/// <summary>
		/// Gets the width of this region of interest.
		/// </summary>
		/// <value>The width.</value>
		[DataMember]
		public double Width { get; private set; }

		/// <summary>
		/// Gets the height of this region of interest.
		/// </summary>
		/// <value>The height.</value>
		[DataMember]
		public double Height { get; private set; }

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// If parameter is null return false.
			if (obj == null)
			{
				return false;
			}

			// If parameter cannot be cast to a region of interest return false.
			var point = obj as NormalizedRegionOfInterest;
			if (point == null)
			{
				return false;
			}

			// Return true if the fields match:
			if (this.X != point.X)
			{
				return false;
			}

			if (this.Y != point.Y)
			{
				return false;
			}

			if (this.Width != point.Width)
			{
				return false;
			}

			if (this.Height != point.Height)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// The shifts spread the four hash codes apart so that regions with swapped fields are
			// less likely to collide.
			return this.X.GetHashCode() ^
				(this.Y.GetHashCode() << 7) ^
				(this.Width.GetHashCode() << 13) ^
				(this.Height.GetHashCode() << 19);
		}

		/// <summary>
		/// Converts this value to a string representation.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString()
		{
			// The invariant culture keeps decimal points as '.', so the text is the same on every
			// machine.
			return string.Format(CultureInfo.InvariantCulture, "[x: {0}; y: {1}; w: {2}; h: {3}]", this.X, this.Y, this.Width, this.Height);
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="regionOfInterest1">The first region of interest.</param>
		/// <param name="regionOfInterest2">The second region of interest.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator ==(NormalizedRegionOfInterest regionOfInterest1, NormalizedRegionOfInterest regionOfInterest2)
		{
			// ReferenceEquals avoids recursing into this operator and covers the case where both
			// are null.
			if (object.ReferenceEquals(regionOfInterest1, regionOfInterest2))
			{
				return true;
			}

			if ((object)regionOfInterest1 == null || (object)regionOfInterest2 == null)
			{
				return false;
			}

			return regionOfInterest1.Equals(regionOfInterest2);
		}

		/// <summary>
		/// Implements the operator !=
		/// </summary>
		/// <param name="regionOfInterest1">The first region of interest.</param>
		/// <param name="regionOfInterest2">The second region of interest.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator !=(NormalizedRegionOfInterest regionOfInterest1, NormalizedRegionOfInterest regionOfInterest2)
		{
			return !(regionOfInterest1 == regionOfInterest2);
		}
	}
}
