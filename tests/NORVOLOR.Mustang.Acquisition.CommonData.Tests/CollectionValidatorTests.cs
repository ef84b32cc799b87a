/*
 * Tests that CollectionValidator runs an inner range validator (0 to 10, both ends inclusive) on
 * each item and gathers the failures.
 */
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class CollectionValidatorTests
    {
        private static readonly CollectionValidator Validator = new CollectionValidator(
            new RangeValidator<int>(0, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Inclusive, "Invalid item : {0}."));

        [Fact]
        public void EachFailingItemGivesAResultAndNullItemsAreSkipped()
        {
            // The values 1 and 10 lie within the inclusive bounds and 20 and 30 fail, while null
            // is skipped rather than reported, so two results remain in item order.
            var results = Validator.Validate(new object[] { 1, 20, null, 10, 30 });

            Assert.Equal(new[] { "Invalid item : 20.", "Invalid item : 30." }, results.Select(r => r.Message));
        }

        [Fact]
        public void NullCollectionIsSkipped()
        {
            // A null collection gives a valid, empty result.
            Assert.True(Validator.Validate(null).IsValid);
        }
    }
}
