using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
    /// <summary>
    /// DetectorControlParameter object contains all the data associated with a single control parameter.
    /// </summary>
    /// <typeparam name="T">Any type associated with a parameter, for example, normal validation checks will occur to check that the parameter is of the expected type if T is resolved AOT.</typeparam>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol")]
    public class DetectorControlParameter<T> : IDetectorControlParameter
    {
        /// <summary>
        /// Backing field for Value; both the typed property and the untyped interface property read
        /// and write it.
        /// </summary>
        T parameterValue;

        /// <summary>
        /// Constructor to build the standard parameter.
        /// </summary>
        /// <param name="parameterId">The parameter id to use.</param>
        /// <param name="value">The value of the parameter.</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DetectorControlParameter(string parameterId, T value)
        {
            // Null or empty ids are refused, but whitespace-only ids are accepted.
            if (string.IsNullOrEmpty(parameterId))
            {
                throw new System.ArgumentException("Parameter must have an id.", "parameterId");
            }
            this.ParameterId = parameterId;
            this.Value = value;

            // The display name starts as the id, so ToString shows "id = value" until DisplayName
            // is cleared. Units is left null.
            this.DisplayName = parameterId;
            this.FormatString = string.Empty;
        }

        /// <summary>
        /// Outputs information about the parameter using the format string and any other human viewable parameter information.
        /// </summary>
        /// <returns>A human viewable string showing the parameter.</returns>
        public override string ToString()
        {
            // The format string is spliced into a composite format item: an empty FormatString
            // gives "{0:}", the default formatting, and "F2" gives "{0:F2}". A brace inside
            // FormatString makes string.Format throw FormatException.
            if (string.IsNullOrEmpty(DisplayName))
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:" + FormatString + "}", Value);
            }
            else
            {
                return string.Format(CultureInfo.InvariantCulture, "{0} = {1:" + FormatString + "}", DisplayName, Value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the parameter.
        /// </summary>
        /// <value>The parameter value.</value>
        [DataMember]
        public T Value { get { return parameterValue; } set { parameterValue = value; } }

        /// <summary>
        /// Gets or sets the display name of the controller.
        /// </summary>
        /// <value>The display name.</value>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the format string to use to convert the value to a string format.
        /// </summary>
        /// <value>The format string.</value>
        [DataMember]
        public string FormatString { get; set; }

        /// <summary>
        /// Gets or sets the parameter id.
        /// </summary>
        /// <value>The parameter id.</value>
        [DataMember]
        public string ParameterId { get; set; }

        /// <summary>
        /// Gets or sets the parameter units.
        /// </summary>
        /// <value>The parameter units.</value>
        [DataMember]
        public string Units { get; set; }

        /// <summary>
        /// Gets or sets the parameter value.
        /// </summary>
        /// <value>The parameter value.</value>
        [DataMember]
        object IDetectorControlParameter.Value
        {
            get
            {
                return Value;
            }
            set
            {
                // The cast throws InvalidCastException when the boxed value is not a T, and
                // NullReferenceException when null is set on a value-type T.
                Value = (T)value;
            }
        }
    }
}
