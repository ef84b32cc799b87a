namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest
{
	using System;
	using System.Globalization;
	using System.Runtime.Serialization;

	/// <summary>
	/// Definition of a region of interest.
	/// </summary>
	[DataContract(Namespace = Globals.RoiNamespace)]
	public class RegionOfInterest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RegionOfInterest"/> class.
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <param name="y">The y coordinate.</param>
		/// <param name="width">The width.</param>
		/// <param name="height">The height.</param>
		public RegionOfInterest(int x, int y, int width, int height)
		{
			// The values are stored as given, including any negative or out-of-image values; only
			// FromNormalizedRegionOfInterest clamps.
			this.X = x;
			this.Y = y;
			this.Width = width;
			this.Height = height;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RegionOfInterest"/> class.
		/// </summary>
		/// <param name="other">The region of interest to copy.</param>
		public RegionOfInterest(RegionOfInterest other)
			: this(other.X, other.Y, other.Width, other.Height)
		{
		}

		/// <summary>
		/// Gets the x coordinate of this region of interest.
		/// </summary>
		/// <value>The x coordinate.</value>
		[DataMember]
		public int X { get; private set; }

		/// <summary>
		/// Gets the y coordinate of this region of interest.
		/// </summary>
		/// <value>The y coordinate.</value>
		[DataMember]
		public int Y { get; private set; }

		/// <summary>
		/// Gets the width of this region of interest.
		/// </summary>
		/// <value>The width.</value>
		[DataMember]
		public int Width { get; private set; }

		/// <summary>
		/// Gets the height of this region of interest.
		/// </summary>
		/// <value>The height.</value>
		[DataMember]
		public int Height { get; private set; }

		/// <summary>
		/// Converts a <see cref="NormalizedRegionOfInterest"/> to a region of interest.
		/// </summary>
		/// <param name="area">The normalized region of interest.</param>
		/// <param name="imageSize">Size of the image.</param>
		/// <returns>Converted Region of Interest</returns>
		/// <remarks>
		/// Region of Interest is returned constrained by X + Width &lt;= ImageSize.Width AND Y + Height &lt;= ImageSize.Height
		/// </remarks>
		public static RegionOfInterest FromNormalizedRegionOfInterest(NormalizedRegionOfInterest area, Size imageSize)
		{
			// All four fractions are scaled by the image width. For example, with an image of
			// width 1000 and area.Y of 0.25, Y becomes 250.
			double imageWidth = imageSize.Width;

			var returnRoi = new RegionOfInterest(
				x: (int)Math.Round(area.X * imageWidth),
				y: (int)Math.Round(area.Y * imageWidth),
				width: (int)Math.Round(area.Width * imageWidth),
				height: (int)Math.Round(area.Height * imageWidth));

			// Clamping X first lets the width clamp use the final X. For example, with an image
			// width of 1000, X of 900 and Width of 300, Width becomes 100. Y and Height follow the
			// same order.
			returnRoi.X = Math.Max(0, Math.Min(returnRoi.X, imageSize.Width));
			returnRoi.Width = Math.Max(0, Math.Min(returnRoi.Width, imageSize.Width - returnRoi.X));
			returnRoi.Y = Math.Max(0, Math.Min(returnRoi.Y, imageSize.Height));
			returnRoi.Height = Math.Max(0, Math.Min(returnRoi.Height, imageSize.Height - returnRoi.Y));

			return returnRoi;
		}

		/// <summary>
		/// Converts this region of interest to its normalized equivalent.
		/// </summary>
		/// <param name="imageSize">The image size.</param>
		/// <returns>The normalized region of interest.</returns>
		public NormalizedRegionOfInterest ToNormalizedRegionOfInterest(Size imageSize)
		{
			// Each component is divided by the image width, which mirrors
			// FromNormalizedRegionOfInterest. An image width of zero yields infinity or NaN rather
			// than an exception.
			double imageWidth = imageSize.Width;

			return new NormalizedRegionOfInterest(x: this.X / imageWidth, y: this.Y / imageWidth, width: this.Width / imageWidth, height: this.Height / imageWidth);
		}

		/// <summary>
		/// Gets the size of the region of interest.
		/// </summary>
		/// <returns>The size of this region of interest.</returns>
		public Size GetSize()
		{
			return new Size(this.Width, this.Height);
		}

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
			var point = obj as RegionOfInterest;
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
			// This uses the same mixing as NormalizedRegionOfInterest; equal regions always hash
			// the same.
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
			return string.Format(CultureInfo.InvariantCulture, "[x: {0}; y: {1}; w: {2}; h: {3}]", this.X, this.Y, this.Width, this.Height);
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="regionOfInterest1">The first region of interest.</param>
		/// <param name="regionOfInterest2">The second region of interest.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator ==(RegionOfInterest regionOfInterest1, RegionOfInterest regionOfInterest2)
		{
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
		public static bool operator !=(RegionOfInterest regionOfInterest1, RegionOfInterest regionOfInterest2)
		{
			return !(regionOfInterest1 == regionOfInterest2);
		}
	}
}
