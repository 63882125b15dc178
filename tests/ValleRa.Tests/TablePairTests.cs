/*
 * Checks TablePair on the rows (0,10), (1,20) and (3,0), both holding and extrapolating its ends.
 */
using ValleRa.Math;
using Xunit;

namespace ValleRa.Tests
{
    public class TablePairTests
    {
        private static readonly double[,] Rows = { { 0, 10 }, { 1, 20 }, { 3, 0 } };

        [Fact]
        public void InterpolatesBetweenBreakpointsAndHoldsTheEnds()
        {
            var table = new TablePair(Rows, false);
            Assert.Equal(15, table.Get(0.5), 9);
            // x = 2 lies between 1 and 3, so the result is 20 + (0 − 20) · 1/2 = 10.
            Assert.Equal(10, table.Get(2), 9);
            Assert.Equal(10, table.Get(-1));
            Assert.Equal(0, table.Get(4));
        }

        [Fact]
        public void ExtrapolatesTheEndSegments()
        {
            var table = new TablePair(Rows, true);
            // The end segments continue: slope 10 gives 0 at −1, and slope −10 gives 20 − 30 = −10
            // at 4.
            Assert.Equal(0, table.Get(-1), 9);
            Assert.Equal(-10, table.Get(4), 9);
        }
    }
}
