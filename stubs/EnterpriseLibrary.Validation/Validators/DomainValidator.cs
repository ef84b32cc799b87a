// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Fails when a value is not in the domain (by Equals), or when negated, when it is.
    /// </summary>
    public class DomainValidator<T> : ValueValidator<T>
    {
        private readonly IEnumerable<T> domain;

        public DomainValidator(IEnumerable<T> domain, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            this.domain = domain;
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value {0} must not be in the domain."; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value {0} is not in the domain."; }
        }

        protected override void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            bool inDomain = domain.Any(item => Equals(item, objectToValidate));
            if (inDomain == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }
    }
}
