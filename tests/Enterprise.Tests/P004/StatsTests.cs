/*
 * Checks Rgr, which keeps all of its running totals in an RgrAcmlrs passed by reference.
 * Initialize prepares the accumulator, each Acm call adds one point, and Ab or WeightedStats then
 * derives the fit or the weighted results from those totals.
 */
using RENREVIO.Common.Stats;
using Xunit;

namespace Enterprise.Tests
{
    // Regression and control-chart statistics.
    public class StatsTests
    {
        [Fact]
        public void RegressionLineAndMedianOfTheValues()
        {
            var rgr = new Rgr();
            var ra = new RgrAcmlrs();
            rgr.Initialize(ref ra);
            // The values are 2x + 1 for x given out of order, so the points are (1,3) through
            // (5,11): slope 2, intercept 1, mean 7, middle value 7 and lower quartile 5.
            foreach (long x in new long[] { 5, 1, 4, 2, 3 })
                rgr.Acm(2 * x + 1, x, ref ra);
            rgr.Acm(0, 9, ref ra);          // a zero value is not counted
            rgr.Ab(ref ra);
            Assert.Equal(5, ra.n);
            Assert.Equal(2.0, ra.b, 6);
            Assert.Equal(1.0, ra.a, 6);
            Assert.Equal(7.0, ra.Avg, 6);
            Assert.Equal(7.0, ra.Median);
            Assert.Equal(5.0, ra.LowerInnerQuartile);
            double y = 0;
            // Evaluates the fitted line at x = 6: 1 + 2 * 6 = 13.
            rgr.Regress(ref y, 6, ref ra);
            Assert.Equal(13.0, y, 6);
        }

        [Fact]
        public void WeightedSpreadIsTheSampleVarianceAroundTheWeightedAverage()
        {
            var rgr = new Rgr();
            var ra = new RgrAcmlrs();
            rgr.Initialize(ref ra);
            double y = 10, weight = 1;
            rgr.Acm(ref y, ref weight, ref ra);
            y = 20; weight = 3;
            rgr.Acm(ref y, ref weight, ref ra);
            // Weighted mean (10 * 1 + 20 * 3) / 4 = 17.5; the variance divides by the two points
            // minus one, not by the total weight.
            rgr.WeightedStats(ref ra);
            Assert.Equal(17.5, ra.Avg, 6);
            Assert.Equal(62.5, ra.s2, 6);   // (7.5 * 7.5 + 2.5 * 2.5) / (2 - 1)
        }
    }
}
