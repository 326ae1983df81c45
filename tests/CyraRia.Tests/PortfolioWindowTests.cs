/*
 * Drives the portfolio window through the same handlers a user's clicks reach, on the shared,
 * logged-in main window that the MainWindow collection fixture keeps for every test. Each test
 * writes its input workbooks with MiniExcel into its own temporary folder and imports them through
 * the Import button, answering the file dialog with the path. It then reads figures back from
 * private controls through TestUi.Field and compares chart bars with text boxes. Every step runs
 * inside TestUi.Messages, which gathers message boxes as "title: text" strings that the tests
 * expect to be empty or to hold exact texts. Dispose undoes what a test may have changed on the
 * shared main window, because that window and its frmPort carry over from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MiniExcelLibs;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The portfolio window (FormPort), opened from the main window's menu behind the login, with
    /// portfolios imported through its Import button (the file dialog answered as a user would).
    /// </summary>
    [Collection("MainWindow")]
    public class PortfolioWindowTests : IDisposable
    {
        /// <summary>
        /// Shared across the collection: its main window, licence type and frmPort outlive each
        /// test, so whatever a test leaves on them reaches the next test unless Dispose resets it.
        /// </summary>
        private readonly MainWindowFixture fx;
        private readonly string dir;

        /// <summary>
        /// xUnit builds a fresh instance for each test, so each test gets its own folder, and the
        /// GUID keeps one test's folder apart from another's.
        /// </summary>
        public PortfolioWindowTests(MainWindowFixture fx)
        {
            this.fx = fx;
            dir = Path.Combine(Path.GetTempPath(), "CyraRia.PortTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // These prompt handlers are static, so answers a test sets for Scale MV or the export
            // choices would otherwise answer the next test's prompts too.
            InputPrompt.Handler = null; InputPrompt.ListHandler = null;
            // Puts back licence type 1, the value the fixture set, after
            // FreeTrialImportIsCappedAtTenAssets lowers it on the shared main window.
            fx.Main.LicenseType = 1;
            // Clear runs only on a window that still exists; refused imports leave frmPort
            // disposed, and so does a test that ends with Clear.
            if (fx.Main.frmPort != null && !fx.Main.frmPort.IsDisposed)
                TestUi.Messages(() => fx.Main.frmPort.btnClear_Click(null, null));
            // A failed delete, such as a file still held open, is swallowed so that cleanup never
            // turns a passing test into a failing one.
            try { Directory.Delete(dir, true); } catch { }
        }

        #region Inputs

        /// <summary>
        /// The FX sheet's headers are the first six titles of the window's FX table, so the
        /// imported columns match that table by name; FXRows gives values in this order, currency
        /// first.
        /// </summary>
        private static readonly string[] FXCols = FormPort.dtFXtitles.Take(6).ToArray();

        /// <summary>
        /// Builds one sheet row keyed by column title, matching values to columns by position.
        /// Columns past the last value get null: a Gov001 row gives 16 values, so with the 19
        /// columns listed below, Floating, Seniority and CallPutSchedule come out empty.
        /// </summary>
        private static Dictionary<string, object> Row(string[] cols, params object[] vals)
        {
            var d = new Dictionary<string, object>();
            // Every column gets a key even without a value, so the sheet always has the full
            // header. Only a test that removes a key, as the missing-Rating case does, produces a
            // missing column.
            for (int i = 0; i < cols.Length; i++) d[cols[i]] = i < vals.Length ? vals[i] : null;
            return d;
        }

        // ID, Issuer, Port, Cat, Sub Cat, Info, Country, Notional, Currency, MV_LC, CurrHR, Exp Ret LC, Rating, Maturity, Cpn Rate, Cpn Freq, Floating, Seniority, CallPutSchedule
        private static List<Dictionary<string, object>> BasicRows(int extraCash = 0)
        {
            // The tests use fixed indexes into this list (row 1 is Gov002, row 4 EQ001, row 6
            // Cash001), so reordering the rows below changes what those tests edit and check.
            string[] c = FormPort.BASIC_INPUTSHEET_COLUMNS;
            // Seven holdings covering gov, corp, eq, prop and cash, in EUR, USD and GBP, split
            // across PortA and PortB. Gov001 and Corp001 carry ComboID=X1 for the filter test, and
            // Corp001 has a two-entry call schedule.
            var rows = new List<Dictionary<string, object>>
            {
                Row(c, "Gov001", "Germany", "PortA", "gov", null, "ComboID=X1", "DE", 100, "EUR", 101, null, 3, "AAA", "28/02/2034", 2.2, 2),
                Row(c, "Gov002", "US Treasury", "PortB", "gov", null, null, "US", 100, "USD", 98, 50, 5, "AA+", "28/03/2039", 4.8, 2),
                Row(c, "Corp001", "Company1", "PortA", "corp", null, "ComboID=X1", "FR", 100, "EUR", 99, null, 4, "A", "28/02/2035", 3.5, 1, null, null, "2031-02-28,call,100;2032-02-28,call,100;"),
                Row(c, "Corp002", "Company2", "PortB", "corp", null, null, "GB", 100, "GBP", 95, 100, 5, "BBB", "28/02/2033", 4, 2, null, "Sub"),
                Row(c, "EQ001", "Company3", "PortA", "eq", "Listed Common Stock", null, "FR", null, "EUR", 80, null, 6),
                Row(c, "Prop001", "Property Co", "PortB", "prop", "Physical Property, Investment", null, "FR", null, "EUR", 60, null, 5),
                Row(c, "Cash001", "European Union", "PortA", "cash", null, null, "EU", null, "EUR", 20, null, 0.5, "AAA"),
            };
            // Each extra holding is 5 units of EUR cash with its own ID, Cash100, Cash101 and so
            // on, from D2 formatting. With the seven base rows, extraCash 4 gives 11 assets, one
            // over the trial cap.
            for (int i = 0; i < extraCash; i++)
                rows.Add(Row(c, "Cash1" + i.ToString("D2"), "European Union", "PortA", "cash", null, null, "EU", null, "EUR", 5, null, 0.5, "AAA"));
            return rows;
        }

        /// <summary>
        /// One rate row for each non-euro currency used in BasicRows, USD and GBP.
        /// FXGridEditUpdatesTheRates overwrites the USD rate, 1.08, with 1.30.
        /// </summary>
        private static List<Dictionary<string, object>> FXRows() => new List<Dictionary<string, object>>
        {
            Row(FXCols, "USD", 1.08, 10, 20, 30, 40),
            Row(FXCols, "GBP", 0.85, 5, 10, 15, 20),
        };

        /// <summary>
        /// Writes the holdings to sheet Port1 and the rates, if given, to sheet FX, and returns the
        /// path the import dialog is answered with.
        /// </summary>
        private string Workbook(string name, object port1, object fxSheet = null)
        {
            string path = Path.Combine(dir, name + ".xlsx");
            var sheets = new Dictionary<string, object> { { "Port1", port1 } };
            // With no fxSheet the workbook has no FX sheet at all, as in the first import of the
            // second mode, where every holding is in EUR.
            if (fxSheet != null) sheets.Add("FX", fxSheet);
            // Names are unique within one test and each test has its own folder, so no two imports
            // in a test read the same file.
            MiniExcel.SaveAs(path, sheets);
            return path;
        }

        #endregion

        #region Driving the window

        /// <summary>
        /// Opens the window through the menu handler with no message allowed on the way, then takes
        /// it from the main window's frmPort. ClosingHidesAndClearCloses relies on this returning
        /// the same hidden instance when it reopens the window.
        /// </summary>
        private FormPort OpenPortfolioWindow()
        {
            var shown = TestUi.Messages(() => TestUi.Click(fx.Main, "menuItemPortfolioSCRForm_Click"));
            Assert.Empty(shown);
            return fx.Main.frmPort;
        }

        private List<string> Import(FormPort port, string path)
        {
            // The dialog answer is nested inside Messages, so the file dialog receives the path
            // and every box raised during the import is gathered and returned for the caller to
            // check.
            return TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(port, "btnPortImport_Click"), path));
        }

        private FormPort OpenAndImportBasic()
        {
            FormPort port = OpenPortfolioWindow();
            // Seven holdings plus FX rates; importing also calculates, so callers start from a
            // loaded portfolio with its results drawn.
            var shown = Import(port, Workbook("basic", BasicRows(), FXRows()));
            // The message list becomes the failure text, so an unexpected box shows what it said.
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            return port;
        }

        #endregion

        /// <summary>
        /// Eleven regime charts, all checked for a drawn waterfall by
        /// CalculatesAndDrawsEveryRegime.
        /// </summary>
        private static readonly string[] ChartNames = { "ChartSII", "ChartBSCR", "ChartSST", "ChartCROSS", "ChartLAGIC", "ChartSnP", "ChartICS", "ChartSingRBC", "ChartTaiwanRBC", "ChartHKRBC", "chartLicat" };

        /// <summary>
        /// A bar's height is the largest absolute Y among its points, so a bar drawn downward still
        /// equals its box. For example, points 0 and -3.2 give 3.2.
        /// </summary>
        private static double Bar(FormPort port, string chart, string bar) =>
            TestUi.Field<Chart>(port, chart).Series[bar].Points.Max(p => Math.Abs(p.YValues[0]));

        /// <summary>
        /// Strips a trailing % and the sign, so "12.5%" and "-12.5" both read as 12.5. A box
        /// holding other text makes Convert throw, which fails the test.
        /// </summary>
        private static double Box(FormPort port, string box) =>
            Math.Abs(Convert.ToDouble(TestUi.Field<TextBox>(port, box).Text.Replace("%", "")));

        // Job 1: Basic import, with the FX sheet and a call schedule as btnSaveAsset writes it.
        [Fact]
        public void ImportsABasicPortfolioWithItsFXSheet()
        {
            FormPort port = OpenAndImportBasic();

            // Seven sheet rows give seven assets in Port1 and seven rows in dtMain.
            Assert.Equal(7, port.Port1.Assets.Count);
            Assert.Equal(7, port.dtMain.Rows.Count);
            // Sorted so the check does not depend on the order of rows in the FX table.
            Assert.Equal(new[] { "GBP", "USD" }, port.dtFX.Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(x => x));
            // The schedule string has two semicolon-separated entries and a trailing semicolon;
            // the assert expects two dates, so the empty piece after the last semicolon is not
            // counted.
            Assert.Equal(2, port.Port1.FindAssetByID("Corp001").CallDates.Length);
        }

        // Job 1: the window is placed on the screen, and once a portfolio is in, every control of the
        // button panel is shown inside it, beside the tabs, at the width it is placed at on a
        // 1600-pixel screen and maximised.
        [Fact]
        public void ButtonPanelLiesInsideTheWindow()
        {
            FormPort port = OpenAndImportBasic();
            var flp = TestUi.Field<FlowLayoutPanel>(port, "flpPortCtrls");
            // The window's bottom edge has to lie on the primary screen.
            Assert.True(port.Bottom <= Screen.PrimaryScreen.Bounds.Bottom, "placed off the screen: " + port.Bounds);
            // Two window sizes are tried: 575 pixels wide at the current height, and the whole
            // primary screen, as when maximised.
            foreach (var bounds in new[] { new System.Drawing.Rectangle(port.Location, new System.Drawing.Size(575, port.Height)), Screen.PrimaryScreen.Bounds })
            {
                port.Bounds = bounds;
                // Each control's rectangle is mapped to the screen and back into the form's client
                // area, so nesting inside the flow panel does not matter; each control has to be
                // visible and wholly inside.
                foreach (Control c in flp.Controls)
                    Assert.True(c.Visible && port.ClientRectangle.Contains(port.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), c.Name + " outside at " + bounds);
                // The tab control ends left of the panel, so the two never overlap.
                Assert.True(TestUi.Field<TabControl>(port, "tabPortResults").Right <= flp.Left);
            }
        }

        // Job 1: Bloomberg import, the mode chosen in the list first.
        [Fact]
        public void ImportsABloombergPortfolio()
        {
            FormPort port = OpenPortfolioWindow();
            // The import mode is chosen by selecting the list entry; the assert checks that the
            // window has taken the mode before anything is imported.
            TestUi.Field<ListBox>(port, "lstPortMode").SelectedItem = "Bloomberg";
            Assert.Equal("Bloomberg", port.ImportSheetMode);
            // This mode has its own column set, so Row is keyed by that set instead of the basic
            // one.
            string[] c = FormPort.BLOOMBERG_INPUTSHEET_COLUMNS;
            // A subordinated corporate bond and a senior Treasury bond, both in EUR, so this
            // workbook needs no FX sheet.
            var rows = new[]
            {
                Row(c, "6ABCDEFG", "XS1234567890", "ABCDEF", 1, new DateTime(2032, 3, 21), "BBB3", "EUR", "CH", "Corporate", "Industrials", "Services", "Support-Services", "SUB", 763.6, 78.48, 0.95, 60, 3.67, 5.05, 2.67, 159),
                Row(c, "7ABCDEFG", "DE0001102341", "DBR", 2.5, new DateTime(2034, 8, 15), "AAA", "EUR", "DE", "Treasury", "Treasury", "Treasury", "Treasury", "SR", 500, 98.1, 0.5, 40, 7.5, 2.7, 7.4, 5),
            };
            var shown = Import(port, Workbook("bbg", rows));

            Assert.True(shown.Count == 0, string.Join("\n", shown));
            Assert.Equal(2, port.Port1.Assets.Count);
            // A nonzero Market SCR bar shows the imported assets were also calculated.
            Assert.True(Bar(port, "ChartSII", "Market SCR") > 0);
            // Cleared so that the reopened window starts empty for the second workbook.
            TestUi.Messages(() => port.btnClear_Click(null, null));

            // Bloomberg writes "Securitized"; a sector the mapping has no category for is left out;
            // dollar cash in a euro portfolio is United States cash, with its rating.
            port = OpenPortfolioWindow();
            TestUi.Field<ListBox>(port, "lstPortMode").SelectedItem = "Bloomberg";
            // The second workbook repeats the two rows above and adds a covered bond, a municipal
            // bond and dollar cash.
            rows = rows.Concat(new[]
            {
                Row(c, "8ABCDEFG", "DE000A1R07V3", "DGHYP", 1, new DateTime(2031, 6, 15), "AAA", "EUR", "DE", "Securitized", "Covered", "Covered", "Pfandbriefe", "SR", 300, 97.2, 0.3, 20, 4.2, 3.1, 4.1, 10),
                Row(c, "9ABCDEFG", "US0000000001", "CITY", 3, new DateTime(2035, 1, 1), "AA", "EUR", "DE", "Municipals", "Local", "Local", "Local", "SR", 100, 100, 0, 5, 6, 3.5, 6, 30),
                Row(c, "0ABCDEFG", "CASHUSD", "CASH", 0, null, null, "USD", "CASH", "CASH", "CASH", "CASH", "CASH", null, 50, 100, 0, 5, 0, 3.5, 0, 0),
            }).ToArray();
            shown = Import(port, Workbook("bbg2", rows, FXRows()));

            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // Four assets out of five rows: the Municipals row, whose sector has no category in
            // the mapping, is the one dropped, since the covered bond and the cash are both found
            // below.
            Assert.Equal(4, port.Port1.Assets.Count);
            // The "Securitized" sector with "Covered" beneath it has to become a Covered asset.
            Assert.IsType<Covered>(port.Port1.FindAssetByID("DE000A1R07V3"));
            Assert.Equal("United States", port.Port1.FindAssetByID("CASHUSD").Country);
            // Checked against the country table rather than a fixed rating, so the expectation
            // follows whatever that table holds for US.
            Assert.Equal(Countries.GetBig3Rating("US"), port.Port1.FindAssetByID("CASHUSD").Rating);
        }

        // Job 1 rules: a missing required column ends in the code's message and the form closes;
        // an unknown category and an empty ID are met as the code meets them.
        [Fact]
        public void ImportValidationRefusesMissingColumnsAndDropsRowsWithoutID()
        {
            FormPort port = OpenPortfolioWindow();
            // Removing the key from each row writes a sheet with no Rating header, since Row pads
            // only the rows it builds.
            var noRating = BasicRows().Select(r => { r.Remove("Rating"); return r; }).ToList();
            var shown = Import(port, Workbook("norating", noRating, FXRows()));
            // The exact text names the missing column, and the window closes afterwards, which is
            // why Dispose checks IsDisposed before clearing.
            Assert.Equal(new[] { "Missing Columns: These columns are needed but missing: Rating. Please revise." }, shown);
            Assert.True(port.IsDisposed);

            port = OpenPortfolioWindow();
            var rows = BasicRows();
            // Index 6 is Cash001. A row with a null ID is dropped quietly: no message, and six
            // assets remain.
            rows[6]["ID"] = null;
            shown = Import(port, Workbook("noid", rows, FXRows()));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            Assert.Equal(6, port.Port1.Assets.Count);
            Assert.Null(port.Port1.FindAssetByID("Cash001"));
            // Cleared so the next reopen starts empty.
            TestUi.Messages(() => port.btnClear_Click(null, null));

            port = OpenPortfolioWindow();
            rows = BasicRows();
            // Index 4 is EQ001. An unknown category stops the whole import, with that asset's ID
            // in the message, and closes the window.
            rows[4]["Cat"] = "crypto";
            shown = Import(port, Workbook("badcat", rows, FXRows()));
            Assert.Equal(new[] { "Error: Failed to initiate Asset ID 'EQ001'. Please check its data." }, shown);
            Assert.True(port.IsDisposed);
        }

        // Job 1 rule: the restricted (free-trial) licence imports at most 10 assets.
        [Fact]
        public void FreeTrialImportIsCappedAtTenAssets()
        {
            FormPort port = OpenPortfolioWindow();
            // Lowered after the window opens and before the import; Dispose puts back type 1.
            fx.Main.LicenseType = Form1.LicenseTypes.FreeTrial;
            // BasicRows(4) gives 7 + 4 = 11 assets, one more than the cap of 10.
            var shown = Import(port, Workbook("eleven", BasicRows(4), FXRows()));
            Assert.Equal(new[] { "License Purchase/Renewal Needed: Your subscription has expired and cannot run portfolio SCR form for more than 10 assets." }, shown);
            // The refusal leaves the grid empty; nothing from the sheet is loaded.
            Assert.Equal(0, port.dtMain.Rows.Count);
        }

        // Job 2: every regime calculated, its tab's boxes filled and its waterfall drawn; the
        // Singapore RBC waterfall shows spread and property in their own bars.
        [Fact]
        public void CalculatesAndDrawsEveryRegime()
        {
            FormPort port = OpenAndImportBasic();

            // More than two series on a chart is taken as the sign that its waterfall was drawn.
            foreach (string chart in ChartNames)
                Assert.True(TestUi.Field<Chart>(port, chart).Series.Count > 2, chart);
            // The int overload rounds both values to 2 decimal places before comparing them.
            Assert.Equal(Box(port, "txtSingRBCSpd"), Bar(port, "ChartSingRBC", "Spread"), 2);
            Assert.Equal(Box(port, "txtSingRBCProp"), Bar(port, "ChartSingRBC", "Property"), 2);
            // Different values show the spread and property bars are separate figures, not one
            // value drawn twice.
            Assert.NotEqual(Box(port, "txtSingRBCSpd"), Box(port, "txtSingRBCProp"));
            // the LAGIC and SST waterfalls end at their Total boxes
            Assert.Equal(Box(port, "txtPortLAGICtotalmkt"), Bar(port, "ChartLAGIC", "Asset Risk Charge"), 0.03);
            // These two use an absolute tolerance of 0.03 instead of decimal rounding.
            Assert.Equal(Box(port, "txtPortTotalSST"), Bar(port, "ChartSST", "SST Market Risk"), 0.03);
        }

        // Job 2: Calculate again on the unchanged portfolio gives the same LICAT figures.
        [Fact]
        public void RecalculatingKeepsTheLICATFigures()
        {
            FormPort port = OpenAndImportBasic();
            string[] boxes = { "txtLICATir", "txtLICATcurr", "txtLICATmkt" };
            // Read before the second Calculate, for comparison afterwards.
            var before = boxes.Select(b => Box(port, b)).ToArray();
            var shown = TestUi.Messages(() => TestUi.Click(port, "btnPortCalcStatsAndSCRs_Click"));

            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // All three have to be positive, so equal results cannot simply be zeros twice.
            Assert.All(before, v => Assert.True(v > 0));
            Assert.Equal(before, boxes.Select(b => Box(port, b)));
            TestUi.Messages(() => port.btnClear_Click(null, null));

            // Japan is a LICAT region of its own, and its rate charge counts in the total
            port = OpenPortfolioWindow();
            // A single JPY government bond, whose currency makes up its own LICAT region.
            var japan = new[] { Row(FormPort.BASIC_INPUTSHEET_COLUMNS, "Gov003", "Japan", "PortA", "gov", null, null, "JP", 100, "JPY", 100, null, 1, "A+", "28/02/2044", 1.5, 2) };
            // A rate row for JPY only, at 160.
            string book = Workbook("japan", japan, new[] { Row(FXCols, "JPY", 160, 10, 20, 30, 40) });
            // Every question box in this import is answered No; the assert below lets through only
            // base-currency questions, which arise because the only holding is not in EUR.
            shown = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(port, "btnPortImport_Click"), book), DialogResult.No);
            Assert.True(shown.All(m => m.StartsWith("Base Currency Choice:")), string.Join("\n", shown));
            // A positive rate charge shows Japan's rate risk is counted.
            Assert.True(Box(port, "txtLICATir") > 0);
        }

        // Job 2: "SII only" calculates Solvency II alone.
        [Fact]
        public void SIIOnlyLeavesTheOtherRegimesUndrawn()
        {
            FormPort port = OpenPortfolioWindow();
            // Ticked before the import, so the first calculation already runs for Solvency II
            // alone.
            TestUi.Field<CheckBox>(port, "chkSIICalcsOnly").Checked = true;
            Assert.Empty(Import(port, Workbook("basic", BasicRows(), FXRows())));

            Assert.True(TestUi.Field<Chart>(port, "ChartSII").Series.Count > 2);
            // The BSCR chart lacks its Market BSCR series, which a full calculation draws.
            Assert.DoesNotContain(TestUi.Field<Chart>(port, "ChartBSCR").Series, x => x.Name == "Market BSCR");
        }

        // Job 2: the amount/% toggle on the main window refills the boxes and redraws the
        // portfolio's waterfalls.
        [Fact]
        public void AmountOrPercentToggleRedrawsTheWaterfalls()
        {
            FormPort port = OpenAndImportBasic();
            // The test starts in percent mode, the state the finally block below restores for the
            // tests that follow.
            Assert.True(fx.Main.rdbSCRasPct.Checked);
            double pct = Bar(port, "ChartSII", "Market SCR");

            var shown = TestUi.Messages(() => fx.Main.rdbSCRasAmount.Checked = true);
            try
            {
                Assert.True(shown.Count == 0, string.Join("\n", shown));
                // The amount bar should be the percent bar times MV_LC over 100; a 4% bar on an MV
                // of 400 gives 16. The tolerance is 0.01% of MV.
                Assert.Equal(pct / 100 * port.Port1.MV_LC, Bar(port, "ChartSII", "Market SCR"), 0.01 * port.Port1.MV_LC / 100);
                Assert.Equal(Box(port, "txtSingRBCSpd"), Bar(port, "ChartSingRBC", "Spread"), 2);
                // In amount mode the box no longer carries a % sign.
                Assert.DoesNotContain("%", TestUi.Field<TextBox>(port, "txtSingRBCSpd").Text);
            }
            finally { TestUi.Messages(() => fx.Main.rdbSCRasPct.Checked = true); }
        }

        // Job 2: Redraw C-ROSS takes the domestic inputs typed in; its boxes and chart total are
        // those a full recalculation of the same inputs gives.
        [Fact]
        public void RedrawCROSSUsesTheDomesticInputs()
        {
            FormPort port = OpenAndImportBasic();
            // The domestic interest rate 3 and growth 5 are typed in as a user would type them.
            TestUi.Field<TextBox>(port, "txtPortDomesIntRateCROSS").Text = "3";
            TestUi.Field<TextBox>(port, "txtPortDomesGrowthCROSS").Text = "5";
            var shown = TestUi.Messages(() => TestUi.Click(port, "btnPortRedrawCROSS_Click"));

            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // The interest-rate bar shows the typed 3, rounded to 2 decimal places.
            Assert.Equal(3, Bar(port, "ChartCROSS", "Domestic Interest Rate"), 2);
            double total = Bar(port, "ChartCROSS", "C-ROSS Market Risk"), box = Box(port, "txtPortTotalMktCROSS");
            // A full recalculation of the same typed inputs; the redraw's chart total and box have
            // to match its box.
            TestUi.Messages(() => port.btnPortCalcStatsAndSCRs_Click(null, null));
            Assert.Equal(Box(port, "txtPortTotalMktCROSS"), total, 2);
            Assert.Equal(Box(port, "txtPortTotalMktCROSS"), box, 2);

            // a box that holds no number is reported, and the click ends there
            TestUi.Field<TextBox>(port, "txtPortDomesGrowthCROSS").Text = "five";
            shown = TestUi.Messages(() => TestUi.Click(port, "btnPortRedrawCROSS_Click"));
            // Exactly one box appears, and its title, the part before the colon, is "Error".
            Assert.Equal("Error", Assert.Single(shown).Split(':')[0]);
        }

        // Job 3: combo-ID filter right after the import, Clear filter, and sub-portfolio filter.
        [Fact]
        public void FiltersBySubPortfolioAndComboID()
        {
            FormPort port = OpenAndImportBasic();
            var cbo = TestUi.Field<ComboBox>(port, "cboSelectedPortfolio");

            // Lower-case "x1" matches ComboID=X1, so the filter ignores case.
            TestUi.Field<TextBox>(port, "txtComboIDFilter").Text = "x1";
            var shown = TestUi.Messages(() => TestUi.Click(port, "btnComboIDFilter_Click"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // Port1 then holds only the two X1 assets, Gov001 and Corp001.
            Assert.Equal(new[] { "Corp001", "Gov001" }, port.Port1.Assets.Select(a => a.ID).OrderBy(x => x));

            shown = TestUi.Messages(() => TestUi.Click(port, "btnComboIDClear_Click"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // Clearing the filter brings back all seven assets.
            Assert.Equal(7, port.Port1.Assets.Count);

            shown = TestUi.Messages(() => cbo.SelectedItem = "PortB");
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // PortB holds Corp002, Gov002 and Prop001 of the seven holdings.
            Assert.Equal(new[] { "Corp002", "Gov002", "Prop001" }, port.Port1.Assets.Select(a => a.ID).OrderBy(x => x));
            // "All" brings back the whole portfolio.
            TestUi.Messages(() => cbo.SelectedItem = "All");
            Assert.Equal(7, port.Port1.Assets.Count);
        }

        /// <summary>
        /// Plays one user cell edit by calling the grid's non-public begin-edit and end-edit
        /// handlers through reflection, with the new value set in between, and returns the boxes
        /// raised.
        /// </summary>
        private List<string> EditCell(FormPort port, int row, string col, string value)
        {
            var dgv = TestUi.Field<DataGridView>(port, "dgv1");
            // The column is found by name, so the grid's column order does not matter.
            int c = dgv.Columns[col].Index;
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            return TestUi.Messages(() =>
            {
                // The begin-edit handler runs while the cell still holds the old value, the same
                // order as a real edit; the revert checks below expect that old value to come
                // back.
                typeof(FormPort).GetMethod("dgv1_CellBeginEdit", flags).Invoke(port, new object[] { dgv, new DataGridViewCellCancelEventArgs(c, row) });
                dgv.Rows[row].Cells[c].Value = value;
                typeof(FormPort).GetMethod("dgv1_CellEndEdit", flags).Invoke(port, new object[] { dgv, new DataGridViewCellEventArgs(c, row) });
            });
        }

        // Job 4: a valid cell edit recalculates; invalid country, currency, rating and category
        // edits are reverted.
        [Fact]
        public void GridEditsAreValidatedAndRecalculate()
        {
            FormPort port = OpenAndImportBasic();

            // Row 1 is Gov002, a USD holding. Switching it to EUR has to reach both the asset and
            // dtMain_backup.
            var shown = EditCell(port, 1, "Currency", "EUR");
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            Assert.Equal("EUR", port.Port1.FindAssetByID("Gov002").Currency);
            Assert.Equal("EUR", port.dtMain_backup.Select("ID = 'Gov002'")[0]["Currency"].ToString());

            // Four bad edits on row 0, Gov001, each given as a column name and a value: an unknown
            // country, currency, rating and category.
            foreach (var bad in new[] { ("Country", "ZZ"), ("Currency", "XYZ"), ("Rating", "QQQ"), ("Cat", "crypto") })
            {
                string old = port.dtMain.Rows[0][bad.Item1].ToString();
                // Each bad edit raises exactly this box, and the cell returns to its value from
                // before the edit.
                Assert.Equal(new[] { "Invalid Change: Invalid change abandoned; Revert to original value." }, EditCell(port, 0, bad.Item1, bad.Item2));
                Assert.Equal(old, port.dtMain.Rows[0][bad.Item1].ToString());
            }
        }

        // Job 4: an FX grid edit, made as a user clicks through the grid (into its blank new row
        // and back to a rate), reaches the rates the next calculation reads.
        [Fact]
        public void FXGridEditUpdatesTheRates()
        {
            FormPort port = OpenAndImportBasic();
            // The FX tab is selected so that its grid is shown and can take focus and edits.
            TestUi.Field<TabControl>(port, "tabPortResults").SelectedTab = TestUi.Field<TabPage>(port, "tabFX");
            var dgv2 = TestUi.Field<DataGridView>(port, "dgv2");
            int r = port.dtFX.Rows.Cast<DataRow>().ToList().FindIndex(x => x[0].ToString() == "USD");
            var shown = TestUi.Messages(() =>
            {
                // Moving into the blank new row and back to a rate is the click path a user takes;
                // the edit has to survive it.
                dgv2.CurrentCell = dgv2.Rows[dgv2.NewRowIndex].Cells[1];
                dgv2.CurrentCell = dgv2.Rows[r].Cells[1];
                dgv2.BeginEdit(true);
                // Setting the editing control's text is what typing does; EndEdit commits it to
                // the cell.
                dgv2.EditingControl.Text = "1.30";
                dgv2.EndEdit();
                port.btnPortCalcStatsAndSCRs_Click(null, null);
            });
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // Gov002 holds 98 USD, so at the new rate of 1.30 its MV_PC is 98/1.3 ≈ 75.384615,
            // checked to 6 decimal places; the old rate of 1.08 would give about 90.74.
            Assert.Equal(98 / 1.3, port.Port1.FindAssetByID("Gov002").MV_PC, 6);
        }

        // Job 4: data columns added and removed with the check boxes, tick all / untick all.
        [Fact]
        public void DataColumnsFollowTheCheckBoxes()
        {
            FormPort port = OpenAndImportBasic();
            var tabs = TestUi.Field<TabControl>(port, "tabPortResults");
            // The columns are counted with the SII tab current.
            tabs.SelectedTab = TestUi.Field<TabPage>(port, "tabSII");
            int before = port.dtMain.Columns.Count;

            var shown = TestUi.Messages(() => TestUi.Click(port, "btnPortChkAll_Click"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            Assert.True(port.dtMain.Columns.Count > before);
            // After ticking all boxes, the grid shows exactly the table's columns.
            Assert.Equal(port.dtMain.Columns.Count, TestUi.Field<DataGridView>(port, "dgv1").Columns.Count);

            shown = TestUi.Messages(() => TestUi.Click(port, "btnPortUnchkAll_Click"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // Unticking all returns the table to its column count from before.
            Assert.Equal(before, port.dtMain.Columns.Count);
        }

        /// <summary>
        /// Calls a row's context-menu handler as a click would: the menu's Tag holds the row's
        /// DataRow, and the named handler is bound to port by name and called with a menu item as
        /// sender. around lets a caller wrap the call, for example to answer a confirmation; by
        /// default the call runs directly.
        /// </summary>
        private static void ClickRowMenu(FormPort port, int row, string handler, Action<Action> around = null)
        {
            var menu = new ContextMenuStrip { Tag = port.dtMain.Rows[row] };
            var item = (ToolStripMenuItem)menu.Items.Add("item");
            var h = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), port, handler);
            (around ?? (a => a()))(() => h(item, EventArgs.Empty));
            // The menu is built only for this one call.
            menu.Dispose();
        }

        // Job 5: Investigate loads the row into the main window's panel and calculates it. The
        // main window's own asset is saved to the portfolio first and investigated back after,
        // so its panel is left as it was.
        [Fact]
        public void InvestigateLoadsTheRowIntoTheMainWindow()
        {
            FormPort port = OpenAndImportBasic();
            // The main window's own asset is calculated and saved first, becoming the eighth row
            // (index 7), so that it can be investigated back afterwards.
            TestUi.Messages(() => { fx.Main.btnOneCalc_Click(null, null); TestUi.Click(fx.Main, "btnSaveAsset_Click"); });
            Assert.Equal(8, port.dtMain.Rows.Count);
            try
            {
                // Row 2 is Corp001.
                var shown = TestUi.Messages(() => ClickRowMenu(port, 2, "InvestigateDgvRow"));
                Assert.True(shown.Count == 0, string.Join("\n", shown));
                Assert.Equal("Corp001", port.dtMain.Rows[2]["ID"]);
                // The category box on the main window shows corp.
                Assert.Equal("corp", Form1.Cats[TestUi.Field<ComboBox>(fx.Main, "cboAC").SelectedIndex]);
                Assert.Equal(99, fx.Main.theAsset.MV_LC, 6);
                // Both call dates from the schedule reach the main window's asset.
                Assert.Equal(2, fx.Main.theAsset.CallDates.Length);
            }
            finally { TestUi.Messages(() => { ClickRowMenu(port, 7, "InvestigateDgvRow"); TestUi.Click(fx.Main, "btnClearSIOutputs_Click"); }); }
            // Clearing the outputs leaves the main window with no call dates.
            Assert.Null(fx.Main.CallDates);
        }

        // Job 5: Scale MV and Delete row recalculate the portfolio.
        [Fact]
        public void ScaleAndDeleteRowsRecalculate()
        {
            FormPort port = OpenAndImportBasic();
            // The prompts choose the MV_LC column and answer 202 as the new value.
            InputPrompt.ListHandler = (prompt, items, caption) => new[] { "MV_LC" };
            InputPrompt.Handler = (prompt, caption, def) => "202";
            var shown = TestUi.Messages(() => ClickRowMenu(port, 0, "ScaleMVDgvRow"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // MV_LC of Gov001 goes from 101 to 202.
            Assert.Equal(202, port.Port1.FindAssetByID("Gov001").MV_LC, 6);
            // Notional scales with it, by 202/101 = 2, so 100 becomes 200 in the backup table.
            Assert.Equal(200, Convert.ToDouble(port.dtMain_backup.Select("ID = 'Gov001'")[0]["Notional"]), 6);

            // Row 6 is Cash001. The wrapper answers the confirmation and checks that "Are you
            // sure?" was the only question asked.
            shown = TestUi.Messages(() => ClickRowMenu(port, 6, "DeleteDgvRow", a => Assert.Equal(new[] { "Are you sure?" }, FileDialogs.Answer(a))));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            Assert.Equal(6, port.Port1.Assets.Count);
            // The deletion reaches the backup table too, not only the shown one.
            Assert.Equal(6, port.dtMain_backup.Rows.Count);
        }

        // Main window job 12: the settings strip acts on the open portfolio: ticking concentration
        // risk or interest-rate calcs recalculates it.
        [Fact]
        public void SettingsStripRecalculatesTheOpenPortfolio()
        {
            // These two main-window settings are shared, so they are saved here and restored in
            // the finally block.
            bool conc = fx.Main.chkIncConcenRisk.Checked, intRate = fx.Main.chkIncIntRateCalc.Checked;
            // Unticked before the import, so the portfolio is first calculated without
            // concentration risk.
            TestUi.Messages(() => fx.Main.chkIncConcenRisk.Checked = false);
            FormPort port = OpenAndImportBasic();
            try
            {
                string before = TestUi.Field<TextBox>(port, "txtPortConcenSCR").Text;
                Assert.Empty(TestUi.Messages(() => fx.Main.chkIncConcenRisk.Checked = true));
                // The text from before is kept only for the failure message.
                Assert.True(Box(port, "txtPortConcenSCR") > 0, "no concentration SCR after ticking (was '" + before + "')");

                string totalBefore = TestUi.Field<TextBox>(port, "txtPortTotalMktSCR").Text;
                Assert.Empty(TestUi.Messages(() => fx.Main.chkIncIntRateCalc.Checked = false));
                Assert.Empty(TestUi.Messages(() => fx.Main.chkIncIntRateCalc.Checked = true));
                // Unticking and reticking interest-rate calcs has to bring the total market SCR
                // box back to the same text.
                Assert.Equal(totalBefore, TestUi.Field<TextBox>(port, "txtPortTotalMktSCR").Text);
            }
            finally { TestUi.Messages(() => { fx.Main.chkIncConcenRisk.Checked = conc; fx.Main.chkIncIntRateCalc.Checked = intRate; }); }
        }

        private static string[] SheetNames(string path) => MiniExcel.GetSheetNames(path).ToArray();

        // Job 6: the reports and exports each write their workbook (or file).
        [Fact]
        public void ReportsAndExportsAreWritten()
        {
            // Concentration risk is on only for this import's calculation and is put back straight
            // after, even if the import fails.
            bool conc = fx.Main.chkIncConcenRisk.Checked;
            TestUi.Messages(() => fx.Main.chkIncConcenRisk.Checked = true);
            FormPort port;
            try { port = OpenAndImportBasic(); }
            finally { TestUi.Messages(() => fx.Main.chkIncConcenRisk.Checked = conc); }

            // Runs one report button. It clears LastExportPath so a path left by an earlier report
            // cannot pass, answers Yes to every question, ignores cashflow aggregation notes, and
            // returns the path written.
            string Report(string handler)
            {
                Utilities.LastExportPath = null;
                var shown = TestUi.Messages(() => TestUi.Click(port, handler), DialogResult.Yes).Where(m => !m.StartsWith("Cashflow Aggregation: ")).ToList();
                Assert.True(shown.Count == 0, handler + ": " + string.Join("\n", shown));
                Assert.NotNull(Utilities.LastExportPath);
                return Utilities.LastExportPath;
            }

            // The cashflow report's regime prompt is answered with SII.
            InputPrompt.ListHandler = (prompt, items, caption) => new[] { "SII" };
            Assert.Contains("SII Base", SheetNames(Report("btnCashflows_Click")));
            Assert.Equal(new[] { "TPT" }, SheetNames(Report("btnTripartiteV6_Click")));
            Assert.Equal(new[] { "Non-Prop Conc", "Prop Conc" }, SheetNames(Report("btnICSConcRiskReport_Click")));
            Assert.Contains("Interest Rate Calcs", SheetNames(Report("btnICSIntRateReport_Click")));
            string scr = Report("btnSCRReport_Click");
            // The SCR report's sheets are checked in exact order.
            Assert.Equal(new[] { "Settings", "FX", "Port1", "Stats", "SII", "BSCR", "SST", "C-ROSS", "LAGIC", "SnP", "ICS", "SgRBC", "TaiwanRBC", "HK RBC", "LICAT" }, SheetNames(scr));
            var sii = MiniExcel.Query(scr, true, "SII").Cast<IDictionary<string, object>>().ToList();
            // The SII sheet has to hold the total market SCR box's value in exactly the text shown
            // on screen.
            Assert.Contains(sii, r => Convert.ToString(r["Value"]) == TestUi.Field<TextBox>(port, "txtPortTotalMktSCR").Text);
            var inputs = Report("btnPortExport_Click");
            Assert.Equal(new[] { "Port1", "FX" }, SheetNames(inputs));
            // Seven data rows, as the first row is read as the header.
            Assert.Equal(7, MiniExcel.Query(inputs, true, "Port1").Count());

            // The concentration report is written as CSV to a path given through the file dialog.
            string csv = Path.Combine(dir, "ConcSCR.csv");
            var msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(port, "btnConcRiskReport_Click"), csv));
            Assert.True(msgs.Count == 0, string.Join("\n", msgs));
            Assert.Contains("Issuer-Level", File.ReadAllText(csv));
        }

        // Job 6: the current tab's waterfall goes to PowerPoint (stand-in) or to a picture.
        [Fact]
        public void ExportsTheCurrentTabsChart()
        {
            FormPort port = OpenAndImportBasic();
            // The Singapore RBC tab is selected, so the exported chart is its waterfall, which has
            // a Spread bar.
            TestUi.Field<TabControl>(port, "tabPortResults").SelectedTab = TestUi.Field<TabPage>(port, "tabSingRBC");

            InputPrompt.ListHandler = (prompt, items, caption) => new[] { "PowerPoint" };
            var shown = TestUi.Messages(() => TestUi.Click(port, "btnDownloadChart_Click"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // The PowerPoint Application class records the file it last showed; the slide is read
            // from it as text.
            string slide = File.ReadAllText(Microsoft.Office.Interop.PowerPoint.Application.LastShownFile);
            Assert.Contains("Spread", slide);

            InputPrompt.ListHandler = (prompt, items, caption) => new[] { "Picture" };
            // For the Picture choice, the save dialog is answered with this path, and the file has
            // to be non-empty.
            string png = Path.Combine(dir, "chart.png");
            shown = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(port, "btnDownloadChart_Click"), png));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            Assert.True(new FileInfo(png).Length > 0);
        }

        // Job 7: Save to Portfolio on the main window adds the asset as a row and recalculates.
        [Fact]
        public void SaveToPortfolioAddsARowAndRecalculates()
        {
            FormPort port = OpenAndImportBasic();
            // The main window's current asset is calculated before it is saved.
            var shown = TestUi.Messages(() => fx.Main.btnOneCalc_Click(null, null));
            Assert.True(shown.Count == 0, string.Join("\n", shown));

            shown = TestUi.Messages(() => TestUi.Click(fx.Main, "btnSaveAsset_Click"));
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // Saving reuses the open window rather than creating another.
            Assert.Same(port, fx.Main.frmPort);
            Assert.Equal(8, port.dtMain.Rows.Count);
            Assert.Equal(8, port.Port1.Assets.Count);
            // The row reaches the grid, the assets and the backup table alike.
            Assert.Equal(8, port.dtMain_backup.Rows.Count);

            // saved while a sub-portfolio is shown, the asset joins the whole portfolio too
            var cbo = TestUi.Field<ComboBox>(port, "cboSelectedPortfolio");
            // PortB shows 3 of the 8 assets.
            TestUi.Messages(() => cbo.SelectedItem = "PortB");
            shown = TestUi.Messages(() => { fx.Main.btnOneCalc_Click(null, null); TestUi.Click(fx.Main, "btnSaveAsset_Click"); });
            Assert.True(shown.Count == 0, string.Join("\n", shown));
            // 3 + 1 = 4 in the filtered view.
            Assert.Equal(4, port.Port1.Assets.Count);
            TestUi.Messages(() => cbo.SelectedItem = "All");
            // 7 imported rows plus the two saved assets gives 9 in the whole portfolio.
            Assert.Equal(9, port.Port1.Assets.Count);
        }

        // Job 7: closing hides the window (kept for reopening) and restores the main window;
        // Clear closes it for good.
        [Fact]
        public void ClosingHidesAndClearCloses()
        {
            FormPort port = OpenAndImportBasic();
            // The main window is minimised so the check below shows that closing the portfolio
            // window restores it.
            fx.Main.WindowState = FormWindowState.Minimized;

            TestUi.Messages(() => port.Close());
            // Closing hides the window instead of disposing it.
            Assert.False(port.IsDisposed);
            Assert.False(port.Visible);
            Assert.Equal(FormWindowState.Normal, fx.Main.WindowState);

            // Reopening through the menu returns the same hidden instance and shows it again.
            Assert.Same(port, OpenPortfolioWindow());
            Assert.True(port.Visible);
            TestUi.Messages(() => TestUi.Click(port, "btnClear_Click"));
            // Clear disposes the window for good.
            Assert.True(port.IsDisposed);
        }
    }
}
