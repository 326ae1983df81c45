/*
 * Drives the main window's calculate-and-show path through its controls. Calculate picks an asset
 * class, fills the class-specific boxes and clicks Calculate, answering any question box with Yes.
 * The tests then inspect theAsset, the results window frmSCRs and the cash-flow window frmCFs
 * through their private fields. All tests share one main window, so each test puts back every
 * default it changes: market value 100, class index 0 and option inputs 10, 10 and 1. Later
 * expectations rely on those defaults; for example, a market value of 100 makes amounts equal
 * percentages.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The main window's jobs as a user runs them: download, calculate, the results and cash-flow
    /// windows, save to portfolio and sign-out, each through the handler the user clicks.
    /// </summary>
    [Collection("MainWindow")]
    public class MainWindowJobsTests
    {
        private readonly MainWindowFixture fx;
        private Form1 Main => fx.Main;
        public MainWindowJobsTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// Reads a private field of the main window by its name.
        /// </summary>
        private T F<T>(string name) => TestUi.Field<T>(Main, name);

        /// <summary>Picks an asset class with its defaults and clicks Calculate.</summary>
        private System.Collections.Generic.List<string> Calculate(int cat, string subCat = null, string derivative = null, string ror2 = null)
        {
            F<ComboBox>("cboAC").SelectedIndex = cat;
            // For class 2, a sub-category always comes with rating NR, which the "normal unrated"
            // case needs.
            if (cat == 2 && subCat != null) F<ComboBox>("cboRating").SelectedItem = "NR";
            if (subCat != null) F<ComboBox>("cboRoR").SelectedItem = subCat;
            if (derivative != null) F<ComboBox>("cboIsItDerivative").SelectedItem = derivative;
            if (ror2 != null) F<TextBox>("txtRoR2").Text = ror2;
            // DoEvents lets pending selection events run before the click reads the boxes.
            Application.DoEvents();
            return TestUi.Messages(() => TestUi.Click(Main, "btnOneCalc_Click"), DialogResult.Yes);
        }

        /// <summary>
        /// Each row gives the class index, an optional sub-category, derivative and second rate,
        /// the asset type the calculation must build, and whether the market totals are filled.
        /// Only the bond option leaves them empty.
        /// </summary>
        [Theory]
        [InlineData(0, null, null, null, "Gov", true)]
        [InlineData(0, null, "Call", null, "BOND_OPTION", false)]
        [InlineData(1, null, null, null, "Regional", true)]
        [InlineData(2, null, null, null, "Corp", true)]
        [InlineData(2, "normal unrated", null, null, "Corp", true)]
        [InlineData(3, "Infra Project", null, null, "InfraDebt", true)]
        [InlineData(4, null, null, null, "Covered", true)]
        [InlineData(5, "Other Residential Mortgages", null, null, "Mortgage", true)]
        [InlineData(6, "CLO", null, null, "SEC", true)]
        [InlineData(7, null, null, "100", "CDS", true)]
        [InlineData(8, null, null, null, "CASH", true)]
        [InlineData(9, "Listed Common Stock", null, null, "EQUITY", true)]
        [InlineData(9, "Infrastructure Equity", null, null, "EQUITY", true)]
        [InlineData(9, "Other Private Equity", null, null, "EQUITY", true)]
        [InlineData(9, "Listed Common Stock", "Call", null, "EQUITY_OPTION", true)]
        [InlineData(10, "Physical Property, Investment", null, null, "PROPERTY", true)]
        public void CalculateShowsCashFlowsAndCapitalUnderEveryRegime(int cat, string subCat, string derivative, string ror2, string assetType, bool hasMarketTotal)
        {
            try
            {
                // The bond option gets spot 100, strike 100 and price 3, a price its volatility
                // can reach. The finally block puts back 10, 10 and 1.
                if (derivative == "Call" && cat == 0) { F<TextBox>("txtCallS").Text = "100"; F<TextBox>("txtCallX").Text = "100"; F<TextBox>("txtCallPrice").Text = "3"; }
                if (assetType == "CDS") F<TextBox>("txtMV").Text = "0.1";   // a market value its premium can reach
                Assert.Empty(Calculate(cat, subCat, derivative, ror2));

                Asset asset = F<Asset>("theAsset");
                Assert.Equal(assetType, asset.GetType().Name);
                FormSCRs scrs = F<FormSCRs>("frmSCRs");
                Assert.True(scrs.Visible);
                // Assert.Same shows the results window holds the very asset just calculated.
                Assert.Same(asset, scrs.theAsset);
                Assert.Equal(hasMarketTotal, TestUi.Field<TextBox>(scrs, "txtMktSCR").Text != "");
                Assert.Equal(hasMarketTotal, TestUi.Field<TextBox>(scrs, "txtTotalMktBSCR").Text != "");
                if (asset is CDS cds)
                {
                    // the default probability reprices the CDS to its market value, and every
                    // protection payment falls within its term
                    Assert.Equal(cds.MV_LC, cds.Calc_PV_based_on_PD(cds.currentPD), 4);
                    Assert.All(cds.ProtectionLegCFs.Dates, d => Assert.True(d <= cds.Maturity, d + " after " + cds.Maturity));
                }
                // the BSCR charge reprices the option under the BSCR shock, not the SII one
                if (asset is EQUITY_OPTION option) Assert.NotEqual(option.EqSCR, option.EqBSCR);
                // Fixed income and equity options must show the cash-flow window with at least one
                // plotted curve point.
                if (asset is FI || asset is EQUITY_OPTION)
                {
                    FormCFs cfs = F<FormCFs>("frmCFs");
                    Assert.True(cfs.Visible);
                    Assert.NotEmpty(TestUi.Field<System.Windows.Forms.DataVisualization.Charting.Chart>(cfs, "chartSIICurves").Series.Cast<System.Windows.Forms.DataVisualization.Charting.Series>().SelectMany(s => s.Points.Cast<object>()));
                }
            }
            finally
            {
                F<RadioButton>("rdbSCRasPct").Checked = true;   // a CDS switches to amounts
                F<TextBox>("txtMV").Text = "100";
                F<ComboBox>("cboAC").SelectedIndex = 0;
                F<ComboBox>("cboIsItDerivative").SelectedIndex = 0;
                F<TextBox>("txtCallS").Text = "10"; F<TextBox>("txtCallX").Text = "10"; F<TextBox>("txtCallPrice").Text = "1";
            }
        }

        [Theory]
        [InlineData("", "Missing Input: There are 1 inputs empty. Please check and fill them in. The first is highlighted.")]
        [InlineData("abc", "Error: Input string was not in a correct format.")]
        [InlineData("0", "Error: Asset Market Value cannot be zero!")]
        public void CalculateRefusesAMissingOrMalformedMarketValue(string mv, string message)
        {
            var txtMV = F<TextBox>("txtMV");
            try
            {
                // A first good calculation leaves an asset in place, so the null check below shows
                // the failed calculation removed it.
                Assert.Empty(Calculate(0));
                txtMV.Text = mv;
                var shown = Calculate(0);
                // Only the first message is compared. For an empty box it reports one missing
                // input.
                Assert.Equal(message, shown.First());
                // the asset of the calculation before is gone, so Save to Portfolio cannot add it
                Assert.Null(F<Asset>("theAsset"));
            }
            finally { txtMV.Text = "100"; }
        }

        [Fact]
        public void BondOptionImpliedVolatilityDoesNotDependOnTheHoldingsSize()
        {
            try
            {
                F<TextBox>("txtCallS").Text = "100"; F<TextBox>("txtCallX").Text = "100"; F<TextBox>("txtCallPrice").Text = "3";
                // The same option is priced at two holding sizes, with nominal and market value
                // moving together.
                string[] vols = new[] { "100", "1000" }.Select(size =>
                {
                    F<TextBox>("txtNominal").Text = size; F<TextBox>("txtMV").Text = size;
                    Assert.Empty(Calculate(0, null, "Call"));
                    return TestUi.Field<TextBox>(F<FormCFs>("frmCFs"), "txtImpliedVol").Text;
                }).ToArray();
                // Both runs must show exactly the same implied-volatility text.
                Assert.Equal(new[] { vols[0], vols[0] }, vols);
                Assert.InRange(double.Parse(vols[0]), 1, 100);

                // a call on a bond at 10 struck at 100 cannot cost 3: no volatility is found
                F<TextBox>("txtCallS").Text = "10";
                // Contains is used instead of Equal because the goal-seek error need not be the
                // only message shown.
                Assert.Contains(": Error in Goal Seek: Goal seek failed. Please check your option inputs.", Calculate(0, null, "Call"));
            }
            finally
            {
                F<TextBox>("txtNominal").Text = "100"; F<TextBox>("txtMV").Text = "100";
                F<ComboBox>("cboIsItDerivative").SelectedIndex = 0;
                F<TextBox>("txtCallS").Text = "10"; F<TextBox>("txtCallX").Text = "10"; F<TextBox>("txtCallPrice").Text = "1";
            }
        }

        [Fact]
        public void ResultsWindowTogglesAmountsRedrawsExportsAndExplains()
        {
            // Percent mode is set first, so the captured total is the percentage text.
            F<RadioButton>("rdbSCRasPct").Checked = true;
            Assert.Empty(Calculate(2));
            FormSCRs scrs = F<FormSCRs>("frmSCRs");
            var rdbAmount = F<RadioButton>("rdbSCRasAmount");
            var total = TestUi.Field<TextBox>(scrs, "txtMktSCR");
            string pct = total.Text;
            try
            {
                rdbAmount.Checked = true;
                Assert.Equal(pct.TrimEnd('%'), total.Text);   // market value 100: amount = percent
            }
            finally { F<RadioButton>("rdbSCRasPct").Checked = true; }
            // Switching back to percent restores the exact text first read.
            Assert.Equal(pct, total.Text);

            var methods = typeof(FormSCRs).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
            // Redraw handlers are found by reflection over private methods, so each one present is
            // clicked and must show no message.
            foreach (var redraw in methods.Where(m => m.Name.StartsWith("btnRedraw", StringComparison.OrdinalIgnoreCase) || m.Name == "btnREDRAWLAGIC_Click"))
                Assert.Empty(TestUi.Messages(() => TestUi.Click(scrs, redraw.Name)));

            // The export prompt is answered with the single choice "PowerPoint", so each export
            // writes the file that LastShownFile names.
            InputPrompt.ListHandler = (prompt, items, caption) => new[] { "PowerPoint" };
            try
            {
                var exports = methods.Where(m => m.Name.StartsWith("btnExport")).ToList();
                Assert.Equal(11, exports.Count);
                var charts = new System.Collections.Generic.HashSet<string>();
                foreach (var export in exports)
                {
                    Assert.Empty(TestUi.Messages(() => TestUi.Click(scrs, export.Name)));
                    string[] shown = File.ReadAllLines(Microsoft.Office.Interop.PowerPoint.Application.LastShownFile);
                    // Single shows that each export draws exactly one stacked-column chart, and
                    // its chart line is collected.
                    charts.Add(shown.Single(l => l.StartsWith("Chart xlColumnStacked: ")));
                    Assert.Contains(shown, l => l.StartsWith("Series Base"));
                }
                // Eleven distinct chart lines from eleven buttons mean no two buttons export the
                // same chart.
                Assert.Equal(11, charts.Count);   // each button exports its own regime's waterfall
            }
            finally { InputPrompt.ListHandler = null; }

            // each explain link hands its regime's page on the explain site to the browser
            var hidden = typeof(FormSCRs).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.Name.StartsWith("lblExplain") && f.Name.EndsWith("idden") && typeof(TextBox).IsAssignableFrom(f.FieldType)).ToList();
            Assert.Equal(11, hidden.Count);
            foreach (var f in hidden)
                Assert.StartsWith(GlobalConfig.WebExplainURL + "explain", ((TextBox)f.GetValue(scrs)).Text);
            // Beyond the common prefix, the SingRBC link also carries the unhedged-currency
            // parameter.
            Assert.Contains("&unhedgedcurrencySingRBC=", TestUi.Field<TextBox>(scrs, "lblExplainSingRBChidden").Text);

            // Single shows the fundamental-spread check raises exactly one message, which holds a
            // tab-separated table.
            var fs = TestUi.Messages(() => TestUi.Click(scrs, "btnCheckFS_Click")).Single();
            Assert.StartsWith("Fundamental Spread: ", fs);
            Assert.Contains("Years left\tPD (bps)\tCoD (bps)\tLTAS (bps)\tFS (bps)", fs);
        }

        // The LAGIC waterfall takes one figure of each up/down pair and the SST one leaves out
        // credit, so that each ends at its Total box.
        [Fact]
        public void LAGICAndSSTWaterfallsEndAtTheirTotalBoxes()
        {
            Assert.Empty(Calculate(2));
            FormSCRs scrs = F<FormSCRs>("frmSCRs");
            foreach (var (chart, bar, box) in new[] { ("ChartLAGIC", "Asset Risk Charge", "txtTotalAssetRiskChargeLAGIC"), ("ChartSST", "SST Market Risk", "txtTotalMktSST") })
            {
                // The label of the last point on the total bar is the figure compared with the
                // box.
                string total = TestUi.Field<System.Windows.Forms.DataVisualization.Charting.Chart>(scrs, chart).Series[bar].Points.Last().Label;
                // A trailing percent sign is stripped from both before parsing, and the 0.03
                // tolerance allows for the rounding in each printed figure.
                Assert.Equal(double.Parse(TestUi.Field<TextBox>(scrs, box).Text.TrimEnd('%')), double.Parse(total.TrimEnd('%')), 0.03);
            }
        }

        [Fact]
        public void CashFlowWindowSwitchesRegimesSavesCashFlowsAndGetsAndSetsCurves()
        {
            Assert.Empty(Calculate(2));
            FormCFs cfs = F<FormCFs>("frmCFs");
            var regime = TestUi.Field<ComboBox>(cfs, "cboCFsRegime");
            try
            {
                // The items are copied with ToList before each is selected, and no selection may
                // show a message.
                foreach (object item in regime.Items.Cast<object>().ToList())
                    Assert.Empty(TestUi.Messages(() => regime.SelectedItem = item));
            }
            finally { regime.SelectedIndex = 0; }

            Utilities.LastExportPath = null;
            Assert.Empty(TestUi.Messages(() => TestUi.Click(cfs, "btnSaveCFs_Click")));
            Assert.True(File.Exists(Utilities.LastExportPath));

            // Every private btnGet handler must write a file that exists afterward.
            foreach (var get in typeof(FormCFs).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Where(m => m.Name.StartsWith("btnGet")))
            {
                Utilities.LastExportPath = null;
                Assert.Empty(TestUi.Messages(() => TestUi.Click(cfs, get.Name)));
                Assert.True(File.Exists(Utilities.LastExportPath), get.Name);
            }

            // the SII curves written by Get come back through Set
            TestUi.Click(cfs, "btnGetSIICurve_Click");
            System.Collections.Generic.List<string> shown = null;
            FileDialogs.Answer(() => shown = TestUi.Messages(() => TestUi.Click(cfs, "btnSetSIICurve_Click")), Utilities.LastExportPath);
            Assert.Equal(new[] { "Success: Solvency II curves uploaded" }, shown);
            // The uploaded curves reach the main window's check dictionary under SII and Base.
            Assert.True(Main.AllCurveSetsDicForCheck["SII"]["Base"].Curves.ContainsKey("European Union"));
        }

        [Fact]
        public void AutoWebExplainOpensTheExplainPageAfterACalculationOnlyWhenTicked()
        {
            CheckBox auto = Main.chkAutoWebExplain;
            Assert.True(auto.Visible);
            try
            {
                // Browsed waits for one link only, so the unticked calculation must open nothing.
                string[] opened = TestUi.Browsed(() =>
                {
                    Assert.Empty(Calculate(0));   // unticked, as the fixture leaves it
                    auto.Checked = true;
                    Assert.Empty(Calculate(0));
                }, 1);
                // Exactly one page is opened, from the calculation run with the box ticked.
                Assert.StartsWith(GlobalConfig.WebExplainURL + "explain", Assert.Single(opened));
            }
            finally { auto.Checked = false; F<FormSCRs>("frmSCRs").AlsoShowNewExplainPage = false; }
        }

        [Fact]
        public void MaturityGoalSeekFindsTheMaturityOfTheTargetModifiedDuration()
        {
            // Kept so the finally block can put back the maturity that the goal seek replaces.
            DateTime maturity = F<DateTimePicker>("dtpMaturity").Value;
            try
            {
                F<ComboBox>("cboAC").SelectedIndex = 2;
                Main.txtCountry.Text = "United States"; Main.txtCurrency.Text = "USD"; F<TextBox>("txtCpnRate").Text = "4";
                // The prompt asks for the target modified duration, and 3 is typed as the answer.
                InputPrompt.Handler = (prompt, title, text) => "3";
                Assert.Empty(TestUi.Messages(() => TestUi.Click(Main, "btnGoalSeekMatDate_Click")));
                Assert.Empty(Calculate(2));
                // A calculation at the sought maturity gives a modified duration of 3 to two
                // places.
                Assert.Equal(3, ((FI)F<Asset>("theAsset")).ModifiedDuration, 2);
            }
            finally
            {
                InputPrompt.Handler = null;
                Main.txtCountry.Text = "Germany"; Main.txtCurrency.Text = "EUR"; F<TextBox>("txtCpnRate").Text = "5";
                F<DateTimePicker>("dtpMaturity").Value = maturity;
            }
        }

        [Fact]
        public void SaveToPortfolioAddsTheAssetAsARowOfThePortfolioWindow()
        {
            Assert.Empty(Calculate(2));

            Assert.Empty(TestUi.Messages(() => TestUi.Click(Main, "btnSaveAsset_Click")));

            FormPort port = F<FormPort>("frmPort");
            Assert.True(port.Visible);
            DataRow row = port.dtMain.Rows.Cast<DataRow>().Last();
            // The row's values come from the corporate asset with the default inputs: DE, EUR,
            // market value 100 and rating AAA.
            Assert.Equal("corp", row["Cat"]);
            Assert.Equal("DE", row["Country"]);
            Assert.Equal("EUR", row["Currency"]);
            Assert.Equal("100", row["MV_LC"].ToString());
            Assert.Equal("AAA", row["Rating"]);
        }

        [Fact]
        public void ClosingTheMainWindowSignsOutToTheLoginWindow()
        {
            Assert.Empty(Calculate(2));
            FormLogin login = fx.Login;
            bool loginShownModally = false, mainHidden = false;
            // The timer polls every 100 ms because the login window is shown modally, which blocks
            // the closing handler until the window is answered.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Ticks before the login window is visible do nothing.
                if (!login.Visible) return;
                timer.Stop();
                loginShownModally = login.Modal;
                mainHidden = !Main.Visible;
                // Setting DialogResult on a modal form closes it and returns OK to the code that
                // showed it.
                login.DialogResult = DialogResult.OK;   // the next user signs in
            };
            timer.Start();

            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The private closing handler is invoked by reflection with a user-close event, so the
            // sign-out path runs without closing the shared window.
            var shown = TestUi.Messages(() => typeof(Form1).GetMethod("Form1_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { Main, closing }));

            Assert.Empty(shown);
            // Cancel is set, so the handler kept the main window open instead of letting it close.
            Assert.True(closing.Cancel);
            Assert.True(loginShownModally);
            Assert.True(mainHidden);
            // Signing out clears the cash-flow and results window fields.
            Assert.Null(F<FormCFs>("frmCFs"));
            Assert.Null(F<FormSCRs>("frmSCRs"));
            Assert.True(Main.Visible);
            // After the next sign-in, the window title carries that user's welcome message.
            Assert.Equal("Welcome, tester", Main.Text);
        }
    }
}
