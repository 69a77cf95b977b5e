/*
 * Checks LineComparer, which the tests expect to treat a line and its reverse as equal with the
 * same hash code, so that LINQ's Distinct keeps only one of such a pair.
 */
using System.Linq;
using Autodesk.Revit.DB;
using ElneRen.Geometry;
using Xunit;

namespace ElneRen.Tests
{
    public class LineComparerTests
    {
        private static readonly XYZ A = new XYZ(0, 0, 0);
        private static readonly XYZ B = new XYZ(1, 2, 3);

        [Fact]
        public void EqualAndReversedLinesAreEqualAndHashAlike()
        {
            var comparer = new LineComparer();
            Line line = Line.CreateBound(A, B);
            Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            Line reversed = Line.CreateBound(B, A);

            Assert.True(comparer.Equals(line, same));
            Assert.True(comparer.Equals(line, reversed));
            // Distinct compares hash codes before Equals, so reversed lines must hash alike to be
            // caught as duplicates.
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(reversed));
        }

        [Fact]
        public void DifferentLinesAreNotEqual()
        {
            Assert.False(new LineComparer().Equals(Line.CreateBound(A, B), Line.CreateBound(A, new XYZ(1, 2, 4))));
        }

        [Fact]
        public void DistinctKeepsOneOfAReversedTwin()
        {
            var lines = new[] { Line.CreateBound(A, B), Line.CreateBound(B, A), Line.CreateBound(B, new XYZ(5, 5, 5)) };
            // The first two lines are one line in both directions and the third is different, so
            // two remain.
            Assert.Equal(2, lines.Distinct(new LineComparer()).Count());
        }
    }
}
