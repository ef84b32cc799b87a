/*
 * Checks the conversion between normalized regions of interest and pixel regions on a 1000 x 800
 * image. Both directions scale every coordinate, the vertical ones included, by the image width.
 * The conversion into pixels clamps the result to the image.
 */
using NORVOLOR.Mustang.Acquisition.CommonData.E2H;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.RegionOfInterest;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    public class RegionOfInterestTests
    {
        private static readonly Size Image = new Size(1000, 800);

        [Fact]
        public void NormalizedRegionIsScaledByTheImageWidthAndClampedToTheImage()
        {
            // 0.9, 0.7, 0.3 and 0.2 times the width 1000 give 900, 700, 300 and 200. The width is
            // then clamped to 1000 - 900 = 100, and the height to 800 - 700 = 100.
            var region = RegionOfInterest.FromNormalizedRegionOfInterest(new NormalizedRegionOfInterest(0.9, 0.7, 0.3, 0.2), Image);

            Assert.Equal(new RegionOfInterest(900, 700, 100, 100), region);
        }

        [Fact]
        public void RegionOutsideTheImageIsClampedToItsEdge()
        {
            var region = RegionOfInterest.FromNormalizedRegionOfInterest(new NormalizedRegionOfInterest(-0.1, 0.9, 0.5, 0.5), Image);

            // x = -100 is clamped to 0, and y = 900 to the bottom edge, 800. The width stays 500,
            // but the height becomes 800 - 800 = 0.
            Assert.Equal(new RegionOfInterest(0, 800, 500, 0), region);
        }

        [Fact]
        public void RegionConvertsBackToNormalizedAndGivesItsSize()
        {
            var region = new RegionOfInterest(100, 200, 300, 400);

            // Every value is divided by the width 1000. That is why y = 200 gives 0.2 and height
            // 400 gives 0.4, not 0.25 and 0.5 as the height 800 would.
            Assert.Equal(new NormalizedRegionOfInterest(0.1, 0.2, 0.3, 0.4), region.ToNormalizedRegionOfInterest(Image));
            Assert.Equal(new Size(300, 400), region.GetSize());
        }
    }
}
