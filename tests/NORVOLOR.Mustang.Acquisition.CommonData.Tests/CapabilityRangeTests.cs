/*
 * Tests that CapabilityRange puts its bounds in order and formats them the same way under any
 * thread culture.
 */
using System.Globalization;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class CapabilityRangeTests
    {
        [Fact]
        public void ReversedBoundsAreSwappedAndContainsIsInclusive()
        {
            // Given as (10, 2), the bounds come back as Min 2 and Max 10, and both ends count as
            // inside the range.
            var range = new CapabilityRange<int>(10, 2);

            Assert.Equal(2, range.Min);
            Assert.Equal(10, range.Max);
            Assert.True(range.Contains(2));
            Assert.True(range.Contains(10));
            Assert.False(range.Contains(1));
            Assert.False(range.Contains(11));
        }

        [Fact]
        public void ValidRangeStringUsesTheInvariantCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            try
            {
                // German formatting would write 2,5, but the expected text keeps the dot; the
                // finally block restores the culture so later tests are unaffected.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");

                Assert.Equal("Valid range is 2.5 to 10.", new CapabilityRange<double>(2.5, 10).ToValidRangeString());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
