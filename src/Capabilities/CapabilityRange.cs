using System;
using System.Globalization;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
    /// <summary>
    /// This class represents a capabilities of a property for which a range is allowed, for example, if the property is a double then any value between then lower and upper bounds are allowed.
    /// </summary>
    /// <typeparam name="T">The type of property.</typeparam>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/capabilities")]
    public class CapabilityRange<T> : ICapabilityRange<T>, ICapability where T : IComparable
    {
        /// <summary>
        /// Creates a new CapabilityRange class with the specified parameters.
        /// </summary>
        /// <param name="min">The min.</param>
        /// <param name="max">The max.</param>
        /// <param name="writeAccess">A WriteAccess value that specifies the state in which it is allowed to change the property.</param>
        public CapabilityRange(T min, T max, WriteAccess writeAccess)
        {
            // Reversed bounds are swapped instead of rejected: (10, 2) becomes Min 2, Max 10.
            // Equal bounds give a single-value range. A null min throws NullReferenceException on
            // CompareTo.
            if (min.CompareTo(max) <= 0)
            {
                Min = min;
                Max = max;
            }
            else
            {
                Min = max;
                Max = min;
            }

            // The two-argument constructor passes WhenIdle, unlike Capability and CapabilityList,
            // which default to None.
            this.WriteAccess = writeAccess;
        }

        /// <summary>
        /// Creates a new CapabilityRange class with the specified parameters.
        /// </summary>
        /// <param name="min">The min.</param>
        /// <param name="max">The max.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public CapabilityRange(T min, T max)
            : this(min, max, WriteAccess.WhenIdle)
        {
        }

        /// <summary>
        /// Gets or sets the min.
        /// </summary>
        /// <value>The min.</value>
        [DataMember]
        public T Min { get; private set; }

        /// <summary>
        /// Gets or sets the max.
        /// </summary>
        /// <value>The max.</value>
        [DataMember]
        public T Max { get; private set; }

        /// <summary>
        /// Determines whether the specified value is within the specified range.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>True is the value is within the specified range.</returns>
        public bool Contains(T value)
        {
            // Both ends are inclusive: with Min 2 and Max 10, 2 and 10 pass while 1 and 11 fail. A
            // null value of a reference type throws NullReferenceException.
            return (value.CompareTo(Min) >= 0) && (value.CompareTo(Max) <= 0);
        }

        /// <summary>
        /// Gets the write access.
        /// </summary>
        /// <value>The write access.</value>
        [DataMember]
        public WriteAccess WriteAccess { get; private set; }

        /// <summary>
        /// Gets the validator.
        /// </summary>
        /// <param name="rangeBoundaryType">Type of the range boundary.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>A validator.</returns>
        private RangeValidator<T> GetValidator(RangeBoundaryType rangeBoundaryType, string errorMessage)
        {
            // The same boundary type applies to both ends; Exclusive with Min 2 and Max 10 admits
            // only values strictly between them.
            return new RangeValidator<T>(Min, rangeBoundaryType, Max, rangeBoundaryType, errorMessage);
        }

        /// <summary>
        /// Gets the property validator.
        /// </summary>
        /// <typeparam name="TU">The parameter type.</typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="rangeBoundaryType">Type of the range boundary.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>A validator for the property.</returns>
        internal PropertyValueValidator<TU> GetPropertyValidator<TU>(string propertyName, RangeBoundaryType rangeBoundaryType, string errorMessage)
        {
            return new PropertyValueValidator<TU>(propertyName, GetValidator(rangeBoundaryType, errorMessage));
        }

        /// <summary>
        /// Gets the property validator assuming inclusive range.
        /// </summary>
        /// <typeparam name="TU">The parameter type.</typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>A validator for the property.</returns>
        internal PropertyValueValidator<TU> GetPropertyValidator<TU>(string propertyName, string errorMessage)
        {
            // Inclusive uses the same bounds as Contains.
            return new PropertyValueValidator<TU>(propertyName, GetValidator(RangeBoundaryType.Inclusive, errorMessage));
        }

        /// <summary>
        /// Gets a string with the valid range.
        /// </summary>
        /// <returns>A string with the valid range.</returns>
        public string ToValidRangeString()
        {
            // Example: Min 2, Max 10 gives "Valid range is 2 to 10." Values use invariant culture,
            // so 2.5 prints with a dot.
            return string.Format(CultureInfo.InvariantCulture, "Valid range is {0} to {1}.", Min, Max);
        }
    }
}
