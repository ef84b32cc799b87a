// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Runs a validator on the value of a public property of a T target, with the property name as
    /// key; a null target is a failure.
    /// </summary>
    public class PropertyValueValidator<T> : Validator<T>
    {
        private readonly string propertyName;
        private readonly Validator validatorToUse;

        public PropertyValueValidator(string propertyName, Validator validatorToUse)
            : base(null, null)
        {
            this.propertyName = propertyName;
            this.validatorToUse = validatorToUse;
        }

        protected override string DefaultMessageTemplate
        {
            get { return "No " + typeof(T).Name + " to read the property from."; }
        }

        protected override void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate == null)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, propertyName), currentTarget, propertyName);
                return;
            }

            object value = typeof(T).GetProperty(propertyName).GetValue(objectToValidate);
            validatorToUse.DoValidate(value, objectToValidate, propertyName, validationResults);
        }
    }
}
