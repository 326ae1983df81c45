/*
 * Checks each capital regime's charges for single assets and for a two-asset portfolio against the
 * rules each regime sets. Calc builds an asset the way the main window's single-asset calculation
 * does, using the shared fixture's curve sets and reference data. It keeps each finished asset in
 * a static cache, so tests that ask for the same key reuse one object. The tests then assert
 * signs, formula values, rating order and diversification bounds on the resulting fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// Single assets built as Form1's Calculate button builds them (ReadAssetInputs, then the
    /// curve check, cash flows, calibration and CalcAllCapitalRegimesForThisSingleAsset with the
    /// loaded main window's curve sets and reference data), checked against each regime's rules.
    /// </summary>
    [Collection("MainWindow")]
    public class RegimeTests
    {
        /// <summary>
        /// Main window shared by every class in the "MainWindow" collection; it supplies the curve
        /// sets, reference data and valuation date picker.
        /// </summary>
        private readonly MainWindowFixture fx;
        public RegimeTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// Cache of finished assets for the whole test run. A hit returns the stored object
        /// whatever make and portCurr are passed, so each key must stand for one asset setup and
        /// one portfolio currency.
        /// </summary>
        static readonly Dictionary<string, Asset> Built = new Dictionary<string, Asset>();
        /// <summary>
        /// Shared empty arrays passed wherever the constructors take array arguments.
        /// </summary>
        static readonly double[] None = new double[0];
        static readonly DateTime[] NoDates = new DateTime[0];

        /// <summary>
        /// Read on every call, with the time of day dropped, so assets use whatever date the picker
        /// holds.
        /// </summary>
        DateTime ValDate => TestUi.Field<DateTimePicker>(fx.Main, "dtpValDate").Value.Date;

        /// <summary>The steps of btnOneCalc_Click, each asset built once per run.</summary>
        T Calc<T>(string key, Func<DateTime, T> make, string portCurr = "EUR") where T : Asset
        {
            // The cast throws if a key was first used for a different asset type.
            if (Built.TryGetValue(key, out Asset done)) return (T)done;
            Form1 m = fx.Main;
            T a = make(ValDate);
            // Curve check, base SII curve (looked up by the bond's country) and cash flows come
            // first, in the same order as the Calculate button; only fixed-income assets take
            // these steps.
            if (a is FI fi)
            {
                fi.CheckAddMyRFRCurve(m.AllCurveSetsDicForCheck);
                fi.SIICurveBase = m.SIICurveSets["Base"].Curves[fi.Country];
                fi.generateCFs(0.0, 0);
            }
            a.ValuationDate = ValDate;
            a.FXHR = 0;
            a.PortfolioCurrency = portCurr;
            if (a is FI f)
            {
                // The second curve check's result is kept as the bond's flag for having a rate
                // curve.
                f.HasInterestRateCurve = f.CheckAddMyRFRCurve(m.AllCurveSetsDicForCheck);
                // Calibration must succeed. The last argument is true only when the reference data
                // choice is "PRA".
                Assert.True(f.Calculate_YldDurConvSpdMA(m.SIICurveSets["Base"], m.FS_Dic, m.LTAS_Dic, m.refData.DataChoice == "PRA"));
            }
            // Eleven true flags, one per regime, so every regime is calculated.
            bool[] regimes = Enumerable.Repeat(true, 11).ToArray();
            string err = null;
            // Any message boxes shown during the call are collected. The condition is evaluated
            // before err, so the assertion's message is the error text the call wrote out.
            var shown = TestUi.Messages(() => Assert.True(a.CalcAllCapitalRegimesForThisSingleAsset(m.AllCurveSetsDicForCheck, m.BMACurveSets, m.licatCurveSets, m.LagicCurveSets, m.refData, m.ICSCurveSets,
                true, m.GiveRandSeeds(), false, false, false, true, true, false, out err, regimes), err));
            // A clean build shows no dialog.
            Assert.Empty(shown);
            // An asset is cached only after every check passes, so a failed build is retried by
            // the next test that asks for it.
            Built[key] = a;
            return a;
        }

        /// <summary>
        /// Keyed "bund", so the rate test and the portfolio test share one instance.
        /// </summary>
        Gov GermanBund() => Calc("bund", vd => new Gov(vd, "", 3, "Germany", "", "EUR", 1000000, "AAA", 2.5, 1, 1000000, vd.AddYears(10).AddMonths(3),
            None, NoDates, None, NoDates, false, false, false, vd.AddYears(10), false, ""));

        Corp FrenchCorp(string rating) => Calc("corp" + rating, vd => new Corp("rated", vd, "", 4, "France", "", "EUR", 1000000, rating, 3.5, 1, 1000000, vd.AddYears(7).AddMonths(3),
            vd.AddYears(7).AddMonths(3), 0, 0, None, NoDates, None, NoDates, false, "", false, false, vd.AddYears(7), false, Seniority_Rank.Senior, None));

        /// <summary>
        /// The symmetric adjustment arrives in percent and is turned into a fraction, e.g. 5
        /// becomes 0.05. The key holds only the country.
        /// </summary>
        EQUITY ListedEquity(string country, string ccy) => Calc("eq" + country, vd => new EQUITY(vd, "", 7, country, "", ccy, 1000000, "Listed Common Stock", "", false,
            fx.Main.refData.SymmetricAdjustment.Value / 100, null, ""));

        /// <summary>
        /// A failing value is reported as its own text.
        /// </summary>
        static void Finite(params double[] xs) { foreach (double x in xs) Assert.False(double.IsNaN(x) || double.IsInfinity(x), x.ToString()); }

        [Fact]
        public void GovernmentBondLosesUnderRisingRatesAndGainsUnderFallingOnesInEveryRegime()
        {
            Gov g = GermanBund();

            // SII: a euro-area sovereign in euro carries no spread charge; rates up is a loss.
            Assert.Equal("eugov", g.SIICat);
            Assert.Equal(0, g.SpdSCR);
            Assert.True(g.IntUpSCR > 0 && g.IntDownSCR < 0, $"SII {g.IntUpSCR} {g.IntDownSCR}");
            Assert.True(g.IntUpBSCR > 0 && g.IntDownBSCR < 0, $"BSCR {g.IntUpBSCR} {g.IntDownBSCR}");
            Assert.True(g.RealIntUp_LAGIC > 0 && g.RealIntDown_LAGIC < 0 && g.ExpInfUp_LAGIC > 0 && g.ExpInfDown_LAGIC < 0, "LAGIC");
            Assert.True(g.IntRateUpSingRBC > 0 && g.IntRateDownSingRBC < 0, "SingRBC");
            Assert.True(g.IntUpPCR > 0 && g.IntDownPCR < 0, $"HKRBC {g.IntUpPCR} {g.IntDownPCR}");
            Assert.True(g.SnPBondIRUpMktIRisk > 0 && g.SnPBondIRDownMktRisk < 0, "S&P");
            Assert.True(g.UUUStressLICAT > 0 && g.DDDStressLICAT < 0, "LICAT");
            Assert.True(g.IntRateICS > 0 && g.IntRateSST > 0);
            Assert.True(g.TotalMarketICS >= g.IntRateICS, $"ICS total {g.TotalMarketICS} below its rate charge {g.IntRateICS}");

            // HKRBC: a grade 1-3 government has no spread charge; the total is the correlated sum.
            Assert.Equal("hq_gov", g.HKRBCCat);
            Assert.Equal(0, g.SpdPCR);
            // Only the rate-up and currency slots of the market aggregation are filled; the three
            // zeros stand for the absent spread-type charges.
            Assert.Equal(HKRBC.getMktPCR(new[] { g.IntUpPCR, 0, 0, 0, g.CurrencyPCR }, false), (double)g.TotalMarketPCR, 9);

            // LAGIC: the worst combination of the rate and currency stresses, with nothing else.
            Assert.Equal(g.RealIntUp_LAGIC + g.ExpInfUp_LAGIC + g.CurrencyDown_LAGIC, g.TotalAssetRisk_LAGIC, 9);

            // SST: expected shortfall of the risk-factor exposures, never above the parts' sum.
            Finite(g.IntRateSST, g.CurrSST, g.TotalSST);
            // The SST total is the standard deviation of the risk-factor exposures under the
            // covariance matrix, scaled by the ES factor.
            Assert.Equal(SST.GetSD(g.RFE, g.CovaMat) * g.ES, g.TotalSST, 9);
            // Diversification may cut the total but not below half of the larger part.
            Assert.InRange(g.TotalSST, Math.Max(g.IntRateSST, g.CurrSST) * 0.5, g.IntRateSST + g.CurrSST);
        }

        [Fact]
        public void BetterRatedCorporateNeverCarriesALargerCreditOrSpreadCharge()
        {
            string[] ratings = { "AAA", "AA", "A", "BBB", "BB", "B" };
            // Bonds are ordered from best to worst rating, so each charge must not fall along the
            // array.
            Corp[] bonds = ratings.Select(FrenchCorp).ToArray();

            // SII corp1 for CQS 2 (A) at a duration of 5 to 10: 7% + 0.7% a year beyond 5.
            Corp a = bonds[2];
            Assert.Equal("corp1", a.SIICat);
            Assert.InRange(a.ModifiedDuration, 5, 10);
            // At a duration of 7, for example: 0.07 + 0.007 × 2 = 0.084.
            Assert.Equal(0.07 + 0.007 * (a.ModifiedDuration - 5), a.SpdSCR, 9);

            var charges = new Dictionary<string, Func<Corp, double>>
            {
                ["SII"] = c => c.SpdSCR,
                ["BSCR"] = c => c.FIBSCR,
                ["SST"] = c => c.TotalFISST,
                ["LAGIC"] = c => c.CreditSpread_LAGIC,
                ["S&P"] = c => c.SnPBondCreditRisk,
                ["ICS"] = c => c.SpdUpICS + c.CreditICS,
                ["SingRBC"] = c => c.SpdSingRBC,
                ["TaiwanRBC"] = c => c.FIRiskTaiwanRBC,
                ["HKRBC"] = c => c.SpdPCR,
                ["LICAT"] = c => c.CreditRiskLICAT,
            };
            foreach (var kv in charges)
            {
                // Every charge must be finite and non-negative at AAA. It must not fall from one
                // rating to the next (within a 1e-12 tolerance), and B must be strictly above AAA.
                double[] x = bonds.Select(kv.Value).ToArray();
                Finite(x);
                Assert.True(x[0] >= 0, kv.Key + " AAA charge " + x[0]);
                for (int i = 1; i < x.Length; i++)
                    Assert.True(x[i - 1] <= x[i] + 1e-12, $"{kv.Key}: {ratings[i - 1]} {x[i - 1]} > {ratings[i]} {x[i]}");
                Assert.True(x[0] < x[x.Length - 1], kv.Key + " does not depend on the rating");
            }
        }

        [Theory]
        [InlineData("Germany", "EUR", true)]
        [InlineData("Brazil", "BRL", false)]
        public void ListedEquityChargesFollowTheFactorTables(string country, string ccy, bool developed)
        {
            EQUITY e = ListedEquity(country, ccy);
            RefData rd = fx.Main.refData;
            double sa = rd.SymmetricAdjustment.Value / 100;

            // SII: type 1 (EEA/OECD) 39% + SA, type 2 49% + SA; the aggregate of one type is itself.
            Assert.Equal(developed ? "eq1" : "eq2", e.SIICat);
            // With an adjustment of 0.05, type 1 gives 0.44 and type 2 gives 0.54.
            Assert.Equal((developed ? 0.39 : 0.49) + sa, developed ? e.EqType1SCR : e.EqType2SCR, 12);
            Assert.Equal(developed ? e.EqType1SCR : e.EqType2SCR, e.EqSCR, 12);
            // HKRBC: 35% (developed) or 48% plus the countercyclical adjustment.
            Assert.Equal((developed ? 0.35 : 0.48) + rd.cca_HKRBC, e.EqPCR, 12);
            // LAGIC: the stress falls as the ASX dividend yield rises.
            Assert.Equal(1 - rd.ASX200_divyld / (2.5 + rd.ASX200_divyld), e.Equity_LAGIC, 12);
            // SST: a positive growth charge, diversified with currency.
            Finite(e.GrowthSST, e.TotalSST);
            Assert.True(e.GrowthSST > 0);
            // The total lies between half the growth charge and the plain sum of growth and
            // currency.
            Assert.InRange(e.TotalSST, e.GrowthSST * 0.5, e.GrowthSST + e.CurrSST);
            // The SII market total must be positive and no more than the equity and currency-down
            // charges added together.
            Assert.True(e.TotalMarketSCR > 0 && e.TotalMarketSCR <= e.EqSCR + e.CurrencySCR_FXdown + 1e-12);
        }

        [Fact]
        public void PropertyAndCashTakeTheirFlatCharges()
        {
            var p = Calc("prop", vd => new PROPERTY(vd, "", 5, "France", "EUR", 1000000, "Physical Property, Investment", "", 4.0, null));
            Assert.Equal(0.25, p.PropertySCR);
            Assert.Equal(0.25, (double)p.TotalMarketSCR, 12);
            Assert.Equal(0.25, p.PropertyICS);
            Assert.Equal(HKRBC.PropRisk(), p.PropertyPCR);
            // The 4.0 given to the constructor feeds this stress: 1 − 4/6.75 ≈ 0.407.
            Assert.Equal(1 - 4.0 / 6.75, p.Property_LAGIC, 12);
            Finite(p.PropSST, p.TotalSST);
            Assert.True(p.PropSST > 0 && p.TotalSST <= p.PropSST + p.CurrSST);

            // Euro cash in a euro portfolio: no SII market charge; HKRBC and LAGIC see only the currency.
            var c = Calc("cash", vd => new CASH(vd, "", 1, "Germany", "", "EUR", 1000000, "AA", ""));
            // The total may be null; null counts as no charge.
            Assert.Equal(0, (double)(c.TotalMarketSCR ?? 0));
            Assert.Equal(0, c.CurrencySCR_FXdown);
            Assert.Equal(HKRBC.CurrencyPCR("EUR"), (double)c.TotalMarketPCR, 12);
            Assert.Equal(0.25, c.TotalAssetRisk_LAGIC, 12);

            // AAA cash outside the EU: a type 1 exposure with PD 0.002%, whose one PD group
            // counts in the inter-group variance with itself.
            var u = Calc("cashus", vd => new CASH(vd, "", 1, "United States", "", "USD", 1000000, "AAA", ""));
            // With pd = 2e-5: vInter ≈ 8e-6 and vIntra ≈ 1.2e-5. Their sum of 2e-5 has a root of
            // about 0.00447, so the charge is about 0.0134.
            double pd = 0.002e-2, vInter = pd * pd * (1 - pd) * (1 - pd) / (2.5 * pd - pd * pd), vIntra = 1.5 * pd * (1 - pd) / (2.5 - pd);
            Assert.Equal(3 * Math.Sqrt(vInter + vIntra), u.CounterpartyDefaultSCR, 12);
        }

        [Theory]
        [InlineData("Germany", "EUR", "eugov")]
        [InlineData("Germany", "USD", "fgov2")]
        [InlineData("United States", "USD", "fgov1")]
        public void SovereignSpreadCategoryFollowsTheCountrysCurrencyAndEUMembership(string country, string ccy, string siiCat)
        {
            // The portfolio currency is set to the bond's own currency, so a home-currency holding
            // never carries a currency charge here.
            Gov g = Calc("gov" + country + ccy, vd => new Gov(vd, "", 3, country, "", ccy, 1000000, "AA", 3, 1, 1000000, vd.AddYears(5).AddMonths(3),
                None, NoDates, None, NoDates, false, false, false, vd.AddYears(5), false, ""), ccy);
            Assert.Equal(siiCat, g.SIICat);
            // fgov1 means a sovereign in its home currency, so no spread charge is expected.
            if (siiCat == "fgov1") Assert.Equal(0, g.SpdSCR);      // home-currency sovereign at CQS 1
            if (siiCat == "fgov2") Assert.True(g.SpdSCR > 0);
        }

        [Fact]
        public void PortfolioOfABondAndAnEquityIsChargedNoMoreThanItsParts()
        {
            Gov g = GermanBund();
            EQUITY e = ListedEquity("Germany", "EUR");
            // The portfolio is built directly rather than through the window, from the same cached
            // assets.
            var port = new PORTFOLIO("EUR", ValDate, fx.Main.refData.SymmetricAdjustment.Value / 100, Form1.FI_Cats);
            port.Add(g); port.Add(e);
            // Market value and the half-and-half weights are set by hand before summing, because
            // the portfolio totals are weighted by them.
            port.MV_LC = g.MV_LC + e.MV_LC;
            g.Weight = e.Weight = 0.5;

            // Each regime's sum-up must run before its portfolio totals are read.
            port.SumUpSIISCRs(false, false, true, true, false);
            port.SumUpHKRBCs(false, true, true);
            port.SumUpLAGICs(true, true);
            port.SumUpSingRBCs(false, false, true, true);

            // Each total must be positive, finite and no more than the weighted sum of the two
            // assets' own totals.
            void NoMore(string regime, double total, double a, double b)
            {
                Finite(total);
                Assert.True(total > 0, regime);
                Assert.True(total <= 0.5 * a + 0.5 * b + 1e-12, $"{regime}: {total} > {0.5 * a + 0.5 * b}");
            }
            NoMore("SII", (double)port.TotalMarketSCR, (double)g.TotalMarketSCR, (double)e.TotalMarketSCR);
            NoMore("HKRBC", (double)port.TotalMarketPCR, (double)g.TotalMarketPCR, (double)e.TotalMarketPCR);
            NoMore("LAGIC", port.TotalAssetRisk_LAGIC, g.TotalAssetRisk_LAGIC, e.TotalAssetRisk_LAGIC);
            NoMore("SingRBC", (double)port.TotalMarketSingRBC, (double)g.TotalMarketSingRBC, (double)e.TotalMarketSingRBC);
            // The portfolio must report a positive diversification benefit.
            Assert.True(port.DiversificationBenfit > 0);
        }
    }
}
