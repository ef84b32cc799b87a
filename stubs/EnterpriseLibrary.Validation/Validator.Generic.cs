// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// A validator for values of type T; a value of another type is a failure.
    /// </summary>
    public abstract class Validator<T> : Validator
    {
        protected Validator(string messageTemplate, string tag)
            : base(messageTemplate, tag)
        {
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate is T value)
            {
                DoValidate(value, currentTarget, key, validationResults);
            }
            else if (objectToValidate == null && default(T) == null)
            {
                DoValidate(default(T), currentTarget, key, validationResults);
            }
            else
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        protected abstract void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults);
    }
}
