// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// A validator whose check can be negated; its default message follows Negated.
    /// </summary>
    public abstract class ValueValidator<T> : Validator<T>
    {
        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag)
        {
            Negated = negated;
        }

        public bool Negated { get; private set; }

        protected sealed override string DefaultMessageTemplate
        {
            get { return Negated ? DefaultNegatedMessageTemplate : DefaultNonNegatedMessageTemplate; }
        }

        protected abstract string DefaultNegatedMessageTemplate { get; }

        protected abstract string DefaultNonNegatedMessageTemplate { get; }
    }
}
