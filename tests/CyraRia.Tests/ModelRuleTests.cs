/*
 * Exercises model rules directly against the fixture's main window. It checks a bullet bond's
 * coupon and principal schedule and a callable bond's exercise scenarios, and that stressed curve
 * sets leave their base sets untouched. It also covers rating mappings, the round trip of a
 * downloaded curve string, and the contents of exported portfolio templates. Every test reads
 * curves or state from the one shared fixture, so all of them see the same loaded data and must
 * leave it as they found it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The rules the regimes rest on, through the program's code: cash-flow schedules, the
    /// regimes' stressed curve sets, the downloaded curve tables and the portfolio templates.
    /// </summary>
    [Collection("MainWindow")]
    public class ModelRuleTests
    {
        /// <summary>
        /// xUnit injects the single fixture instance shared by the MainWindow collection; nothing
        /// here disposes it.
        /// </summary>
        private readonly MainWindowFixture fx;
        public ModelRuleTests(MainWindowFixture fx) { this.fx = fx; }

        [Fact]
        public void MonthEndBulletBondPaysEveryCouponOnScheduleAndItsPrincipalAtMaturity()
        {
            // 4% semi-annual, maturing 31 Dec 2030, valued mid-January: the first coupon falls on 30 June.
            var vd = new DateTime(2027, 1, 15);
            var mat = new DateTime(2030, 12, 31);
            // Notional 1,000,000 at rate 4 and frequency 2, with empty call and put arrays, so the
            // bond has no exercise schedule and pays only coupons and a final redemption.
            var g = new Gov(vd, "", 3, "Germany", "", "EUR", 1000000, "AAA", 4, 2, 1000000, mat,
                new double[0], new DateTime[0], new double[0], new DateTime[0], false, false, false, mat, false, "");
            // The curve is taken from the fixture's downloaded base set, so the schedule is built
            // against live loaded data rather than a hand-made curve.
            g.SIICurveBase = fx.Main.SIICurveSets["Base"].Curves["Germany"];
            g.generateCFs(0.0, 0);

            // Eight dates stepping back six months at a time from maturity. For k = 0..7 this
            // gives 31 Dec 2030, 30 Jun 2030, ... 30 Jun 2027, and Reverse puts them in ascending
            // order. Each date is computed from maturity itself, and AddMonths clamps to month
            // end, so 31 December minus six months is 30 June with no day drift.
            var expected = Enumerable.Range(0, 8).Select(k => mat.AddMonths(-6 * k)).Reverse().ToList();
            Assert.Equal(expected, g.CFs.Dates);
            // Each coupon is 1,000,000 × 4% / 2 = 20,000, checked to six decimal places.
            Assert.All(g.CFs.Interest, i => Assert.Equal(20000, i, 6));
            // The last principal is the full face, and the whole column sums to it, so the earlier
            // entries sum to zero.
            Assert.Equal(1000000, g.CFs.Principal.Last(), 6);
            Assert.Equal(1000000, g.CFs.Principal.Sum(), 6);
        }

        [Fact]
        public void CallableBondScenariosRollBackToTheMarketValue()
        {
            // 7% annual coupon, 10 years, callable at 100 after 3: the common spread found for the
            // exercise scenarios (FI.DetermineBaseSpread) rolls back to the market value.
            DateTime vd = TestUi.Field<DateTimePicker>(fx.Main, "dtpValDate").Value.Date;
            // The dates are derived from the picker's valuation date, so the bond stays live
            // whatever date the fixture loaded.
            DateTime mat = vd.AddYears(10).AddMonths(3), call = vd.AddYears(3).AddMonths(3);
            // Market value 1,050,000 against notional 1,000,000 prices the bond above par, with a
            // single call at 100 on the call date.
            var c = new Corp("rated", vd, "", 4, "France", "", "EUR", 1050000, "A", 7, 1, 1000000, mat, mat, 0, 0,
                new double[] { 100 }, new[] { call }, new double[0], new DateTime[0], false, "", false, false, mat, false, Seniority_Rank.Senior, new double[0]);
            c.SIICurveBase = fx.Main.SIICurveSets["Base"].Curves["France"];
            c.generateCFs(0.0, 0);

            // A single call date yields two scenario rows in the call/put table.
            Assert.Equal(2, c.dtCallPutDatePVs.Rows.Count);
            // The first row's Wi must come back to the 1,050,000 market value, compared at zero
            // decimal places.
            Assert.Equal(1050000, Convert.ToDouble(c.dtCallPutDatePVs.Rows[0]["Wi"]), 0);
            // The principal summed over all cash flows equals the notional, whatever the exercise
            // scenarios did.
            Assert.Equal(1000000, c.CFs.Principal.Sum(), 0);
        }

        [Fact]
        public void StressedCurveSetsLeaveTheirBaseCurvesAsTheyWere()
        {
            Form1 m = fx.Main;
            CurveSet licatBase = m.licatCurveSets["Base"];
            CurveSet lagicBase = m.LagicCurveSets["Base"];
            string licatBefore = licatBase.DownloadedCurveStr;
            // ToArray copies the rates now, so the later comparison sees the values as they were
            // and not a live view of the curves.
            double[] lagicBefore = lagicBase.Curves.Values.SelectMany(c => c.Points.Select(p => p.R)).ToArray();
            double[] licatRates = licatBase.Curves.Values.SelectMany(c => c.Points.Select(p => p.R)).ToArray();

            // Every LICAT curve name gets a spread of 1.0, which GenAllCurveSets takes alongside
            // the base set.
            var spds = LICAT.ValidLICATCurveNames.ToDictionary(n => n, n => 1.0);
            var licat = LICAT.GenAllCurveSets(licatBase, spds);
            var lagic = LAGIC.GenerateAllCurveSets(lagicBase);

            // These comparisons run after both generators; a difference here means a stress wrote
            // into the shared base curves.
            Assert.Equal(licatRates, licatBase.Curves.Values.SelectMany(c => c.Points.Select(p => p.R)).ToArray());
            Assert.Equal(licatBefore, licatBase.DownloadedCurveStr);
            Assert.Equal(lagicBefore, lagicBase.Curves.Values.SelectMany(c => c.Points.Select(p => p.R)).ToArray());
            // ... while the stresses moved: LAGIC's real-rate up is the base plus one point.
            Curve up = lagic["RealIntUp"].Curves["Australia"], bas = lagic["Base"].Curves["Australia"];
            // Point index 9 is the tenth tenor; there the real-rate-up curve must equal the base
            // rate plus exactly 1.0, to nine decimals.
            Assert.Equal(bas.Points[9].R + 1.0, up.Points[9].R, 9);
            // The UUU set must differ from the untouched base rates, so the equality checks above
            // cannot pass merely because nothing was stressed.
            Assert.NotEqual(licatRates, licat["UUU"].Curves.Values.SelectMany(c => c.Points.Select(p => p.R)).ToArray());
        }

        /// <summary>
        /// Each row is a rating, its credit quality step and its HKRBC grade. AA- shares step 1
        /// with its notch peers, Baa3 shows the mixed-case scale is also read, and NR maps to -1 in
        /// both.
        /// </summary>
        [Theory]
        [InlineData("AAA", 0, 1)]
        [InlineData("AA-", 1, 2)]
        [InlineData("A", 2, 3)]
        [InlineData("Baa3", 3, 4)]
        [InlineData("BB+", 4, 5)]
        [InlineData("NR", -1, -1)]
        public void RatingsMapToCreditQualityStepsAndHKRBCGrades(string rating, int cqs, int hk)
        {
            Assert.Equal(cqs, Ratings.RAT2CQS(rating));
            Assert.Equal(hk, Ratings.Rat2HKRBCRat(rating));
        }

        [Fact]
        public void DownloadedCurveTableReadsBackWithItsCountriesTenorsAndRates()
        {
            Form1 m = fx.Main;
            CurveSet set = m.SIICurveSets["Base"];
            DateTime vd = TestUi.Field<DateTimePicker>(m, "dtpValDate").Value.Date;

            // Rebuilds a curve set from the base set's own downloaded string, so the parse can be
            // compared cell by cell with the raw text.
            var again = new CurveSet(vd, "Base", set.DownloadedCurveStr, 1.0);

            // Rows are separated by the HTML break tag, and each row is a country followed by
            // comma-separated rates; RemoveEmptyEntries drops the empty piece after a trailing
            // separator.
            string[] rows = set.DownloadedCurveStr.Split(new[] { "<br/>" }, StringSplitOptions.RemoveEmptyEntries);
            // The parsed keys must follow row order exactly, not just hold the same countries.
            Assert.Equal(rows.Select(r => r.Split(',')[0].Trim()), again.Curves.Keys);
            foreach (string row in rows)
            {
                string[] cells = row.Split(',');
                Curve c = again.Curves[cells[0].Trim()];
                Assert.Equal(cells.Length - 1, c.Points.Count);
                for (int j = 1; j < cells.Length; j++)
                {
                    // Cell j is the rate at j whole years from the valuation date. For the cells
                    // [Germany, 1.2, 1.5], the points are (vd+1y, 1.2) and (vd+2y, 1.5).
                    Assert.Equal(vd.AddYears(j), c.Points[j - 1].T);
                    // Parsing with the invariant culture reads the decimal point the same way on
                    // any machine locale.
                    Assert.Equal(double.Parse(cells[j], System.Globalization.CultureInfo.InvariantCulture), c.Points[j - 1].R, 9);
                }
            }
            // The rebuilt set must reproduce the original string unchanged.
            Assert.Equal(set.DownloadedCurveStr, again.DownloadedCurveStr);
        }

        [Theory]
        [InlineData("menuItemBasicInputGov_Click")]
        [InlineData("menuItemBasicInputCorp_Click")]
        [InlineData("menuItemBasicInputCash_Click")]
        [InlineData("menuItemBasicInputListedEq_Click")]
        [InlineData("menuItemBasicInputProperty_Click")]
        public void PortfolioTemplateHasTheBasicInputColumnsAndRowsTheImportReads(string menu)
        {
            // The path is cleared first, so the assertion below proves this click wrote an export
            // rather than reading a path left by an earlier test.
            Utilities.LastExportPath = null;
            Assert.Empty(TestUi.Messages(() => TestUi.Click(fx.Main, menu)));
            Assert.NotNull(Utilities.LastExportPath);

            DataTable dt = Utilities.ReadSingleDTFromExcel(Utilities.LastExportPath, true, true, "Port1");

            // The columns must match BASIC_INPUTSHEET_COLUMNS in name and order, because the
            // import reads exactly these headers.
            Assert.Equal(FormPort.BASIC_INPUTSHEET_COLUMNS, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.NotEmpty(dt.Rows);
            foreach (DataRow r in dt.Rows)
            {
                // Every template row must already pass the import's checks: a known category, a
                // two-letter country, a non-zero market value and an ID.
                Assert.Contains(r["Cat"].ToString(), Form1.Cats);
                Assert.Contains(r["Country"].ToString(), Countries.TwoLetterCodes);
                Assert.True(Convert.ToDouble(r["MV_LC"]) != 0);
                Assert.False(string.IsNullOrEmpty(r["ID"].ToString()));
            }
        }
    }
}
