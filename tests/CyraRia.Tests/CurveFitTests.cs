using System;
using System.Data;
using System.Linq;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The curve fits of the Tools menu (spline upload, Smith-Wilson upload) through the
    /// program's own Spline and SW2 classes, which rest on the ALGLIB stand-in.
    /// </summary>
    public class CurveFitTests
    {
        static readonly double[] Tenors = { 1, 2, 3, 5, 7, 10, 15, 20, 30 };
        static readonly double[] Yields = { 3.10, 3.05, 3.00, 3.02, 3.10, 3.25, 3.40, 3.45, 3.40 };

        [Theory]
        [InlineData("Cubic Spline Natural")]
        [InlineData("Monotone")]
        public void SplineFitGoesThroughTheGivenPoints(string fitType)
        {
            var spline = new Spline("Spot", Tenors, Yields);
            Assert.Equal(0, spline.Fit(fitType));
            spline.Result(out DataTable dt);

            Assert.Equal(150, dt.Rows.Count);
            for (int i = 0; i < Tenors.Length; i++)
                Assert.Equal(Yields[i], (double)dt.Rows[(int)Tenors[i] - 1]["SpotAC"], 9);
        }

        [Fact]
        public void MonotoneSplineStaysWithinItsNeighbours()
        {
            var spline = new Spline("Spot", Tenors, Yields);
            spline.Fit("Monotone");
            spline.Result(out DataTable dt);
            // between 10y (3.25) and 15y (3.40) a monotone fit never leaves the band
            for (int t = 11; t < 15; t++)
            {
                double y = (double)dt.Rows[t - 1]["SpotAC"];
                Assert.InRange(y, 3.25, 3.40);
            }
            // past the last point (30y) it stays at that point's value, as ALGLIB documents
            Assert.Equal(3.40, (double)dt.Rows[149]["SpotAC"], 9);
        }

        [Fact]
        public void UnknownSplineTypeIsRefused()
        {
            var spline = new Spline("Spot", Tenors, Yields);
            Assert.Throws<ArgumentException>(() => spline.Fit("Quadratic"));
        }

        [Fact]
        public void SmithWilsonReproducesLiquidZeroRatesAndConvergesToTheUFR()
        {
            double[] tenors = Enumerable.Range(1, 20).Select(t => (double)t).ToArray();
            double[] rates = tenors.Select(t => 0.025 + 0.0005 * t).ToArray();
            int[] liquid = tenors.Select(t => 1).ToArray();

            double alpha = new SW2().BruteForce(out DataTable dt, "Zero", liquid, tenors, rates, 1, 0, 0.036, 0.05, 0.0001, 60);

            Assert.True(alpha >= 0.05);
            for (int t = 1; t <= 20; t++)
                Assert.Equal(rates[t - 1] * 100, Convert.ToDouble(dt.Rows[t]["SpotAC"]), 3);
            Assert.Equal(3.6, Convert.ToDouble(dt.Rows[60]["FwdAC"]), 1);
            Assert.Equal(3.6, Convert.ToDouble(dt.Rows[150]["FwdAC"]), 2);
        }
    }
}
