using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update;
using Xunit;

namespace ElneRen.Tests
{
    // Only the plain classes of this WPF assembly: no test may load a WPF type.
    public class LeftRightManagerTests
    {
        [Theory]
        [InlineData(1, 0, true)]
        [InlineData(0, 1, true)]
        [InlineData(1, 1, false)]
        [InlineData(0, 0, false)]
        public void OnlyASingleSegmentOnOneSideCounts(int left, int right, bool expected)
        {
            Assert.Equal(expected, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
        }
    }
}
