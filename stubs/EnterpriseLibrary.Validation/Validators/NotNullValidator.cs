// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Fails on null, or when negated, on anything else.
    /// </summary>
    public class NotNullValidator : Validator
    {
        private readonly bool negated;

        public NotNullValidator(bool negated)
            : base(null, null)
        {
            this.negated = negated;
        }

        protected override string DefaultMessageTemplate
        {
            get { return negated ? "The value must be null." : "The value must not be null."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if ((objectToValidate == null) != negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }
    }
}
