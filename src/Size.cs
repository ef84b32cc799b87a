using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// Represents the dimension of images and so on
  /// </summary>
  [Serializable]
  [DataContract(Namespace = Globals.RoiNamespace)]
  [DebuggerDisplay(@"\{ {Width} x {Height} \}")]
  public class Size : IEquatable<Size>
  {
    /// <summary>
    /// Initializes a new instance of the Size class
    /// </summary>
    /// <param name="width">The initial width</param>
    /// <param name="height">The initial height</param>
    public Size(int width, int height)
    {
      Width = width;
      Height = height;
    }

    /// <summary>
    /// Gets or set the Height.
    /// </summary>
    [DataMember]
    public int Height { get; set; }

    /// <summary>
    /// Gets or set the Width.
    /// </summary>
    [DataMember]
    public int Width { get; set; }

    /// <summary>
    /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="Size"/>.
    /// </summary>
    /// <param name="obj">The <see cref="object"/> to compare to the current <see cref="Size"/>.</param>
    /// <returns>True if the object is equal to the current size.</returns>
    public override bool Equals(object obj)
    {
      // If parameter is null return false.
      if (obj == null)
      {
        return false;
      }

      // If parameter cannot be cast to Size return false.
      Size other = obj as Size;
      // This uses the overloaded == operator, which checks for null by reference first, so it
      // does not recurse.
      if (other == null)
      {
        return false;
      }

      // Return true if the fields of the two objects match:
      if (Width != other.Width)
      {
        return false;
      }

      if (Height != other.Height)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Serves as a hash function for the current <see cref="Size"/>.
    /// </summary>
    /// <returns>A hash code for the current object.</returns>
    public override int GetHashCode()
    {
      // XOR makes swapped dimensions collide. Example: 640 x 480 and 480 x 640 share a hash but
      // are not equal.
      return Height ^ Width;
    }

    /// <summary>
    /// Implements the operator ==.
    /// </summary>
    /// <param name="token1">The first object to compare.</param>
    /// <param name="token2">The second object to compare.</param>
    /// <returns>The result of the operator.</returns>
    public static bool operator ==(Size token1, Size token2)
    {
      // If both are null, or both are same instance, return true.
      if (object.ReferenceEquals(token1, token2))
      {
        return true;
      }

      // If one is null, but not both, return false.
      if (((object)token1 == null) || ((object)token2 == null))
      {
        return false;
      }

      return token1.Equals(token2);
    }

    /// <summary>
    /// Implements the operator !=.
    /// </summary>
    /// <param name="token1">The first object to compare.</param>
    /// <param name="token2">The second object to compare.</param>
    /// <returns>The result of the operator.</returns>
    public static bool operator !=(Size token1, Size token2)
    {
      return !(token1 == token2);
    }

    /// <summary>
    /// Returns a string representation of the size, invariant culture.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public override string ToString()
    {
      return string.Format(CultureInfo.InvariantCulture, "{0} x {1}", Width, Height);
    }
    #region IEquatable<Size> Members

    /// <summary>
    /// Checks whether other size is equal to the current <see cref="Size"/>.
    /// </summary>
    /// <param name="other">The other size.</param>
    /// <returns> True if the objects are equal.</returns>
    public bool Equals(Size other)
    {
      // The cast to object avoids recursion into the overloaded == operator.
      if ((object)other == null)
      {
        return false;
      }

      // Return true if the fields of the two objects match:
      return (Width == other.Width)
            && (Height == other.Height);
    }
    #endregion
  }
}
