using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
    /// <summary>
    /// Describes a diagnostic parameter.
    /// </summary>
    /// <typeparam name="T">Parameter value type</typeparam>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/diagnostics")]
    public class DiagnosticParameter<T> : IDiagnosticParameter
    {
        /// <summary>
        /// The parameter value.
        /// </summary>
        private T parameterValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameter{T}"/> class.
        /// </summary>
        /// <param name="parameterId">The parameter id.</param>
        /// <param name="value">The value.</param>
        public DiagnosticParameter(string parameterId, T value)
        {
            // The id is the lookup key for FindParameter, so an empty id is refused at
            // construction.
            if (string.IsNullOrEmpty(parameterId))
            {
                throw new ArgumentException("Parameter must have an id.", "parameterId");
            }

            this.ParameterId = parameterId;
            this.Value = value;
            // The display name defaults to the id, and an empty format string makes ToString use
            // default formatting.
            this.DisplayName = parameterId;
            this.FormatString = string.Empty;
        }

        /// <summary>
        /// Returns the parameter as a string.
        /// </summary>
        /// <returns>String representing the parameter.</returns>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(this.DisplayName))
            {
                // With no display name, only the value is written. FormatString is spliced into
                // the composite format, so it must be a valid format for T.
                return string.Format(CultureInfo.InvariantCulture, "{0:" + this.FormatString + "}", this.Value);
            }

            return string.Format(CultureInfo.InvariantCulture, "{0} = {1:" + this.FormatString + "}", this.DisplayName, this.Value);
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember]
        public T Value
        {
            get
            {
                return this.parameterValue;
            }

            set
            {
                this.parameterValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the format string.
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
        /// Gets or sets the units.
        /// </summary>
        /// <value>The units.</value>
        [DataMember]
        public string Units { get; set; }

        /// <summary>
        /// Gets or sets the parameter value.
        /// </summary>
        /// <value>The parameter value.</value>
        /// <remarks>This property is used when serializing the object.</remarks>
        [DataMember]
        object IDiagnosticParameter.Value
        {
            get
            {
                return this.Value;
            }

            set
            {
                // The cast throws InvalidCastException if the object is not a T, for example a
                // boxed int given to a DiagnosticParameter<double>.
                this.Value = (T) value;
            }
        }
    }
}
