using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
    /// <summary>
    /// This class defines a list of capabilities for a particular property and can be used either for validation of the parameter or when the list of capabilities is a parameter itself e.g. the list of jobs supported.
    /// </summary>
    /// <typeparam name="T">Any type.</typeparam>
    public class CapabilityList<T> : List<T>, ICapability
    {
        /// <summary>
        /// Creates a new CapabilityList instance with the specified parameters.
        /// </summary>
        /// <param name="writeAccess">A WriteAccess value that specifies to which states the property can be changed in.</param>
        public CapabilityList(WriteAccess writeAccess)
        {
            // Only WriteAccess is set; the list starts empty and is filled through the List<T>
            // methods. The parameterless constructor uses WriteAccess.None.
            this.WriteAccess = writeAccess;
        }

        /// <summary>
        /// Creates a new CapabilityList instance with the specified parameters.
        /// </summary>
        public CapabilityList()
            : this(WriteAccess.None)
        {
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
        /// <param name="errorMessage">The error message.</param>
        /// <returns>A validator..</returns>
        internal Validator GetValidator(string errorMessage)
        {
            // The list itself is the domain and negated is false, so a value passes only when it
            // is in the list; an empty list rejects every value.
            return new Microsoft.Practices.EnterpriseLibrary.Validation.Validators.DomainValidator<T>(this, errorMessage, false);
        }

        /// <summary>
        /// Gets the property validator.
        /// </summary>
        /// <typeparam name="TU">Any type.</typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>
        /// A validator that is used to validate the property if it is not null.
        /// </returns>
        internal PropertyValueValidator<TU> GetPropertyValidator<TU>(string propertyName, string errorMessage)
        {
            // Wraps the domain check so it applies to the named property on a TU object; the error
            // message is passed through unchanged.
            return new PropertyValueValidator<TU>(propertyName, GetValidator(errorMessage));
        }
    }
}
