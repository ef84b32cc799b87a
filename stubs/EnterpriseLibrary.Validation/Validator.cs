// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// Base of all validators: checks an object and logs each failure into a ValidationResults.
    /// </summary>
    public abstract class Validator
    {
        private readonly string messageTemplate;

        protected Validator(string messageTemplate, string tag)
        {
            this.messageTemplate = messageTemplate;
            Tag = tag;
        }

        /// <summary>
        /// The template given to the constructor, or the validator's default when none was given.
        /// </summary>
        public string MessageTemplate
        {
            get { return messageTemplate ?? DefaultMessageTemplate; }
        }

        public string Tag { get; private set; }

        protected abstract string DefaultMessageTemplate { get; }

        public ValidationResults Validate(object target)
        {
            var validationResults = new ValidationResults();
            Validate(target, validationResults);
            return validationResults;
        }

        public void Validate(object target, ValidationResults validationResults)
        {
            DoValidate(target, target, string.Empty, validationResults);
        }

        public abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        /// <summary>
        /// Formats the template with {0} the value, {1} the key and {2} the tag.
        /// </summary>
        protected virtual string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag);
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }
    }
}
