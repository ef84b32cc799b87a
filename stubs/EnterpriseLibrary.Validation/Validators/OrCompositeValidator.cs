// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Passes when any validator passes; when all fail, keeps every validator's failures.
    /// </summary>
    public class OrCompositeValidator : Validator
    {
        private readonly Validator[] validators;

        public OrCompositeValidator(params Validator[] validators)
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
            var failures = new ValidationResults();
            foreach (var validator in validators)
            {
                var childResults = new ValidationResults();
                validator.DoValidate(objectToValidate, currentTarget, key, childResults);
                if (childResults.IsValid)
                {
                    return;
                }

                failures.AddAllResults(childResults);
            }

            validationResults.AddAllResults(failures);
        }
    }
}
