using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
    /// <summary>
    /// List of diagnostic parameters.
    /// </summary>
    [CollectionDataContract(Namespace = "http://schemas.example/acquisition/common/diagnostics")]
    public class DiagnosticParameters : List<IDiagnosticParameter>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameters"/> class.
        /// </summary>
        public DiagnosticParameters()
        {
        }

        /// <summary>
        /// Finds a diagnostic parameter with the specified id.
        /// </summary>
        /// <param name="id">The diagnostic parameter id.</param>
        /// <returns>IDiagnosticParameter.</returns>
        /// <exception cref="System.ArgumentException"><c>id</c> should be non-empty.</exception>
        /// <exception cref="DiagnosticParameterNotFoundException">Parameter with the specified id is not found.</exception>
        public IDiagnosticParameter FindParameter(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("A parameter id must be provided.", "id");
            }

            // Matching ignores case, so "Gain" and "GAIN" count as the same parameter and
            // duplicates are detected that way.
            IEnumerable<IDiagnosticParameter> matchingParams =
                this.Where(p => string.Equals(p.ParameterId, id, StringComparison.OrdinalIgnoreCase));

            // Count runs the query once and First runs it again. The list must not change between
            // the two calls.
            switch (matchingParams.Count())
            {
                case 0:
                    throw new DiagnosticParameterNotFoundException(string.Format(CultureInfo.InvariantCulture, "Parameter {0} not found.", id));

                case 1:
                    return matchingParams.First();

                default:
                    // Ambiguous ids are a caller or setup error, not a missing parameter, so this
                    // uses a different exception type.
                    throw new InvalidOperationException("Multiple parameters with the same id found.");
            }
        }

        /// <summary>
        /// Finds the parameter with the specified id.
        /// If found, checks if the returned parameter is of the specified type.
        /// </summary>
        /// <param name="id">The diagnostic parameter id.</param>
        /// <param name="type">The type of parameter expected.</param>
        /// <returns>IDiagnosticParameter.</returns>
        /// <exception cref="System.ArgumentException"><c>id</c> should be non-empty.</exception>
        /// <exception cref="DiagnosticParameterNotFoundException">Parameter with the specified id is not found.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The FindParameter will validate.")]
        public IDiagnosticParameter FindParameter(string id, Type type)
        {
            IDiagnosticParameter parameter = this.FindParameter(id);

            // Requires an exact type match, so a derived type does not pass. A null Value has no
            // type and does not pass either.
            if (parameter.Value?.GetType() != type)
            {
                throw new DiagnosticParameterInvalidException(string.Format(CultureInfo.InvariantCulture, "Parameter {0} is not of the expected type.", id));
            }

            return parameter;
        }

        /// <summary>
        /// Returns the parameters as a string.
        /// </summary>
        /// <returns>String representing the parameters.</returns>
        public override string ToString()
        {
            if (this.Count == 0)
            {
                return "No parameters.";
            }

            string result = string.Empty;

            int index = 0;
            foreach (var parameter in this)
            {
                // Entries are zero-based and comma-separated. For example, two parameters give
                // "[0] a = 1, [1] b = 2".
                string entry = string.Format(CultureInfo.InvariantCulture, "[{0}] {1}", index, parameter);
                if (string.IsNullOrEmpty(result))
                {
                    result = string.Format(CultureInfo.InvariantCulture, "{0}", entry);
                }
                else
                {
                    result = string.Format(CultureInfo.InvariantCulture, "{0}, {1}", result, entry);
                }

                index = index + 1;
            }

            return result;
        }
    }
}
