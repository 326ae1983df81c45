/*
 * Drives the bond optimiser end to end through its own event handlers, as a user would. Each test
 * writes or reuses a workbook of twelve current and six candidate bonds, opens a fresh optimiser
 * from the shared main window and imports the workbook by clicking Import and answering the file
 * dialog. The form's private fields and controls are then read and set by name. The tests check
 * the statistics, cash flows, constraint inputs, saved settings, optimiser results and exports
 * against figures worked out from the input arrays below. Every test closes and disposes its form
 * in a finally block, so a failed assertion does not leave a window open for the next test in the
 * shared collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace CyraRia.Tests
{
    /// <summary>
    /// The bond optimiser (FormLLO) as a user reaches it: opened from the main window's menu,
    /// fed a workbook of current and candidate bonds in the Bloomberg layout through its own
    /// file dialog, its constraints set and its optimiser run by clicking its handlers.
    /// </summary>
    [Collection("MainWindow")]
    public class FormLLOTests
    {
        /// <summary>
        /// The main window comes from the shared "MainWindow" collection fixture. xUnit runs the
        /// tests of one collection one after another, so each optimiser opened from the menu is the
        /// last one added to the window's list.
        /// </summary>
        private readonly MainWindowFixture fx;
        public FormLLOTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// This directory is unique per run, because a fresh GUID is in its name. It is created
        /// once when the class loads, and every workbook, settings file and picture the tests write
        /// goes here.
        /// </summary>
        private static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "llo-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// The default workbook is written on first use and then shared by all tests that do not
        /// need a variant. Tests that drop a column or the New sheet write their own file under
        /// another name.
        /// </summary>
        private static readonly Lazy<string> Book = new Lazy<string>(() => WriteBook("bonds.xlsx", null));

        // ---------------------------------------------------------------- the inputs

        private static readonly string[] CurRatings = { "AA2", "A1", "A2", "A3", "BBB1", "BBB2", "AA3", "A1", "BBB3", "A3", "BB1", "A2" };
        /// <summary>
        /// These are indexed in step with CurRatings and CurWeights, so bond i has country
        /// CurCountries[i]. US and DE together hold weights 8+9+9 and 9+8, which gives the 43% the
        /// customised-constraint test expects.
        /// </summary>
        private static readonly string[] CurCountries = { "US", "DE", "FR", "GB", "NL", "US", "DE", "FR", "CH", "BR", "US", "GB" };
        private static readonly string[] Sectors = { "Financials", "Industrials", "Utilities", "Energy" };
        /// <summary>
        /// The weights sum to exactly 100, so each weighted average in the tests is just the
        /// weighted sum divided by 100.
        /// </summary>
        private static readonly double[] CurWeights = { 8, 9, 7, 10, 8, 9, 8, 7, 9, 8, 9, 8 };

        /// <summary>
        /// Builds one row keyed by the column headers the import looks for. Removing a key
        /// afterwards therefore produces a sheet missing that column.
        /// </summary>
        private static Dictionary<string, object> Bond(string kind, int i, string rating, string country, string type, double wgt,
            double coupon, int matMonths, double dur, double ytw, double oas, double price)
        {
            // Maturity is counted in months from today's date, so a bond's remaining life stays
            // the same whenever the tests run. Face value grows by 100 per index and ESG score by
            // 3 per index, which the expected averages rely on.
            var r = new Dictionary<string, object>
            {
                ["Cusip"] = kind + "CUSIP" + i, ["ISIN"] = "XS0000" + kind + i.ToString("000"), ["Ticker"] = kind + "TKR" + i,
                ["Coupon"] = coupon, ["Maturity"] = DateTime.Today.AddMonths(matMonths).ToString("dd/MM/yyyy"),
                ["Composite Rating"] = rating, ["Currency"] = "EUR", ["Country"] = country,
                ["Sector Level 1"] = "Corporate", ["Sector Level 2"] = Sectors[i % 4], ["Sector Level 3"] = Sectors[(i + 1) % 4] + " S",
                ["Sector Level 4"] = Sectors[(i + 2) % 4] + " SS", ["Type"] = type, ["Face Value"] = 1000.0 + 100 * i, ["Price"] = price,
                ["Accrued Interest"] = 0.5, ["% Weight"] = wgt, ["Duration to Worst"] = dur, ["Yield to Worst"] = ytw,
                ["Effective Duration"] = dur - 0.2, ["OAS vs Swap"] = oas, ["ESG Score"] = 50.0 + 3 * i,
            };
            return r;
        }

        /// <summary>A workbook with a "Current" sheet of twelve bonds and a "New" sheet of six
        /// candidates (with a PDprob column), less the column named by <paramref name="drop"/>.</summary>
        private static string WriteBook(string name, string drop, bool withNew = true)
        {
            // Bond i gets coupon 2+0.25i, maturity 30+7i months, duration 2+0.4i, yield 3+0.1i,
            // OAS 80+10i and price 95+0.5i. Only i=8 is SUB, and i=10 is the single BB1.
            var cur = new List<Dictionary<string, object>>();
            for (int i = 0; i < 12; i++)
                cur.Add(Bond("C", i, CurRatings[i], CurCountries[i], i == 8 ? "SUB" : "SENR", CurWeights[i],
                    2 + 0.25 * i, 30 + 7 * i, 2 + 0.4 * i, 3 + 0.1 * i, 80 + 10 * i, 95 + 0.5 * i));
            var nw = new List<Dictionary<string, object>>();
            // The candidates alternate AA3/DE and A1/US, all SENR with weight 10. They are the
            // only rows with a PDprob column.
            for (int j = 0; j < 6; j++)
            {
                var b = Bond("N", j, j % 2 == 0 ? "AA3" : "A1", j % 2 == 0 ? "DE" : "US", "SENR", 10, 4 + 0.2 * j, 36 + 9 * j,
                    2.5 + 0.6 * j, 4.2 + 0.1 * j, 150 + 5 * j, 99 + 0.2 * j);
                // This gives three yearly default probabilities as one comma-separated string. The
                // cash-flow test expects survival to be 0.98 after year one, 0.98·0.97 after year
                // two, and so on.
                b["PDprob"] = "0.02,0.03,0.04";
                nw.Add(b);
            }
            // Removes the column from every row of both sheets, so the import finds it missing
            // wherever it looks.
            if (drop != null) foreach (var r in cur.Concat(nw)) r.Remove(drop);
            string path = Path.Combine(Dir, name);
            // MiniExcel writes each dictionary entry as a sheet named by its key. Leaving out
            // "New" is what the no-new-sheet test depends on, and overwriteFile lets a name be
            // reused.
            MiniExcelLibs.MiniExcel.SaveAs(path, withNew ? new Dictionary<string, object> { ["Current"] = cur, ["New"] = nw } : new Dictionary<string, object> { ["Current"] = cur }, overwriteFile: true);
            return path;
        }

        // ---------------------------------------------------------------- how a user drives it

        /// <summary>Opens a bond optimiser from the main window's menu.</summary>
        private FormLLO Open()
        {
            // Calls the menu handler by its name, which creates the optimiser and appends it to
            // the main window's frmLLOs list. That is why the last entry is the new form.
            TestUi.Click(fx.Main, "menuItemFIOptimiser_Click");
            return (FormLLO)TestUi.Field<List<Form>>(fx.Main, "frmLLOs").Last();
        }

        /// <summary>Opens a bond optimiser and imports the workbook through its Import button
        /// (the file dialog answered with the workbook); every question is answered Yes.</summary>
        private FormLLO OpenAndImport(string book = null)
        {
            var llo = Open();
            // Any question asked during import is answered Yes. The empty assertion then proves
            // the default workbook imports with no message at all.
            var msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(llo, "btnImportCurr_Click"), book ?? Book.Value), DialogResult.Yes);
            Assert.Empty(msgs);
            return llo;
        }

        /// <summary>
        /// These helpers reach controls and fields by their names as strings. A rename in the form
        /// therefore fails only when a test runs, not when it compiles.
        /// </summary>
        private static T F<T>(FormLLO llo, string name) => TestUi.Field<T>(llo, name);
        private static string Txt(FormLLO llo, string name) => F<Control>(llo, name).Text;
        private static void Set(FormLLO llo, string name, string text) => F<Control>(llo, name).Text = text;
        /// <summary>
        /// Setting Checked raises the radio button's CheckedChanged event, so the form reacts as it
        /// would to a click on the button.
        /// </summary>
        private static void Check(FormLLO llo, string radio) => F<RadioButton>(llo, radio).Checked = true;

        private static void Close(FormLLO llo) { llo.Close(); llo.Dispose(); }

        /// <summary>Runs the optimiser and returns the messages it shows.</summary>
        private static List<string> Run(FormLLO llo) => TestUi.Messages(() => TestUi.Click(llo, "btnRunOptimisation_Click"));

        /// <summary>
        /// Uses an end-weight band of 98 to 100 with two trial steps, and requires exactly one
        /// message that starts with SUCCESS. The other messages are joined into the failure text so
        /// an unexpected dialog is visible.
        /// </summary>
        private static void Succeeds(FormLLO llo)
        {
            Set(llo, "txtMinTotWgt", "98"); Set(llo, "txtMaxTotWgt", "100"); Set(llo, "txtTrialSteps", "2");
            var msgs = Run(llo);
            Assert.True(msgs.Count == 1 && msgs[0].StartsWith("SUCCESS:"), string.Join(" | ", msgs));
        }

        /// <summary>Mutes the groups whose defaults are meant for portfolios of hundreds of bonds
        /// (issuer, rating and country/sector caps), as a user of a twelve-bond book would.</summary>
        private static void MuteBigBookCaps(FormLLO llo)
        {
            // With only twelve bonds of weight near 10, the per-issuer caps alone rule out any end
            // weight near 100. The infeasibility test shows this when the caps are left on.
            Check(llo, "rdbMuteIC"); Check(llo, "rdbMuteRC"); Check(llo, "rdbMuteCS");
        }

        // ---------------------------------------------------------------- 1. import

        [Fact]
        public void ImportFillsTheStatisticsColumnStatisticsAndCompositionCharts()
        {
            // In the checks below, duration is Σ w·(2+0.4i)/100 = 419.6/100, shown as "4.20y". The
            // highest weight is bond 3's 10.
            var llo = OpenAndImport();
            try
            {
                Assert.Equal("12", Txt(llo, "txtCountCurr"));
                Assert.Equal("6", Txt(llo, "txtCountNew"));
                double dur = Enumerable.Range(0, 12).Sum(i => CurWeights[i] * (2 + 0.4 * i)) / 100;
                Assert.Equal(dur.ToString("0.00") + "y", Txt(llo, "txtCurrDur"));
                Assert.Equal("10.00", Txt(llo, "txtMaxWgtCurr"));
                Assert.Equal("9.00", Txt(llo, "txtCurrSubWgt"));   // the one SUB bond
                Assert.Equal("9.00", Txt(llo, "txtCurrNonIGWgt")); // the one BB1 bond

                // Choosing a column in the combo box refreshes the min and max boxes. Yields run
                // from 3+0.1·0 to 3+0.1·11, giving 3.0000 and 4.1000, and the candidates' coupons
                // top out at 4+0.2·5 = 5.0000.
                F<ComboBox>(llo, "cboNumColCurr").Text = "Yield to Worst";
                Assert.Equal("4.1000", Txt(llo, "txtNumColMaxCurr"));
                Assert.Equal("3.0000", Txt(llo, "txtNumColMinCurr"));
                F<ComboBox>(llo, "cboNumColNew").Text = "Coupon";
                Assert.Equal("5.0000", Txt(llo, "txtNumColMaxNew"));

                var pie = F<Chart>(llo, "ChartPieCurr");
                Assert.Equal("Composite Rating", pie.Titles[0].Text);
                // The pie has one slice per distinct rating. Because the weights sum to 100, the
                // slices sum to 100.
                Assert.Equal(CurRatings.Distinct().Count(), pie.Series[0].Points.Count);
                Assert.Equal(100, pie.Series[0].Points.Sum(p => p.YValues[0]), 6);
                F<ComboBox>(llo, "cboNonNumColNew").Text = "Country";
                Assert.Equal(new[] { "DE", "US" }, F<Chart>(llo, "ChartPieNew").Series[0].Points.Select(p => p.AxisLabel).OrderBy(s => s));

                var tabs = F<TabControl>(llo, "tabsMain");
                // The New and Settings tabs appear only once data is loaded, so their presence
                // shows the import reached its end.
                Assert.Contains(F<TabPage>(llo, "tabNew"), tabs.TabPages.Cast<TabPage>());
                Assert.Contains(F<TabPage>(llo, "tabSettings"), tabs.TabPages.Cast<TabPage>());
            }
            finally { Close(llo); }
        }

        [Fact]
        public void ImportOfASheetMissingARequiredColumnEndsInTheMissingColumnsMessage()
        {
            var llo = Open();
            try
            {
                // Without "OAS vs Swap" the import must stop with the exact missing-columns text
                // and leave dtCurr unset.
                string book = WriteBook("no-oas.xlsx", "OAS vs Swap");
                var msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(llo, "btnImportCurr_Click"), book), DialogResult.Yes);
                Assert.Contains("Missing Columns: These columns are needed but missing: OAS vs Swap. Please revise.", msgs);
                Assert.Null(F<DataTable>(llo, "dtCurr"));
            }
            finally { Close(llo); }
        }

        // ---------------------------------------------------------------- 2. cash flows

        [Fact]
        public void CashflowsAreAddedWithAndWithoutPDprobRemovedChartedAndExported()
        {
            var llo = OpenAndImport();
            try
            {
                // current bonds have no PDprob column: the code asks whether to go on undiscounted
                var msgs = TestUi.Messages(() => TestUi.Click(llo, "btnAddCFCurr_Click"), DialogResult.Yes);
                Assert.Contains(msgs, m => m.Contains("There is no 'PDprob' column"));
                var cur = F<DataTable>(llo, "dtCurr");
                // Bond 0 pays a 2% coupon on a face of 1000, which is 20 a year. Its maturity at
                // 30 months leaves a whole first year of coupons in Y1.
                Assert.Equal(20, F<List<string>>(llo, "AddedCFColNamesCurr").Count);
                // bond 0: 2% coupon on 1000, semi-annual, so 20 a year before it matures
                Assert.Equal(20, Convert.ToDouble(cur.Rows[0]["Y1"]), 6);
                Assert.True(F<Button>(llo, "btnRemoveCFsCurr").Visible);

                // new bonds carry PDprob: declining de-risking, then accepting it, lowers the flows
                TestUi.Messages(() => TestUi.Click(llo, "btnAddCFNew_Click"), DialogResult.No);
                // Rows 0 and 5 are read before the flows are removed, so they can be compared with
                // the de-risked flows added afterwards.
                double plain = Convert.ToDouble(F<DataTable>(llo, "dtNew").Rows[0]["Y2"]);
                double plainY5 = Convert.ToDouble(F<DataTable>(llo, "dtNew").Rows[5]["Y5"]);
                TestUi.Click(llo, "btnRemoveCFsNew_Click");
                // Removing the flows must drop the Y columns from dtNew. Otherwise adding them
                // again could not create them afresh.
                Assert.DoesNotContain("Y1", F<DataTable>(llo, "dtNew").Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                TestUi.Messages(() => TestUi.Click(llo, "btnAddCFNew_Click"), DialogResult.Yes);
                double derisked = Convert.ToDouble(F<DataTable>(llo, "dtNew").Rows[0]["Y2"]);
                // Year two of candidate 0 is scaled by survival 0.98·0.97 = 0.9506. The range
                // allows that factor and excludes anything above 0.99 of the undiscounted value.
                Assert.InRange(derisked, plain * 0.98 * 0.97, plain * 0.99);
                // past its three yearly PDs the last one goes on applying: year 5 keeps less than
                // the survival to the end of year 3
                Assert.True(Convert.ToDouble(F<DataTable>(llo, "dtNew").Rows[5]["Y5"]) < plainY5 * 0.98 * 0.97 * 0.96);

                // the chart opens in its own window, whose button exports it
                var before = Application.OpenForms.Cast<Form>().ToList();
                // The window that opens is found as the one open form not present before the
                // click. Single fails if none or several appeared.
                Assert.Empty(TestUi.Messages(() => TestUi.Click(llo, "btnShowCFsCurr_Click")));
                Form cfForm = Application.OpenForms.Cast<Form>().Except(before).Single();
                try
                {
                    Assert.Equal("Current Portfolio Cashflows", cfForm.Text);
                    Button export = cfForm.GetAllSubControls<Button>().Single();
                    // The export button carries its chart in Tag, so the exported text can be
                    // checked point by point against the chart itself.
                    var chart = (Chart)export.Tag;
                    Assert.Equal(20, chart.Series[0].Points.Count);
                    // Answers the format prompt with PowerPoint and reads back the text of the
                    // last shown file.
                    string ppt = ExportVia(export.PerformClick, "PowerPoint");
                    Assert.Contains("Cashflows", ppt);
                    // the periods are the categories and each rating a series under its name
                    Assert.Contains("Categories: " + string.Join("; ", chart.Series[0].Points.Select(p => p.AxisLabel)) + Environment.NewLine, ppt);
                    foreach (var s in chart.Series)
                        Assert.Contains("Series " + s.Name + " (xlColumnStacked, xlPrimary): " + string.Join("; ", s.Points.Select(p => p.YValues[0])), ppt);
                    string png = Path.Combine(Dir, "cfs.png");
                    // The Picture export asks for a file name, which is answered with a path in
                    // the run's directory. A non-empty file shows the image was written.
                    FileDialogs.Answer(() => ExportVia(export.PerformClick, "Picture"), png);
                    Assert.True(new FileInfo(png).Length > 0);
                }
                finally { cfForm.Close(); cfForm.Dispose(); }

                TestUi.Click(llo, "btnRemoveCFsCurr_Click");
                // After removal, the numeric-column choices must be exactly NumColumnsCurr again,
                // with no Y columns left in the list.
                Assert.Equal(F<List<string>>(llo, "NumColumnsCurr"), F<ComboBox>(llo, "cboNumColCurr").Items.Cast<string>());
                Assert.DoesNotContain("Y1", cur.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.True(F<Button>(llo, "btnAddCFCurr").Visible);
            }
            finally { Close(llo); }
        }

        [Fact]
        public void AReimportAfterCashflowsOffersAddCFsAgainAndRuns()
        {
            var llo = OpenAndImport();
            try
            {
                // Adds flows to both sheets, answering Yes to the undiscounted-flows question for
                // the current bonds. The book is then imported again over them.
                TestUi.Messages(() => { TestUi.Click(llo, "btnAddCFCurr_Click"); TestUi.Click(llo, "btnAddCFNew_Click"); }, DialogResult.Yes);
                TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(llo, "btnImportCurr_Click"), Book.Value), DialogResult.Yes);
                Assert.True(F<Button>(llo, "btnAddCFCurr").Visible && !F<Button>(llo, "btnRemoveCFsCurr").Visible);
                // WinForms reports Visible as false for a control whose tab page is not showing.
                // The New tab is selected first so the button checks mean something.
                F<TabControl>(llo, "tabsMain").SelectedTab = F<TabPage>(llo, "tabNew");
                Assert.True(F<Button>(llo, "btnAddCFNew").Visible && !F<Button>(llo, "btnRemoveCFsNew").Visible);
                // Optimising after the reimport shows that the leftover cash-flow state does not
                // block a run.
                MuteBigBookCaps(llo);
                Succeeds(llo);
            }
            finally { Close(llo); }
        }

        /// <summary>Clicks an export, answering the format prompt; returns what reached the
        /// PowerPoint stand-in (or null).</summary>
        private static string ExportVia(Action click, string format)
        {
            // The file name is recorded first, so an export that showed nothing returns null
            // rather than the text of an earlier export.
            string last = PowerPoint.Application.LastShownFile;
            InputPrompt.ListHandler = (p, items, c) => new[] { format };
            // Messages must be empty because a successful export shows no dialog. The handler is
            // cleared in finally so later prompts are not silently answered with this format.
            try { Assert.Empty(TestUi.Messages(click)); }
            finally { InputPrompt.ListHandler = null; }
            string now = PowerPoint.Application.LastShownFile;
            return now != last ? File.ReadAllText(now) : null;
        }

        // ---------------------------------------------------------------- 3. constraints

        [Fact]
        public void ConstraintGroupsSwitchBoundsAndCustomisedConstraintsAreSet()
        {
            var llo = OpenAndImport();
            try
            {
                // sensible defaults (set on import): the common band around the current book
                double dur = Enumerable.Range(0, 12).Sum(i => CurWeights[i] * (2 + 0.4 * i)) / 100;
                // The default maximum duration is the current duration plus 0.5, rounded to two
                // places: 4.196+0.5 gives "4.7".
                Assert.Equal(Math.Round(dur + 0.5, 2).ToString(), Txt(llo, "txtConMaxPortDur"));
                Assert.Equal("95", Txt(llo, "txtConMinBondPrice"));
                Assert.Equal("BB1", Txt(llo, "cboMinRatAssets"));
                Assert.Equal("2.5", Txt(llo, "txtIssuerBBBCap"));
                Assert.Equal("100", Txt(llo, "txtMaxTotWgt"));

                // every group's use/mute switch turns its inputs off and on again
                foreach (var (group, inputs) in new[] { ("CPC", "txtConMinPortDur"), ("GL", "txtConPnLFloor"), ("AO", "txtConMaxAOB"),
                    ("CC", "txtCC"), ("CS", "txtConDMCountry"), ("RC", "txtConAaaMax"), ("IC", "txtIssuerAACap"), ("EC", "txtConESGScoreFloor") })
                {
                    Check(llo, "rdbMute" + group);
                    Assert.False(F<Control>(llo, inputs).Enabled, group);
                    Check(llo, "rdbUse" + group);
                    Assert.True(F<Control>(llo, inputs).Enabled, group);
                }

                // upper bounds: new bonds to a figure, current bonds to their weights
                Set(llo, "txtSetUbNew", "3");
                TestUi.Click(llo, "btnSetUbNew_Click");
                Assert.All(F<DataTable>(llo, "dtNew").Rows.Cast<DataRow>(), r => Assert.Equal(3.0, Convert.ToDouble(r["Ub"])));
                // A lone "-" is accepted by the box but parses to no number, so the Ub values set
                // in the step before must stay at 3.
                Set(llo, "txtSetUbNew", "-");   // a lone minus sign, which the box lets in, sets nothing
                TestUi.Click(llo, "btnSetUbNew_Click");
                Assert.All(F<DataTable>(llo, "dtNew").Rows.Cast<DataRow>(), r => Assert.Equal(3.0, Convert.ToDouble(r["Ub"])));
                var cur = F<DataTable>(llo, "dtCurr");
                // Zeroing bond 0's Ub and then clicking the button shows that it resets every
                // current Ub to the bond's weight, which is 8 here.
                cur.Rows[0]["Ub"] = 0;
                TestUi.Click(llo, "btnSetCurrentWgts_Click");
                Assert.Equal(8.0, Convert.ToDouble(cur.Rows[0]["Ub"]));

                // customised constraints: a column's items, and a numeric column's metric
                F<TabControl>(llo, "tabsMain").SelectedTab = F<TabPage>(llo, "tabSettings");
                F<ComboBox>(llo, "cboCCCol").Text = "Country";
                var items = F<ListBox>(llo, "lbxCCs");
                Assert.True(items.Visible);
                // Selecting US and DE fills the threshold with their current share: 26+17 =
                // 43.00%.
                items.SelectedItems.Add("US"); items.SelectedItems.Add("DE");
                Assert.Equal("43.00%", Txt(llo, "txtCCThreshold"));
                F<ComboBox>(llo, "cboCCRelation").Text = "<=";
                Set(llo, "txtCCThreshold", "40%");
                TestUi.Click(llo, "btnAddCustomisedCon_Click");
                F<ComboBox>(llo, "cboCCCol").Text = "ESG Score";
                Assert.Equal("Weighted Average of", Txt(llo, "cboCCMetric"));
                // The weighted ESG is 50 + 3·Σ w·i/100 = 50 + 3·549/100 = 66.47. This is the
                // default threshold shown when a numeric column is chosen.
                double esg = Enumerable.Range(0, 12).Sum(i => CurWeights[i] * (50.0 + 3 * i)) / 100;
                Assert.Equal(esg.ToString("0.0000"), Txt(llo, "txtCCThreshold"));
                F<ComboBox>(llo, "cboCCRelation").Text = ">=";
                TestUi.Click(llo, "btnAddCustomisedCon_Click");
                // Each added constraint becomes one line of txtCC, ending in a newline, in the
                // order it was added.
                Assert.Equal("Country: US + DE <= 40%" + Environment.NewLine + "ESG Score: Weighted Average of >= " + esg.ToString("0.0000") + Environment.NewLine,
                    Txt(llo, "txtCC"));
            }
            finally { Close(llo); }
        }

        [Fact]
        public void SettingsAreSavedClearedAndLoadedBack()
        {
            var llo = OpenAndImport();
            try
            {
                // The objective and two fields are set to non-default values, so the load
                // afterwards has to bring them back from the file.
                Check(llo, "rdbObjOther");
                F<ComboBox>(llo, "cboObjDirection").Text = "Minimise";
                F<ComboBox>(llo, "cboObjColumn").Text = "ESG Score";
                Set(llo, "txtConDMCountry", "25");
                Set(llo, "txtCC", "Country: US <= 30%");
                string minDur = Txt(llo, "txtConMinPortDur");
                Assert.Empty(TestUi.Messages(() => TestUi.Click(llo, "btnSaveSettings_Click")));
                string saved = Path.Combine(Dir, "settings.xlsx");
                // The save writes to Utilities.LastExportPath. Copying that file to a fixed name
                // means the later load reads exactly what was saved.
                File.Copy(Utilities.LastExportPath, saved, true);

                TestUi.Click(llo, "btnClearAllSettings_Click");
                Assert.Equal("", Txt(llo, "txtConDMCountry"));
                Assert.Equal("", Txt(llo, "txtConMinPortDur"));
                Assert.Equal("", Txt(llo, "txtCC"));
                // Picking another objective before loading shows that rdbObjOther comes back from
                // the file, not from the form's earlier state.
                Check(llo, "rdbObjMaxYld");

                Assert.Empty(TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(llo, "btnLoadSettings_Click"), saved)));
                Assert.Equal("25", Txt(llo, "txtConDMCountry"));
                Assert.Equal(minDur, Txt(llo, "txtConMinPortDur"));
                // The turnover and BBB-cap values were filled on import and never touched by the
                // test. They must survive the clear-and-load round trip unchanged.
                Assert.Equal("30", Txt(llo, "txtMaxTurnover"));
                Assert.Equal("2.5", Txt(llo, "txtIssuerBBBCap"));
                Assert.Equal("Country: US <= 30%", Txt(llo, "txtCC"));
                Assert.Equal("ESG Score", Txt(llo, "cboObjColumn"));
                Assert.Equal("Minimise", Txt(llo, "cboObjDirection"));
                Assert.True(F<RadioButton>(llo, "rdbObjOther").Checked);
            }
            finally { Close(llo); }
        }

        // ---------------------------------------------------------------- 4. optimise

        [Theory]
        [InlineData("rdbObjMaxYld", "YTW before")]
        [InlineData("rdbObjMaxOAS", "OAS before")]
        [InlineData("rdbMinTurnover", "YTW before")]
        [InlineData("rdbObjOther", "ESG Score before")]
        public void EachObjectiveFindsAPortfolioThatSumsToTheEndWeightAndKeepsEveryConstraint(string objective, string report)
        {
            var llo = OpenAndImport();
            try
            {
                // The issuer, rating and country/sector caps are muted, so the common constraints,
                // bounds and turnover floor decide the result. cboObjColumn is used only by the
                // rdbObjOther case.
                MuteBigBookCaps(llo);
                Check(llo, objective);
                F<ComboBox>(llo, "cboObjColumn").Text = "ESG Score";
                Set(llo, "txtMinTotWgt", "98"); Set(llo, "txtMaxTotWgt", "100"); Set(llo, "txtTrialSteps", "2");
                var msgs = Run(llo);
                Assert.True(msgs.Count == 1 && msgs[0].StartsWith("SUCCESS: " + report), string.Join(" | ", msgs));
                AssertKeepsTheRules(llo, 98);

                var res = F<DataTable>(llo, "dtResult");
                var cur = F<DataTable>(llo, "dtCurr");
                // Weighted average of a column over any table, using the given weight column. It
                // compares the optimised book with the current one.
                double Wavg(DataTable t, string col, string w) => t.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r[col]) * Convert.ToDouble(r[w])) / t.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r[w]));
                if (objective == "rdbObjMaxYld") Assert.True(Wavg(res, "Yield to Worst", "% Weight") > Wavg(cur, "Yield to Worst", "% Weight"));
                if (objective == "rdbObjMaxOAS") Assert.True(Wavg(res, "OAS vs Swap", "% Weight") > Wavg(cur, "OAS vs Swap", "% Weight"));
                // The current book totals 100 and the result must total 98, so at least 2 points
                // have to be sold. Minimum turnover sells exactly that.
                if (objective == "rdbMinTurnover") Assert.Equal("2.00", Txt(llo, "txtPortTurnover"));
                if (objective == "rdbObjOther") Assert.True(Wavg(res, "ESG Score", "% Weight") > Wavg(cur, "ESG Score", "% Weight"));

                // statistics and chart of the optimised book
                Assert.Equal(res.Rows.Count.ToString(), Txt(llo, "txtCountResult"));
                // The first end weight tried is the band's floor of 98. A success there shows as
                // "98.00", and the result pie's slices sum to 98.
                Assert.Equal("98.00", Txt(llo, "txtEndWgt"));
                var chart = F<Chart>(llo, "ChartPieResult");
                Assert.Equal(98, chart.Series[0].Points.Sum(p => p.YValues[0]), 6);
            }
            finally { Close(llo); }
        }

        /// <summary>The solution (field x) sums to the end weight and keeps every bound and the
        /// active common constraints, the turnover floor included.</summary>
        private static void AssertKeepsTheRules(FormLLO llo, double endWgt)
        {
            const double tol = 1e-6;
            var cur = F<DataTable>(llo, "dtCurr"); var nw = F<DataTable>(llo, "dtNew");
            // x holds one weight per row, current rows first and then candidates, in percent. It
            // must add up to the end weight.
            double[] x = F<double[]>(llo, "x");
            var rows = cur.Rows.Cast<DataRow>().Concat(nw.Rows.Cast<DataRow>()).ToList();
            Assert.Equal(rows.Count, x.Length);
            Assert.Equal(endWgt, x.Sum(), 6);
            // Weighted sum of a row attribute over x. A portfolio average limit L becomes Σ attr·x
            // ≤ L·endWgt, because x sums to endWgt rather than 1.
            double Sum(Func<DataRow, double> f) => rows.Select((r, i) => f(r) * x[i]).Sum();
            double D(DataRow r, string c) => Convert.ToDouble(r[c]);
            for (int i = 0; i < rows.Count; i++)
            {
                // Each weight stays within its row's Lb and Ub, within tolerance. Bonds priced
                // under the floor, or with a rating index above the asset floor's index, must hold
                // nothing.
                Assert.InRange(x[i], D(rows[i], "Lb") - tol, D(rows[i], "Ub") + tol);
                if (D(rows[i], "Price") < double.Parse(Txt(llo, "txtConMinBondPrice")) || D(rows[i], "Rating Index") > Ratings.Rat2Idx(Txt(llo, "cboMinRatAssets")))
                    Assert.InRange(x[i], -tol, tol);
            }
            Assert.InRange(Sum(r => D(r, "Duration To Worst")), double.Parse(Txt(llo, "txtConMinPortDur")) * endWgt - tol, double.Parse(Txt(llo, "txtConMaxPortDur")) * endWgt + tol);
            Assert.True(Sum(r => D(r, "OAS vs Swap")) >= double.Parse(Txt(llo, "txtConMinPortOAS")) * endWgt - tol);
            Assert.True(Sum(r => D(r, "DtS")) <= double.Parse(Txt(llo, "txtConMaxPortDTS")) * endWgt + tol);
            Assert.True(Sum(r => D(r, "Yield to Worst")) >= double.Parse(Txt(llo, "txtConMinPortYTW")) * endWgt - tol);
            Assert.True(Sum(r => D(r, "Rating Index")) <= Ratings.Rat2Idx(Txt(llo, "cboMinRatPort")) * endWgt + tol);
            Assert.True(Sum(r => D(r, "Rating Index") > 10 ? 1 : 0) <= double.Parse(Txt(llo, "txtConMaxNonIGWgt")) / 100 * endWgt + tol);
            Assert.True(Sum(r => new[] { "SENR", "SECR", "SNPR" }.Contains(r["Type"].ToString()) ? 0 : 1) <= double.Parse(Txt(llo, "txtConMaxSubAssetsWgt")) / 100 * endWgt + tol);
            double kept = x.Take(cur.Rows.Count).Sum();
            // The weight kept in current bonds must be at least (1 − turnover%)·100. With the
            // default of 30, at least 70 of the original 100 stays.
            Assert.True(kept >= (1 - double.Parse(Txt(llo, "txtMaxTurnover")) / 100) * 100 - tol);
        }

        [Fact]
        public void AWorkbookWithoutANewSheetOptimisesTheCurrentBondsAlone()
        {
            var llo = Open();
            try
            {
                // The import reports the missing New sheet as an error but keeps the current
                // sheet. The optimiser then works over twelve weights only.
                string book = WriteBook("no-new.xlsx", null, withNew: false);
                var msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(llo, "btnImportCurr_Click"), book), DialogResult.Yes);
                Assert.Equal(new[] { "Error: Sheet 'New' not found in no-new.xlsx." }, msgs);
                Assert.Null(F<DataTable>(llo, "dtNew"));
                MuteBigBookCaps(llo);
                Succeeds(llo);
                Assert.Equal(12, F<double[]>(llo, "x").Length);
                Assert.Equal(98, F<double[]>(llo, "x").Sum(), 6);
            }
            finally { Close(llo); }
        }

        [Fact]
        public void AnInfeasibleSetOfConstraintsListsTheTerminationCodesOfEveryEndWeightTried()
        {
            var llo = OpenAndImport();
            try
            {
                // the per-issue caps meant for big books hold twelve bonds to far less than 95
                Set(llo, "txtMinTotWgt", "95"); Set(llo, "txtMaxTotWgt", "100"); Set(llo, "txtTrialSteps", "2");
                var msgs = Run(llo);
                Assert.Single(msgs);
                Assert.StartsWith("Failure: Did not find any optimal solution.", msgs[0]);
                Assert.Contains("ResCode=-3" + Environment.NewLine + "LP problem is primal infeasible", msgs[0]);
                Assert.Contains("95.00% end weight", msgs[0]);
                Assert.Contains("97.50% end weight", msgs[0]);
                // A failed run leaves dtResult unset, so no earlier result can be mistaken for
                // this one.
                Assert.Null(F<DataTable>(llo, "dtResult"));
            }
            finally { Close(llo); }
        }

        [Fact]
        public void MutingTheCommonConstraintsLiftsTheDurationLimitToo()
        {
            var llo = OpenAndImport();
            try
            {
                MuteBigBookCaps(llo);
                // A portfolio duration of 50 to 60 years is out of reach for bonds of 2 to 6.4
                // years. The run must fail until the common-constraint group is muted.
                Set(llo, "txtConMinPortDur", "50"); Set(llo, "txtConMaxPortDur", "60");
                Set(llo, "txtMinTotWgt", "98"); Set(llo, "txtMaxTotWgt", "100"); Set(llo, "txtTrialSteps", "2");
                Assert.StartsWith("Failure:", Run(llo).Single());
                Check(llo, "rdbMuteCPC");
                Succeeds(llo);
            }
            finally { Close(llo); }
        }

        [Fact]
        public void SoldBondsAreShownAndHiddenFromTheKeptSolution()
        {
            var llo = OpenAndImport();
            try
            {
                MuteBigBookCaps(llo);
                // The common and ESG groups are muted, so only bounds, turnover and the remaining
                // rules shape the minimum-turnover solution.
                Check(llo, "rdbMuteCPC"); Check(llo, "rdbMuteEC");
                Check(llo, "rdbMinTurnover");
                var cur = F<DataTable>(llo, "dtCurr");
                // Zero upper bounds force bonds 3 and 7 to be sold, which guarantees that
                // soldCurrent is positive.
                cur.Rows[3]["Ub"] = 0; cur.Rows[7]["Ub"] = 0; // the user caps two holdings at nothing
                Succeeds(llo);
                double[] x = F<double[]>(llo, "x");
                // Weights above 1e-6 count as held. Current bonds at or below it count as sold,
                // and by default dtResult lists only held bonds.
                int held = x.Count(w => w > 1e-6), soldCurrent = x.Take(12).Count(w => w <= 1e-6);
                Assert.True(soldCurrent > 0);
                Assert.Equal(held, F<DataTable>(llo, "dtResult").Rows.Count);

                // Showing sold bonds adds their rows to the result and to its count. Hiding them
                // restores the held-only table.
                Assert.Empty(TestUi.Messages(() => Check(llo, "rdbSoldBondsShow")));
                Assert.Equal(held + soldCurrent, F<DataTable>(llo, "dtResult").Rows.Count);
                Assert.Equal((held + soldCurrent).ToString(), Txt(llo, "txtCountResult"));
                Check(llo, "rdbSoldBondsHide");
                Assert.Equal(held, F<DataTable>(llo, "dtResult").Rows.Count);
            }
            finally { Close(llo); }
        }

        // ---------------------------------------------------------------- 5. exports, 6. reset

        [Fact]
        public void TablesAndChartsAreExportedAndResetEmptiesTheForm()
        {
            var llo = OpenAndImport();
            try
            {
                MuteBigBookCaps(llo);
                Succeeds(llo);

                // Each export writes a sheet named as listed, and reading it back must give the
                // table's row count and its "% Weight" column. The result's row count is read when
                // the array is built, after the run.
                foreach (var (button, sheet, rows) in new[] { ("btnExportCurr_Click", "Current", 12), ("btnExportNew_Click", "New", 6),
                    ("btnExportResultTable_Click", "Optimised", F<DataTable>(llo, "dtResult").Rows.Count) })
                {
                    TestUi.Click(llo, button);
                    var read = Utilities.ReadSingleDTFromExcel(Utilities.LastExportPath, true, true, sheet);
                    Assert.Equal(rows, read.Rows.Count);
                    Assert.Contains("% Weight", read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                }

                foreach (var (handler, chart) in new[] { ("btnExportChartCurr_Click", "ChartPieCurr"), ("btnExportChartNew_Click", "ChartPieNew"),
                    ("btnExportChartResult_Click", "ChartPieResult") })
                {
                    // Each pie is exported as text and as a picture. The chart's title must appear
                    // in the text, and the picture file must not be empty.
                    string ppt = ExportVia(() => TestUi.Click(llo, handler), "PowerPoint");
                    Assert.Contains(F<Chart>(llo, chart).Titles[0].Text, ppt);
                    string png = Path.Combine(Dir, chart + ".png");
                    FileDialogs.Answer(() => ExportVia(() => TestUi.Click(llo, handler), "Picture"), png);
                    Assert.True(new FileInfo(png).Length > 0, chart);
                }

                // Reset must drop every table, hide the current grid, clear the constraint inputs
                // and remove the Result tab.
                TestUi.Click(llo, "btnReset_Click");
                Assert.Null(F<DataTable>(llo, "dtCurr"));
                Assert.Null(F<DataTable>(llo, "dtResult"));
                Assert.False(F<DataGridView>(llo, "dgvCurr").Visible);
                Assert.Equal("", Txt(llo, "txtConMinPortDur"));
                Assert.DoesNotContain(F<TabPage>(llo, "tabResult"), F<TabControl>(llo, "tabsMain").TabPages.Cast<TabPage>());
            }
            finally { Close(llo); }
        }
    }
}
