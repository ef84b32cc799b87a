// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Runs every validator and keeps every failure.
    /// </summary>
    public class AndCompositeValidator : Validator
    {
        private readonly Validator[] validators;

        public AndCompositeValidator(params Validator[] validators)
            : base(null, null)
        {
            this.validators = validators;
        }

        protected override string DefaultMessageTemplate
        {
            get { return null; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            foreach (var validator in validators)
            {
                validator.DoValidate(objectToValidate, currentTarget, key, validationResults);
            }
        }
    }
}
