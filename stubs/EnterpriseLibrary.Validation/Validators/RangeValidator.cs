// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Fails when a value lies outside its bounds; each bound is skipped, inclusive or exclusive.
    /// </summary>
    public class RangeValidator<T> : Validator<T> where T : IComparable
    {
        private readonly T lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly T upperBound;
        private readonly RangeBoundaryType upperBoundType;

        public RangeValidator(T lowerBound, RangeBoundaryType lowerBoundType, T upperBound, RangeBoundaryType upperBoundType, string messageTemplate)
            : base(messageTemplate, null)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The value {0} is out of range."; }
        }

        protected override void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (!Within(objectToValidate.CompareTo(lowerBound), lowerBoundType) ||
                !Within(-objectToValidate.CompareTo(upperBound), upperBoundType))
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>
        /// Whether a value whose comparison with the bound, signed towards the inside, is
        /// <paramref name="towardsInside"/> satisfies a bound of the given type.
        /// </summary>
        private static bool Within(int towardsInside, RangeBoundaryType boundaryType)
        {
            switch (boundaryType)
            {
                case RangeBoundaryType.Inclusive:
                    return towardsInside >= 0;
                case RangeBoundaryType.Exclusive:
                    return towardsInside > 0;
                default:
                    return true;
            }
        }
    }
}
