using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
    /// <summary>
    /// A generic class that allows for parameters of any type to be added.
    /// </summary>
    [SuppressMessage(
     "Microsoft.Naming",
     "CA1710:RenameTypesWithWrongSuffix",
     Justification = "This class represents a list of detector control parameters.")]
    [CollectionDataContract(Namespace = "http://schemas.example/acquisition/common/detectorcontrol")]
    public class DetectorControlParameters : List<IDetectorControlParameter>
    {
        /// <summary>
        /// Finds a parameter corresponding to the specified id.
        /// </summary>
        /// <param name="id">The id of the parameter.</param>
        /// <returns>The parameter.</returns>
        public IDetectorControlParameter FindParameter(string id)
        {
            if (String.IsNullOrEmpty(id))
            {
                throw new ArgumentException("A parameter id must be provided.", "id");
            }

            // Ids match ordinal and case-insensitive, so "Gain" and "GAIN" name the same
            // parameter.
            IEnumerable<IDetectorControlParameter> controlParameters = this.Where(p => string.Equals(p.ParameterId, id, StringComparison.OrdinalIgnoreCase));

            // All matches are counted, not just the first, so duplicates that differ only in case
            // are caught instead of one being returned at random. The query is deferred and First
            // walks it again.
            int count = controlParameters.Count();
            switch (count)
            {
                case 0:
                    throw new DetectorControlParameterNotFoundException(
                      string.Format(
                        CultureInfo.InvariantCulture,
                        "Parameter {0} not found.",
                        id));
                case 1:
                    return controlParameters.First();
                // Two or more matches are an error rather than a choice.
                default:
                    throw new InvalidOperationException("Multiple parameters with the same id found.");
            }
        }

        /// <summary>
        /// Finds and checks that the type is as expected.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="type">The type.</param>
        /// <returns>The parameter.</returns>
        public IDetectorControlParameter FindParameter(string id, Type type)
        {
            IDetectorControlParameter parameter = FindParameter(id);
            // Exact runtime type match: a subclass of type does not pass. A null Value has no
            // type and does not pass either.
            if (parameter.Value?.GetType() != type)
            {
                throw new DetectorControlParameterInvalidException(
                  string.Format(
                    CultureInfo.InvariantCulture,
                    "Parameter {0} is not of the expected type.",
                    id));
            }
            return parameter;
        }

        /// <summary>
        /// Outputs all the parameters in human viewable format.
        /// </summary>
        /// <returns>A string representing the contents of the parameters.</returns>
        public override string ToString()
        {
            if (Count == 0)
            {
                return "No parameters.";
            }
            else
            {
                // Example with two parameters: "[0] Gain = 2, [1] Offset = 5". The index counts
                // from zero in list order.
                string outputString = string.Empty;
                int index = 0;
                foreach (var parameter in this)
                {
                    string param = string.Format(CultureInfo.InvariantCulture, "[{0}] {1}", index, parameter);

                    // Each entry is non-empty, so the output is empty only before the first one;
                    // that decides whether a separator is needed.
                    if (string.IsNullOrEmpty(outputString))
                    {
                        outputString = string.Format(CultureInfo.InvariantCulture, "{0}", param);
                    }
                    else
                    {
                        outputString = string.Format(CultureInfo.InvariantCulture, "{0}, {1}", outputString, param);
                    }
                    ++index;
                }

                return outputString;
            }
        }
    }
}
