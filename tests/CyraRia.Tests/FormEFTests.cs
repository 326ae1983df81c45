/*
 * Drives the asset allocation optimiser window through its own menus, buttons and dialogs, then
 * checks its tables, charts and exports. EfInputs writes a two-sheet workbook, ALLOC and TRS, once
 * per run. Each test opens a fresh FormEF from the shared main window's menu and imports that
 * workbook through a file dialog answered by FileDialogs. Handlers are then invoked by name with
 * TestUi, and private fields are read back by name. Prompts are answered by the static InputPrompt
 * hooks, which are set just before a click and cleared in a finally. Each test closes its
 * optimiser window in a finally so the next test starts from a clean main window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyraRia;
using MiniExcelLibs;
using Xunit;
using Xunit.Abstractions;

namespace CyraRia.Tests
{
    /// <summary>
    /// Answers the program's own modal windows as a user does: while the handler runs, a WinForms
    /// timer looks among the open forms for the modal one and acts on it.
    /// </summary>
    internal static class Modal
    {
        /// <summary>
        /// Runs the action while a 50 ms timer offers each visible open form to the answer
        /// callback. The first form the callback accepts stops the timer, so one call answers one
        /// window. A WinForms timer ticks only while the message loop runs, so the action must pump
        /// messages, as a modal ShowDialog does.
        /// </summary>
        public static void While(Action action, Func<Form, bool> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to an array first because the callback may close a
                // form, which would change Application.OpenForms in the middle of the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Visible && answer(f)) { timer.Stop(); return; }
            };
            timer.Start();
            // The finally stops and disposes the timer even if the action throws or no form was
            // ever answered, so no tick can fire into a later test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }

    /// <summary>The optimiser's input workbook, made for the tests.</summary>
    internal static class EfInputs
    {
        /// <summary>
        /// These three arrays run in parallel, one entry per asset class. The weights sum to 1.00,
        /// so the portfolio return is the plain sum of weight times return: 0.45 + 0.625 + 0.45 +
        /// 1.3 + 0.5 + 0.025 = 3.35.
        /// </summary>
        public static readonly string[] Classes = { "UK Gilts", "Corp Bonds", "High Yield", "Equity", "Property", "Cash" };
        public static readonly double[] Weights = { 0.30, 0.25, 0.10, 0.20, 0.10, 0.05 };
        public static readonly double[] ExpRets = { 1.5, 2.5, 4.5, 6.5, 5.0, 0.5 };

        /// <summary>
        /// Writes the optimiser's input workbook into dir and returns its path. ALLOC holds one row
        /// per class and TRS holds 61 month-end index levels per class. Both sheets go into the
        /// same file, so both import buttons are answered with the same path.
        /// </summary>
        public static string Workbook(string dir)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "ef-inputs.xlsx");
            var alloc = new List<Dictionary<string, object>>();
            // Currency, rating and duration also run by class. Equity and property have no rating
            // and a null duration, which keeps them out of rating averages and duration
            // constraints later on.
            string[] ccy = { "GBP", "EUR", "USD", "EUR", "GBP", "EUR" };
            string[] rating = { "AAA", "A", "BB", "", "", "" };
            object[] durn = { 7.0, 5.0, 4.0, null, null, 0.25 };
            for (int i = 0; i < Classes.Length; i++)
                alloc.Add(new Dictionary<string, object> {
                    { "Asset Class", Classes[i] }, { "Current Allocation", Weights[i] }, { "Expected Return", ExpRets[i] },
                    { "Currency", ccy[i] }, { "Rating", rating[i] }, { "Duration", durn[i] } });
            // monthly total-return indices, 61 month-ends
            var rnd = new Random(7);
            // These are the monthly drift and volatility of each class. Cash has the smallest
            // volatility and equity the largest, which the volatility test relies on when it
            // checks vols.Min() and vols.Max().
            double[] mu = { 0.002, 0.003, 0.005, 0.008, 0.005, 0.001 };
            double[] sd = { 0.01, 0.015, 0.03, 0.045, 0.03, 0.001 };
            // Every index starts at 100. The first row, t = 0, is written at that level before any
            // return is applied.
            double[] lvl = Enumerable.Repeat(100.0, 6).ToArray();
            var trs = new List<Dictionary<string, object>>();
            var d = new DateTime(2019, 1, 31);
            for (int t = 0; t < 61; t++)
            {
                // Rolls to the last day of each month. For t = 1, 2019-01-31 plus one month is
                // 2019-02-28. Stepping back 27 days gives 2019-02-01, one month on gives
                // 2019-03-01, and one day back gives 2019-02-28, written as "28/02/2019". The 61
                // rows run from January 2019 to January 2024.
                var row = new Dictionary<string, object> { { "Date", d.AddMonths(t).AddDays(1 - d.AddMonths(t).Day).AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy") } };
                // One shared market draw per month, uniform in [-0.5, 0.5), correlates the
                // classes. Each class then adds its own independent draw.
                double mkt = rnd.NextDouble() - 0.5;
                for (int j = 0; j < 6; j++)
                {
                    // Each month's return is mu + sd × (0.6·market + 0.4·own) × 3. The bracket
                    // lies within ±0.5, so equity's return stays within 0.008 ± 0.0675. The fixed
                    // seed above makes every run write the same series.
                    if (t > 0) lvl[j] *= 1 + mu[j] + sd[j] * (0.6 * mkt + 0.4 * (rnd.NextDouble() - 0.5)) * 3;
                    row[Classes[j]] = Math.Round(lvl[j], 4);
                }
                trs.Add(row);
            }
            // Overwriting lets a rerun replace a workbook left behind by an earlier run in the
            // same temporary folder.
            MiniExcel.SaveAs(path, new Dictionary<string, object> { { "ALLOC", alloc }, { "TRS", trs } }, overwriteFile: true);
            return path;
        }
    }

    /// <summary>
    /// The asset allocation optimiser (FormEF), opened from the main window's menu behind the
    /// login, fed the test workbook through its own import buttons and file dialog.
    /// </summary>
    [Collection("MainWindow")]
    public class FormEFTests
    {
        /// <summary>
        /// The fixture's main window is shared across the "MainWindow" test collection, which xUnit
        /// runs one test at a time. Each test must therefore leave no optimiser window or prompt
        /// hook behind.
        /// </summary>
        private readonly MainWindowFixture fx;
        private static string workbook;
        public FormEFTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// The workbook is built on first use and then reused by every test in this class for the
        /// rest of the run.
        /// </summary>
        private static string Book => workbook ??= EfInputs.Workbook(Path.Combine(Path.GetTempPath(), "h-ef-tests"));

        /// <summary>Opens FormEF from the menu and imports ALLOC and then TRS as a user does.</summary>
        private FormEF OpenLoaded(bool withTrs = true)
        {
            // Counts the optimiser windows already open, treating a null list as zero. The window
            // the menu click creates is then the one at that index.
            int before = fx.Main.frmEFs?.Count ?? 0;
            var msgs = TestUi.Messages(() => TestUi.Click(fx.Main, "menuItemAAOptimiser_Click"));
            Assert.Empty(msgs);
            var ef = (FormEF)fx.Main.frmEFs[before];
            // The import click opens a file dialog, which FileDialogs.Answer fills with the
            // workbook path. Any message the import shows is collected, and the assertion below
            // requires there to be none.
            msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnImportTable_Click"), Book));
            Assert.Empty(msgs);
            if (withTrs)
            {
                msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnImportTRS_Click"), Book));
                Assert.Empty(msgs);
            }
            return ef;
        }

        /// <summary>
        /// Closing runs inside TestUi.Messages so that any message the window shows on closing is
        /// collected and cannot stop the test.
        /// </summary>
        private static void Close(FormEF ef) { TestUi.Messages(() => { ef.Close(); ef.Dispose(); }); }

        private static DataTable Allocs(FormEF ef) => TestUi.Field<DataTable>(ef, "dtAllocs");
        private static T F<T>(FormEF ef, string name) => TestUi.Field<T>(ef, name);
        private static double D(object o) => Convert.ToDouble(o);
        private static double[,] Cov(FormEF ef) => F<double[,]>(ef, "CovaMat");

        /// <summary>
        /// Portfolio variance wᵀCw, summed over every pair of classes, for comparing two weight
        /// vectors under the same covariance matrix.
        /// </summary>
        private static double Variance(double[] w, double[,] c)
        {
            double v = 0;
            for (int i = 0; i < w.Length; i++) for (int j = 0; j < w.Length; j++) v += w[i] * c[i, j] * w[j];
            return v;
        }

        /// <summary>The grid shows the table's columns under their own headings (not stale ones).</summary>
        private static void GridShowsTable(DataGridView dgv, DataTable dt)
        {
            // First checks the headers against the table's column names in order. It then checks
            // the first row's values, compared as strings, so the grid must be bound to this table
            // and not to an older copy.
            Assert.Equal(dt.ColumnNames(), dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(dt.Rows[0].ItemArray.Select(v => v.ToString()), dgv.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
        }

        /// <summary>
        /// Reads the table the frontier grid is bound to, so the result follows whichever frontier
        /// the list box has selected.
        /// </summary>
        private static DataTable Frontier(FormEF ef) => (DataTable)F<DataGridView>(ef, "dgvEFdata").DataSource;

        /// <summary>
        /// Picks a frontier row's weights by class column name, in EfInputs order, so the result
        /// lines up with ExpRets and the covariance indices.
        /// </summary>
        private static double[] Weights(DataRow r) => EfInputs.Classes.Select(c => D(r[c])).ToArray();

        /// <summary>
        /// Fills the target range as a user types it: lowest return, highest return and step, all
        /// as text.
        /// </summary>
        private static void Calibrate(FormEF ef, string low, string high, string step)
        {
            F<TextBox>(ef, "txtEFLowRet").Text = low;
            F<TextBox>(ef, "txtEFHighRet").Text = high;
            F<TextBox>(ef, "txtEFResolution").Text = step;
        }

        [Fact]
        public void ImportsAllocationsAndAddsScrRatingSummaryAndWaterfall()
        {
            // Imports ALLOC only. TRS is not needed for the bounds, totals, ratings or SCR columns
            // checked here.
            var ef = OpenLoaded(withTrs: false);
            try
            {
                var dt = Allocs(ef);
                var dgv = F<DataGridView>(ef, "dgvAllocs");
                GridShowsTable(dgv, dt);
                // The six imported classes plus the Total row make seven rows.
                Assert.Equal(EfInputs.Classes.Length + 1, dt.Rows.Count);
                Assert.Equal(new[] { "Index", "Asset Class", "Current Allocation", "Expected Return", "Annualised Volatility", "Lower Bound", "Upper Bound" }, dt.ColumnNames().Take(7));
                // default bounds: 0 and twice the weight, rounded up to 5%, at least 10%
                Assert.Equal(0.6, D(dt.Rows[0]["Upper Bound"]), 6);
                // Cash at 5% doubles to 10%, which also meets the 10% floor. UK Gilts at 30%
                // doubles to 60%.
                Assert.Equal(0.1, D(dt.Rows[5]["Upper Bound"]), 6);
                Assert.Equal("100", F<TextBox>(ef, "txtTotWgtCon").Text);
                DataRow total = dt.Rows[6];
                Assert.Equal("Total", total["Asset Class"]);
                Assert.Equal(1.0, D(total["Current Allocation"]), 6);
                // The Total row's expected return is the weighted sum, 3.35 for these inputs.
                Assert.Equal(EfInputs.Weights.Zip(EfInputs.ExpRets, (w, r) => w * r).Sum(), D(total["Expected Return"]), 6);
                // rating index (AAA 1, A 6, BB 12) and its weighted average over rated rows
                Assert.Equal(new[] { 1.0, 6.0, 12.0 }, Enumerable.Range(0, 3).Select(i => D(dt.Rows[i]["Rating Index"])));
                // Only the three rated rows count, with weights 0.30 + 0.25 + 0.10 = 0.65. The
                // average index is (0.3·1 + 0.25·6 + 0.1·12) / 0.65 = 3.0 / 0.65 ≈ 4.615.
                Assert.Equal((0.3 * 1 + 0.25 * 6 + 0.1 * 12) / 0.65, D(total["Rating Index"]), 4);

                // Rapid SCR adds the SCR columns to the allocations table. The grid must then be
                // rebound to show them, which the next check confirms.
                var msgs = TestUi.Messages(() => TestUi.Click(ef, "btnRapidSCR_Click"));
                Assert.Empty(msgs);
                GridShowsTable(dgv, dt);

                foreach (var c in new[] { "Spread SCR", "Interest Rate SCR", "Equity SCR", "Property SCR", "Currency SCR", "Total Market SCR" })
                    Assert.True(dt.Columns.Contains(c), c);
                Assert.Equal(0.0, D(dt.Rows[0]["Spread SCR"]));           // gilts: UK government bond
                Assert.Equal("GBP", dt.Rows[0]["Currency"]);
                Assert.True(D(dt.Rows[1]["Spread SCR"]) > 0);             // corporate bond
                Assert.True(D(dt.Rows[3]["Equity SCR"]) > 0.3);           // type 1 equity shock
                Assert.Equal(0.25, D(dt.Rows[4]["Property SCR"]), 6);     // Solvency II property shock
                Assert.True(D(dt.Rows[6]["Total Market SCR"]) > 0);

                // the waterfall window of the Total row's SCRs
                double[] shown = null;
                // Answers the waterfall's list prompt with "Monetary Amounts". The hook is cleared
                // in the finally so later prompts in the run are not answered by it.
                InputPrompt.ListHandler = (p, items, t) => new[] { "Monetary Amounts" };
                try
                {
                    // The waterfall opens as its own window. Modal.While catches it, reads the
                    // tallest y value of every point on every series, and then closes it so the
                    // click can return.
                    msgs = TestUi.Messages(() => Modal.While(() => TestUi.Click(ef, "btnSCRWaterfall_Click"), f =>
                    {
                        if (!(f is FormQuickWaterfall)) return false;
                        var chart = TestUi.Field<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "ChartWaterfall");
                        // A point with no y values counts as 0, so only a real positive bar makes
                        // the assertion below pass.
                        shown = chart.Series.SelectMany(se => se.Points.Select(pt => pt.YValues.Length > 0 ? pt.YValues.Max() : 0)).ToArray();
                        f.Close();
                        return true;
                    }));
                }
                finally { InputPrompt.ListHandler = null; }
                Assert.Empty(msgs);
                Assert.NotNull(shown);
                Assert.Contains(shown, v => v > 0);

                // a new column named like an SCR is filled by the same rule
                InputPrompt.Handler = (p, t, d) => "Equity SCR 2";
                // The prompt names the new column "Equity SCR 2". The confirmation box that
                // follows is answered Yes, so the new column is computed like Equity SCR.
                try { msgs = TestUi.Messages(() => TestUi.Click(ef, "btnAddNewColumn_Click"), DialogResult.Yes); }
                finally { InputPrompt.Handler = null; }
                // The single collected message is that confirmation question.
                Assert.Equal(new[] { "Rapid SCR Calculation: Calculate this column as Solvency II Equity SCR?" }, msgs);
                Assert.Equal(D(dt.Rows[3]["Equity SCR"]), D(dt.Rows[3]["Equity SCR 2"]), 6);
                Assert.True(dt.Columns.Contains("Equity SCR 2"));

                // the gilts' country typed as "UK", which the code list lacks, leaves the rows after
                // them charged; a Type II securitisation takes the Type 2 charge, not Type 1's
                InputPrompt.Handler = (p, t, d) => "Country";
                // Adds an empty Country column, so a country can be typed for the gilts row.
                try { TestUi.Messages(() => TestUi.Click(ef, "btnAddNewColumn_Click")); }
                finally { InputPrompt.Handler = null; }
                // "UK" is not in the code list. The rows after the gilts must still receive their
                // charges, and the gilts row must keep a spread SCR of zero.
                dt.Rows[0]["Country"] = "UK";
                // Renaming High Yield to a Type II securitisation keeps its duration of 4 and its
                // rating of BB. The Spread SCR check at the end of this test covers this row.
                dt.Rows[2]["Asset Class"] = "ABS Type II";
                Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnRapidSCR_Click")));
                Assert.Equal(0.0, D(dt.Rows[0]["Spread SCR"]));
                // The expected charge is SIISpreadSCR.seco1 applied to duration 4.0 and the credit
                // quality step of BB, the inputs the workbook gave this row.
                Assert.Equal(SIISpreadSCR.seco1(4.0, Ratings.RAT2CQS("BB")), D(dt.Rows[2]["Spread SCR"]), 6);
            }
            finally { Close(ef); }
        }

        /// <summary>A Basic workbook of eleven EUR holdings imported into the portfolio window.</summary>
        private FormPort PortfolioOfEleven()
        {
            // The row arrays below follow the order of the Basic input sheet's columns. Position 9
            // carries the holding's value: 100, 100, 300, 200 and 20 for each cash row, 840 in
            // all.
            string[] c = FormPort.BASIC_INPUTSHEET_COLUMNS;
            var rows = new List<Dictionary<string, object>>();
            object[][] v = {
                new object[] { "Gov1", "Germany", "PortA", "gov", null, null, "DE", 100, "EUR", 100, null, 2.0, "AAA", "28/02/2034", 2.2, 2 },
                new object[] { "Corp1", "Company1", "PortA", "corp", null, null, "FR", 100, "EUR", 100, null, 3.0, "A", "28/02/2035", 3.5, 1 },
                new object[] { "Corp2", "Company2", "PortB", "corp", null, null, "FR", 100, "EUR", 300, null, 4.0, "BBB", "28/02/2033", 4.0, 1 },
                new object[] { "Eq1", "Company3", "PortB", "eq", "Listed Common Stock", null, "FR", null, "EUR", 200, null, 6.0 },
            };
            // A row shorter than the column list is padded with null for the columns it lacks.
            foreach (var r in v) rows.Add(c.Select((k, i) => (k, i)).ToDictionary(x => x.k, x => x.i < r.Length ? r[x.i] : null));
            // Seven cash holdings fill the first 13 columns, bringing the total to eleven
            // holdings. Eleven is more than 10, which the pull test needs for aggregation by Cat
            // code.
            for (int i = 0; i < 7; i++)
                rows.Add(c.Select((k, j) => (k, j)).ToDictionary(x => x.k, x => x.j < 13 ? new object[] { "Cash" + i, "European Union", "PortA", "cash", null, null, "EU", null, "EUR", 20, null, 1.0, "AAA" }[x.j] : null));
            string path = Path.Combine(Path.GetTempPath(), "h-ef-tests", "port-eleven.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            MiniExcel.SaveAs(path, new Dictionary<string, object> { { "Port1", rows } }, overwriteFile: true);
            // Opens the portfolio window from the main window's menu before importing into it.
            Assert.Empty(TestUi.Messages(() => TestUi.Click(fx.Main, "menuItemPortfolioSCRForm_Click")));
            var msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(fx.Main.frmPort, "btnPortImport_Click"), path));
            // On failure, the assertion prints every collected message, one per line.
            Assert.True(msgs.Count == 0, string.Join("\n", msgs));
            return fx.Main.frmPort;
        }

        // Job 1: allocations pulled from the portfolio window, row by row and aggregated by Cat
        // code (more than 10 holdings), and a column pulled into each
        [Fact]
        public void PullsAllocationsAndColumnsFromThePortfolioWindow()
        {
            // Builds and imports the eleven-holding portfolio that both pulls below read from.
            var port = PortfolioOfEleven();
            var efs = new List<FormEF>();
            // Opens one more optimiser, pulls the portfolio and then one column into it. The
            // window is recorded so the finally can close it.
            FormEF Pull(string choice, string column)
            {
                int before = fx.Main.frmEFs?.Count ?? 0;
                TestUi.Messages(() => TestUi.Click(fx.Main, "menuItemAAOptimiser_Click"));
                var ef = (FormEF)fx.Main.frmEFs[before];
                efs.Add(ef);
                // One hook answers every list prompt of the two pulls. It takes choice if offered,
                // otherwise column if offered, otherwise "Weighted Average".
                InputPrompt.ListHandler = (p, items, t) => new[] { items.Contains(choice) ? choice : items.Contains(column) ? column : "Weighted Average" };
                try
                {
                    Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnPullPortfolio_Click")));
                    Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnPullColumn_Click")));
                }
                finally { InputPrompt.ListHandler = null; }
                return ef;
            }
            try
            {
                // Pulling row by row gives the eleven holdings plus a Total row, twelve in all.
                var dt = Allocs(Pull("No", "Country"));
                Assert.Equal(12, dt.Rows.Count);
                Assert.Equal(port.dtMain.Rows.Cast<DataRow>().Select(r => r["ID"]), dt.Rows.Cast<DataRow>().Take(11).Select(r => r["Asset Class"]));
                // Corp2's 300 out of the 840 total gives about 0.357.
                Assert.Equal(300.0 / 840, D(dt.Rows[2]["Current Allocation"]), 6);
                Assert.Equal(4.0, D(dt.Rows[2]["Expected Return"]));
                Assert.Equal("BBB", dt.Rows[2]["Rating"]);
                Assert.Equal(new[] { "DE", "FR", "FR", "FR", "EU" }, dt.Rows.Cast<DataRow>().Take(5).Select(r => r["Country"].ToString()));
                Assert.Equal(1.0, D(dt.Rows[11]["Current Allocation"]), 6);

                // Grouped by Cat code, the eleven holdings become four groups plus Total.
                dt = Allocs(Pull("Yes, by Cat Code", "MV_PC"));
                Assert.Equal(new[] { "EUR GOV", "EUR CORP", "EUR EQ", "EUR CASH", "Total" }, dt.Rows.Cast<DataRow>().Select(r => r["Asset Class"]));
                Assert.Equal(400.0 / 840, D(dt.Rows[1]["Current Allocation"]), 6);
                // EUR CORP holds 100 and 300, so its weight is 400 / 840. Its return is (100·3 +
                // 300·4) / 400 = 3.75.
                Assert.Equal((100 * 3.0 + 300 * 4.0) / 400, D(dt.Rows[1]["Expected Return"]), 6);
                Assert.Equal(140.0 / 840, D(dt.Rows[3]["Current Allocation"]), 6);
                // MV_PC is weight-averaged within each group, and the Total is its weighted average
                Assert.Equal(new[] { 100.0, 250.0, 200.0, 20.0 }, Enumerable.Range(0, 4).Select(i => D(dt.Rows[i]["MV_PC"])));
                // Weighting the group values by group size gives (10000 + 100000 + 40000 + 2800) /
                // 840 ≈ 181.905.
                Assert.Equal((100 * 100 + 400 * 250 + 200 * 200 + 140 * 20) / 840.0, D(dt.Rows[4]["MV_PC"]), 3);
            }
            finally { efs.ForEach(Close); TestUi.Messages(() => port.btnClear_Click(null, null)); }
        }

        /// <summary>Clicks the item of the context menu that a handler has just opened.</summary>
        private static void ClickMenu(string text)
        {
            // Reads ToolStripManager's private list of tool strips to find the context menu a
            // handler has just shown. It then clicks the item with this exact text. First throws
            // if no visible menu holds such an item.
            var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            strips.Select(w => w.Target).OfType<ContextMenuStrip>().Where(m => m.Visible)
                .SelectMany(m => m.Items.Cast<ToolStripItem>()).First(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// Invokes the form's private mouse handler directly with a single click of the given
        /// button at the given point in the sender's coordinates.
        /// </summary>
        private static void Mouse(FormEF ef, string handler, Control sender, MouseButtons b, System.Drawing.Point p) =>
            ef.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ef, new object[] { sender, new MouseEventArgs(b, 1, p.X, p.Y, 0) });

        // Job 3: a frontier point clicked pops its allocation as a pie; right click deletes the series
        [Fact]
        public void FrontierPointShowsItsPieAndRightClickDeletesTheSeries()
        {
            var ef = OpenLoaded();
            try
            {
                var chart = F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartEF");
                // Scans every pixel of the chart until a hit test lands on the third point, index
                // 2, of the first frontier's series. First throws if no pixel hits that point.
                var at = Enumerable.Range(0, chart.ClientSize.Width).SelectMany(x => Enumerable.Range(0, chart.ClientSize.Height).Select(y => new System.Drawing.Point(x, y)))
                    .First(p => chart.HitTest(p.X, p.Y) is var h && h.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint
                        && h.Series.Name == "Efficient Frontier #1" && h.PointIndex == 2);
                var tabs = F<TabControl>(ef, "tabControlAAChartData");
                // Brings the frontier data tab forward before the click. The click's row selection
                // is then read from that tab's grid.
                tabs.SelectedTab = F<TabPage>(ef, "tabEFdata");
                // No paths are queued, so FileDialogs would cancel any file dialog and record any
                // framework message box. The empty list means neither appeared.
                var msgs = FileDialogs.Answer(() => Assert.Empty(TestUi.Messages(() => Mouse(ef, "ChartEF_MouseDown", chart, MouseButtons.Left, at))));
                Assert.Empty(msgs);
                var grid = F<DataGridView>(ef, "dgvEFdata");
                Assert.Equal(new[] { 3 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));   // row 0 is the current allocation
                // The point at index 2 is grid row 3, since row 0 is the current allocation. Its
                // pie window is titled "Point #4". Single also requires that exactly one such
                // window is open.
                var pop = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Point #4 on Efficient Frontier #1");
                try
                {
                    var pie = pop.Controls.OfType<System.Windows.Forms.DataVisualization.Charting.Chart>().Single().Series[0];
                    Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie, pie.ChartType);
                    // The pie's slices must be the weights in grid row 3, in class order.
                    Assert.Equal(EfInputs.Classes.Select(c => D(grid.Rows[3].Cells[c].Value)), pie.Points.Select(q => q.YValues[0]));
                }
                finally { pop.Close(); }

                msgs = FileDialogs.Answer(() => Assert.Empty(TestUi.Messages(() =>
                {
                    Mouse(ef, "ChartEF_MouseDown", chart, MouseButtons.Right, at);
                    // The right click on the same point opens the chart's context menu, and
                    // "Delete Series" is clicked on it.
                    ClickMenu("Delete Series");
                })));
                Assert.Empty(msgs);
                // Only the current allocation series is left, and the frontier list and its
                // records are both empty.
                Assert.Equal(new[] { "Current Allocation" }, chart.Series.Select(x => x.Name));
                Assert.Empty(F<ListBox>(ef, "lbxEFs").Items);
                Assert.Empty(F<List<EF>>(ef, "EF_Records"));
            }
            finally { Close(ef); }
        }

        // Job 3: the range and constraints of an exported frontier come back through Import Constraints
        [Fact]
        public void ImportsConstraintsFromTheExportedWorkbook()
        {
            var ef = OpenLoaded();
            try
            {
                F<ComboBox>(ef, "cboEFAddCon1").Text = "Duration";
                F<ComboBox>(ef, "cboEFCon1Metric").Text = "Weighted Average";
                F<ComboBox>(ef, "cboEFCon1Type").Text = "<";
                F<TextBox>(ef, "txtEFCon1Val").Text = "5.5";
                F<RichTextBox>(ef, "rbxVConAll").Text = "Currency: USD + GBP < 0.45\n";
                Calibrate(ef, "3", "4", "0.5");
                // This run stores the constraints and the 3-to-4 range so the export writes them.
                Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click")));
                Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnExportEF_Click")));
                // The path of the workbook the export button has just written.
                string book = Utilities.LastExportPath;

                // Clears the constraints and sets a different range, so only the import can bring
                // back the values checked below.
                foreach (var c in new[] { "cboEFAddCon1", "cboEFCon1Metric", "cboEFCon1Type" }) F<ComboBox>(ef, c).Text = "";
                F<TextBox>(ef, "txtEFCon1Val").Text = "";
                F<RichTextBox>(ef, "rbxVConAll").Text = "";
                Calibrate(ef, "1", "2", "1");
                Assert.Empty(TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnImportConstraints_Click"), book)));

                // The imported range comes back formatted with two decimals.
                Assert.Equal(new[] { "3.00", "4.00", "0.50" }, new[] { "txtEFLowRet", "txtEFHighRet", "txtEFResolution" }.Select(t => F<TextBox>(ef, t).Text));
                Assert.Equal(new[] { "Duration", "Weighted Average", "<" }, new[] { "cboEFAddCon1", "cboEFCon1Metric", "cboEFCon1Type" }.Select(c => F<ComboBox>(ef, c).Text));
                Assert.Equal("5.5", F<TextBox>(ef, "txtEFCon1Val").Text);
                Assert.Equal("Currency: USD + GBP < 0.45", F<RichTextBox>(ef, "rbxVConAll").Text.Trim());
            }
            finally { Close(ef); }
        }

        /// <summary>Types a value into a cell of the allocations grid as a user does.</summary>
        private static List<string> Edit(DataGridView dgv, string column, int row, string text) =>
            TestUi.Messages(() =>
            {
                // Makes the cell current, opens its editor with the text selected, replaces the
                // text and ends the edit. Ending the edit runs the grid's validation and autofill
                // handlers.
                dgv.CurrentCell = dgv[column, row];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = text;
                dgv.EndEdit();
            });

        /// <summary>
        /// Centre of a rectangle in integer pixels. For example, (10, 20, width 40, height 22)
        /// gives (30, 31).
        /// </summary>
        private static System.Drawing.Point Centre(System.Drawing.Rectangle r) => new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);

        // Job 7: cell edits with validation and autofill; columns renamed and deleted, rows added,
        // deleted and dragged through the grid's own menus and mouse handlers
        [Fact]
        public void EditsAndReshapesTheAllocationsGrid()
        {
            var ef = OpenLoaded(withTrs: false);
            try
            {
                var dgv = F<DataGridView>(ef, "dgvAllocs");
                var dt = Allocs(ef);
                // "XXX" is not an ISO code, so the edit is refused with one message and the cell
                // keeps EUR.
                Assert.Equal(new[] { ": New entry in Column 'Currency' must be non-empty and comply with ISO 3-letter codes!" }, Edit(dgv, "Currency", 1, "XXX"));
                Assert.Equal("EUR", dt.Rows[1]["Currency"]);
                // A country typed as an asset class fills its currency, JPY, and the sovereign
                // rating looked up for "JP".
                Assert.Empty(Edit(dgv, "Asset Class", 1, "Japan"));          // a country: its currency and sovereign rating
                Assert.Equal("JPY", dt.Rows[1]["Currency"]);
                Assert.Equal(Ratings.Idx2Rat(Countries.GetBig3RatingIdx("JP")), dt.Rows[1]["Rating"]);
                Assert.Empty(Edit(dgv, "Rating", 2, "AAA"));
                // Rating AAA maps to index 1, as in the import test.
                Assert.Equal(1.0, D(dt.Rows[2]["Rating Index"]));

                // row header menus: add a copy below row 0, then delete it (confirmed)
                Func<int, System.Drawing.Point> rowHeader = i => Centre(dgv.GetCellDisplayRectangle(-1, i, false));
                // Column -1 is the row header. The menu is opened on row 0's header, and the copy
                // goes below it.
                Assert.Empty(TestUi.Messages(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, rowHeader(0)); ClickMenu("Add Row Below"); }));
                Assert.Equal(8, dt.Rows.Count);
                Assert.Equal(dt.Rows[0]["Asset Class"], dt.Rows[1]["Asset Class"]);
                // The copy of row 0 sits at row 1 with Index 7.
                Assert.Equal(7.0, D(dt.Rows[1]["Index"]));
                List<string> boxes = null;
                // Delete Row asks for confirmation in a framework message box. FileDialogs.Answer
                // closes it with OK and keeps its text in boxes.
                Assert.Empty(TestUi.Messages(() => boxes = FileDialogs.Answer(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, rowHeader(1)); ClickMenu("Delete Row"); })));
                Assert.Equal(new[] { "Are you sure?" }, boxes);
                Assert.Equal(7, dt.Rows.Count);
                Assert.Equal("Japan", dt.Rows[1]["Asset Class"]);

                // drag the first row by its header onto the fourth; the Total row cannot be dragged
                Func<System.Drawing.Point, DragEventArgs> drop = p => { var s = dgv.PointToScreen(p); return new DragEventArgs(null, 0, s.X, s.Y, DragDropEffects.Move, DragDropEffects.None); };
                // Row 3's header is the drop target for the drag below.
                var target = rowHeader(3);
                // A left press on row 0's header marks that row as the drag source for the
                // drag-over and drop handlers.
                Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Left, rowHeader(0));
                // DragEventArgs take screen coordinates, so the target point is converted from the
                // grid's own coordinates.
                var args = drop(target);
                Assert.Empty(TestUi.Messages(() =>
                {
                    // Drag-over runs before the drop with the same event arguments, as during a
                    // real drag.
                    ef.GetType().GetMethod("dgvAllocs_DragOver", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ef, new object[] { dgv, args });
                    ef.GetType().GetMethod("dgvAllocs_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ef, new object[] { dgv, args });
                }));
                // UK Gilts leaves row 0 and lands at row 3. Japan, High Yield and Equity each move
                // up one place, and Total stays last.
                Assert.Equal(new[] { "Japan", "High Yield", "Equity", "UK Gilts", "Property", "Cash", "Total" }, dt.Rows.Cast<DataRow>().Select(r => r["Asset Class"]));
                Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Left, rowHeader(6));
                args = drop(target);
                ef.GetType().GetMethod("dgvAllocs_DragOver", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ef, new object[] { dgv, args });
                // Starting the drag on the Total row, index 6, makes drag-over refuse the move.
                Assert.Equal(DragDropEffects.None, args.Effect);

                // column header menus (the row work rebound the grid, so its columns stand in the
                // table's order): rename, then delete
                int durn = dgv.Columns["Duration"].Index;
                // Scrolls the Duration column into view, because a cell that is not displayed has
                // an empty display rectangle.
                dgv.FirstDisplayedScrollingColumnIndex = durn;
                var header = Centre(dgv.GetCellDisplayRectangle(durn, -1, false));
                // The rename prompt is answered "Durn", and the hook is cleared right after the
                // click.
                InputPrompt.Handler = (p, t, d) => "Durn";
                try { Assert.Empty(TestUi.Messages(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, header); ClickMenu("Rename Column"); })); }
                finally { InputPrompt.Handler = null; }
                Assert.True(dt.Columns.Contains("Durn") && !dt.Columns.Contains("Duration"));
                GridShowsTable(dgv, dt);
                // After the rename, the column stays in the same place, so the same header point
                // now deletes "Durn".
                Assert.Empty(TestUi.Messages(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, header); ClickMenu("Delete Column"); }));
                Assert.False(dt.Columns.Contains("Durn"));
                GridShowsTable(dgv, dt);
                // the grid paints its cells under the window's columns, and the window stays open
                dgv.Refresh();
                // Processes the paint queued by Refresh, so a painting failure would surface
                // before the window is checked.
                Application.DoEvents();
                Assert.False(ef.IsDisposed);
                // the last heading now names the table's last column, which a second delete removes
                int last = dgv.Columns.Count - 1;
                // The table's column at the grid's last index is expected to be the column the
                // last heading shows. This holds because the grid stands in the table's column
                // order.
                string lastName = dt.Columns[last].ColumnName;
                header = Centre(dgv.GetCellDisplayRectangle(last, -1, false));
                Assert.Empty(TestUi.Messages(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, header); ClickMenu("Delete Column"); }));
                Assert.False(dt.Columns.Contains(lastName));
                GridShowsTable(dgv, dt);
            }
            finally { Close(ef); }
        }

        // Job 7: the row menus refresh the Total row that a frontier run writes its totals to, so
        // the last class keeps its name and return
        [Fact]
        public void RowsAddedAndDeletedThroughTheMenusLeaveTheLastClassToAFrontierRun()
        {
            var ef = OpenLoaded();
            try
            {
                var dgv = F<DataGridView>(ef, "dgvAllocs");
                var dt = Allocs(ef);
                Func<int, System.Drawing.Point> rowHeader = i => Centre(dgv.GetCellDisplayRectangle(-1, i, false));
                // A copy of Property, at 10%, is added below row 4, so the Total row at index 7
                // now shows 1.1.
                TestUi.Messages(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, rowHeader(4)); ClickMenu("Add Row Below"); });
                Assert.Equal(1.1, D(dt.Rows[7]["Current Allocation"]), 6);
                // The frontier run writes its totals to the Total row. Cash, the last class, must
                // keep its name and its 0.5 return.
                TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Equal(new[] { "Cash", "Total" }, dt.Rows.Cast<DataRow>().Skip(6).Select(r => r["Asset Class"]));
                Assert.Equal(0.5, D(dt.Rows[6]["Expected Return"]));

                // Deletes the copy at row 5 again. Its confirmation box is closed by
                // FileDialogs.Answer.
                TestUi.Messages(() => FileDialogs.Answer(() => { Mouse(ef, "dgvAllocs_MouseDown", dgv, MouseButtons.Right, rowHeader(5)); ClickMenu("Delete Row"); }));
                Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click")));
                Assert.Equal(new[] { "Cash", "Total" }, dt.Rows.Cast<DataRow>().Skip(5).Select(r => r["Asset Class"]));
                Assert.Equal(0.5, D(dt.Rows[5]["Expected Return"]));
                // With the copy gone, the weights sum back to 1.0 on the Total row, now at index
                // 6.
                Assert.Equal(1.0, D(dt.Rows[6]["Current Allocation"]), 6);
            }
            finally { Close(ef); }
        }

        [Fact]
        public void ImportsReturnSeriesAndCalibratesVolatilitiesAndCorrelations()
        {
            var ef = OpenLoaded();
            try
            {
                var chart = F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartTRS");
                // Importing TRS charts one series per class, in class order, with one point per
                // month-end.
                Assert.Equal(EfInputs.Classes, chart.Series.Select(x => x.Name));
                Assert.Equal(61, chart.Series[0].Points.Count);
                var corr = F<double[,]>(ef, "CorrMat");
                var cov = Cov(ef);
                // Reads the first six rows, so the Total row is left out.
                var vols = Allocs(ef).Column2DblArray("Annualised Volatility", 6);
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal(1.0, corr[i, i], 6);
                    Assert.True(vols[i] > 0);
                    // The correlation matrix must be symmetric to nine decimals.
                    for (int j = 0; j < 6; j++) Assert.Equal(corr[i, j], corr[j, i], 9);
                }
                // the cash series is nearly flat and the equity series the most volatile
                Assert.Equal(vols.Min(), vols[5]);
                Assert.Equal(vols.Max(), vols[3]);
                // The full-sample matrix is copied before the tail calibrations below change or
                // replace the field, so it stays a fixed baseline.
                var allCorr = (double[,])corr.Clone();

                var selected = F<DataGridView>(ef, "dgvSelectedRets");
                // Each option keeps the lowest share of the 60 monthly returns. Ceiling rounding
                // gives 30, 15 and 6 rows.
                foreach (var (rdb, share) in new[] { ("rdbCorrCalibBottom50", 0.5), ("rdbCorrCalibBottom25", 0.25), ("rdbCorrCalibBottom10", 0.1) })
                {
                    var msgs = TestUi.Messages(() => F<RadioButton>(ef, rdb).Checked = true);
                    Assert.Empty(msgs);
                    int n = ((DataTable)selected.DataSource).Rows.Count;
                    Assert.Equal((int)Math.Ceiling(60 * share), n);   // of the 60 returns, not the 61 levels
                    var tail = F<double[,]>(ef, "CorrMat");
                    // The diagonal stays 1 under every tail sample. Gilts-to-equity, entry [0, 3],
                    // must differ from the full-sample value.
                    Assert.Equal(1.0, tail[3, 3], 6);
                    Assert.NotEqual(allCorr[0, 3], tail[0, 3]);
                }
                TestUi.Messages(() => F<RadioButton>(ef, "rdbCorrCalibAll").Checked = true);
                // Going back to all returns restores the full-sample gilts-to-equity correlation.
                Assert.Equal(allCorr[0, 3], F<double[,]>(ef, "CorrMat")[0, 3], 9);
            }
            finally { Close(ef); }
        }

        [Fact]
        public void FrontierPointsMeetTheirTargetsAndConstraintsWithVarianceNoAboveAKnownMix()
        {
            var ef = OpenLoaded();
            try
            {
                // the import calibrated a first frontier over the default targets
                Assert.Equal(new[] { "Efficient Frontier #1" }, F<ListBox>(ef, "lbxEFs").Items.Cast<string>());
                // The table of the frontier that the import produced, kept for comparison after
                // more frontiers are added.
                var first = Frontier(ef);
                Assert.True(first.Rows.Count > 5);

                // a run at the current allocation's own return: the current mix is feasible, so
                // the optimum's variance is not above it
                double cur = EfInputs.Weights.Zip(EfInputs.ExpRets, (w, r) => w * r).Sum();
                // With low and high both at "3.35", the run has a single target, the current mix's
                // own return.
                Calibrate(ef, cur.ToString("0.00"), cur.ToString("0.00"), "0.25");
                var msgs = TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Empty(msgs);
                // Row 0 of a frontier table is the current allocation, so row 1 holds the single
                // optimised point.
                var pt = Frontier(ef).Rows[1];
                double[] w = Weights(pt);
                Assert.Equal(1.0, w.Sum(), 5);
                Assert.Equal(cur, w.Zip(EfInputs.ExpRets, (a, b) => a * b).Sum(), 5);
                // The current mix reaches the same return and is feasible, so the optimum's
                // variance may not exceed it beyond a 1e-10 rounding allowance.
                Assert.True(Variance(w, Cov(ef)) <= Variance(EfInputs.Weights, Cov(ef)) + 1e-10);
                Assert.True(D(pt["OpResCode"]) > 0);

                // numeric (weighted-average duration at most 5), verbal (USD + GBP at most 45%)
                // and bound constraints, over a range of targets
                F<ComboBox>(ef, "cboEFAddCon1").Text = "Duration";
                // The numeric constraint reads as weighted-average Duration < 5.5. The verbal one,
                // below, caps GBP and USD classes together at 0.45.
                F<ComboBox>(ef, "cboEFCon1Metric").Text = "Weighted Average";
                F<ComboBox>(ef, "cboEFCon1Type").Text = "<";
                F<TextBox>(ef, "txtEFCon1Val").Text = "5.5";
                F<RichTextBox>(ef, "rbxVConAll").Text = "Currency: USD + GBP < 0.45\n";
                // Targets 3, 3.5 and 4, so the table holds three points after the current
                // allocation.
                Calibrate(ef, "3", "4", "0.5");
                msgs = TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Empty(msgs);
                var res = Frontier(ef);
                Assert.Equal(4, res.Rows.Count);   // the current allocation and three targets
                var dt = Allocs(ef);
                double[] lb = dt.Column2DblArray("Lower Bound", 6), ub = dt.Column2DblArray("Upper Bound", 6);
                // Duration per class, with 0 for equity and property, which hasDurn leaves out.
                double[] durn = { 7, 5, 4, 0, 0, 0.25 };
                bool[] hasDurn = { true, true, true, false, false, true };
                for (int k = 1; k < res.Rows.Count; k++)
                {
                    // For k = 1, 2, 3 the target return is 3, 3.5 and 4.
                    double target = 3 + 0.5 * (k - 1);
                    w = Weights(res.Rows[k]);
                    Assert.Equal(1.0, w.Sum(), 5);
                    Assert.Equal(target, w.Zip(EfInputs.ExpRets, (a, b) => a * b).Sum(), 5);
                    for (int i = 0; i < 6; i++) Assert.InRange(w[i], lb[i] - 1e-7, ub[i] + 1e-7);
                    // The weighted-average duration, taken over the classes that have one, is at
                    // most 5.5 exactly when Σ wᵢ(dᵢ − 5.5) ≤ 0. The bound is checked with a 1e-7
                    // tolerance.
                    Assert.True(Enumerable.Range(0, 6).Where(i => hasDurn[i]).Sum(i => w[i] * (durn[i] - 5.5)) <= 1e-7);
                    // The GBP classes are 0 (gilts) and 4 (property), and the USD class is 2 (high
                    // yield).
                    Assert.True(w[0] + w[2] + w[4] <= 0.45 + 1e-7);
                    }

                // an infeasible target: no point
                Calibrate(ef, "20", "20", "1");
                // No mix of weights summing to 1 reaches 20 when the highest class return is 6.5,
                // so the run finds no point and reports this.
                msgs = TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Equal(new[] { "Empty Result: No efficient frontier point found!" }, msgs);

                // browse: three frontiers, select the first, delete the last
                var lbx = F<ListBox>(ef, "lbxEFs");
                // Three frontiers are listed: the import's, the 3.35 run's and the 3-to-4 run's.
                // The failed run added none.
                Assert.Equal(3, lbx.Items.Count);
                lbx.SelectedIndex = 0;
                Assert.Equal(first.Rows.Count, Frontier(ef).Rows.Count);
                // Selecting the first frontier rebinds the grid to its table, so the last row's
                // Equity weight matches.
                Assert.Equal(first.Rows[first.Rows.Count - 1]["Equity"], Frontier(ef).Rows[first.Rows.Count - 1]["Equity"]);
                lbx.SelectedIndex = 2;
                // The Delete key on the third entry removes that frontier from the list, the
                // records and the chart.
                msgs = TestUi.Messages(() => ef.GetType().GetMethod("lbxEFs_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ef, new object[] { lbx, new KeyEventArgs(Keys.Delete) }));
                Assert.Empty(msgs);
                Assert.Equal(2, lbx.Items.Count);
                Assert.Equal(2, F<List<EF>>(ef, "EF_Records").Count);
                Assert.DoesNotContain(F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartEF").Series, x => x.Name == "Efficient Frontier #3");
            }
            finally { Close(ef); }
        }

        [Fact]
        public void CustomObjectiveSetUploadDownloadAndClear()
        {
            var ef = OpenLoaded();
            try
            {
                // Computes the SCR columns the custom objective is built from.
                TestUi.Messages(() => TestUi.Click(ef, "btnRapidSCR_Click"));
                InputPrompt.ListHandler = (p, items, t) => new[] { "Spread SCR", "Equity SCR" };
                // Returns each text prompt's default unchanged, accepting the objective's proposed
                // name and values.
                InputPrompt.Handler = (p, t, d) => d;
                List<string> msgs;
                try { msgs = TestUi.Messages(() => TestUi.Click(ef, "btnSetCustomObj_Click")); }
                finally { InputPrompt.ListHandler = null; InputPrompt.Handler = null; }
                Assert.Empty(msgs);
                Assert.True(F<bool>(ef, "UseCustomObj"));
                Assert.Equal(new[] { "CustomObj1", "Spread SCR", "Equity SCR" }, F<DataTable>(ef, "dtCustomObjCorrMat").ColumnNames());
                // Setting the objective adds a second frontier to the one the import produced.
                Assert.Equal(2, F<ListBox>(ef, "lbxEFs").Items.Count);
                Assert.Equal(new[] { "Annualised Volatility", "CustomObj1" }, F<ListBox>(ef, "lbxEFXAxisChoices").Items.Cast<string>());
                // the frontiers against the custom objective
                Assert.Empty(TestUi.Messages(() => F<ListBox>(ef, "lbxEFXAxisChoices").SelectedIndex = 1));
                var efChart = F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartEF");
                Assert.Equal("Asset CustomObj1", efChart.ChartAreas[0].AxisX.Title);
                var custom = F<List<EF>>(ef, "EF_Records")[1];
                // Each series' x values are the CustomObj1 column of that frontier's results, less
                // row 0, which is the current allocation.
                Assert.Equal(custom.dtEFresultsCopy.Column2DblArray("CustomObj1", custom.EFrets.Length).Skip(1), efChart.Series[custom.Name].Points.Select(q => q.XValue));

                // download writes the matrix to sheet CustomObj
                TestUi.Click(ef, "btnDownloadCustomObj_Click");
                // Reads the downloaded matrix back from its CustomObj sheet, one row per SCR
                // component.
                var back = MiniExcel.Query(Utilities.LastExportPath, useHeaderRow: true, sheetName: "CustomObj").Cast<IDictionary<string, object>>().ToList();
                Assert.Equal(2, back.Count);
                Assert.Equal(0.75, D(back[0]["Equity SCR"]), 9);   // an equity pair

                // a matrix that is not positive definite is refused
                string bad = Path.Combine(Path.GetTempPath(), "h-ef-tests", "custom-bad.xlsx");
                // Off-diagonal entries of 1.5 give eigenvalues 1 ± 1.5, one of them −0.5, so the
                // matrix cannot be a correlation matrix.
                MiniExcel.SaveAs(bad, new Dictionary<string, object> { { "CustomObj", new[] {
                    new Dictionary<string, object> { { "Mine", "Spread SCR" }, { "Spread SCR", 1.0 }, { "Equity SCR", 1.5 } },
                    new Dictionary<string, object> { { "Mine", "Equity SCR" }, { "Spread SCR", 1.5 }, { "Equity SCR", 1.0 } } } } }, overwriteFile: true);
                msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnUploadCustomObj_Click"), bad));
                Assert.Equal(new[] { "Error Inputs: Not positive definite!" + Environment.NewLine }, msgs);
                // a good one is taken and runs a frontier
                string good = Path.Combine(Path.GetTempPath(), "h-ef-tests", "custom-good.xlsx");
                // With 0.2 off the diagonal, the eigenvalues are 1.2 and 0.8, so this matrix is
                // taken. Its first heading, "Mine", becomes the objective's name.
                MiniExcel.SaveAs(good, new Dictionary<string, object> { { "CustomObj", new[] {
                    new Dictionary<string, object> { { "Mine", "Spread SCR" }, { "Spread SCR", 1.0 }, { "Equity SCR", 0.2 } },
                    new Dictionary<string, object> { { "Mine", "Equity SCR" }, { "Spread SCR", 0.2 }, { "Equity SCR", 1.0 } } } } }, overwriteFile: true);
                msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnUploadCustomObj_Click"), good));
                Assert.Empty(msgs);
                Assert.Equal("Mine", F<string>(ef, "CustomObjName"));
                // The accepted upload runs one more frontier, bringing the count to three.
                Assert.Equal(3, F<ListBox>(ef, "lbxEFs").Items.Count);

                // Clearing asks for confirmation, answered Yes. The one message collected is that
                // question, and the frontier count drops from three to two.
                msgs = TestUi.Messages(() => TestUi.Click(ef, "btnClearCustomObj_Click"), DialogResult.Yes);
                Assert.Single(msgs);
                Assert.False(F<bool>(ef, "UseCustomObj"));
                Assert.Null(F<DataTable>(ef, "dtCustomObjCorrMat"));
                Assert.Equal(2, F<ListBox>(ef, "lbxEFs").Items.Count);
            }
            finally { Close(ef); }
        }

        [Fact]
        public void RiskReturnScatterHasItsTrendLine()
        {
            var ef = OpenLoaded();
            try
            {
                var msgs = TestUi.Messages(() =>
                {
                    F<ComboBox>(ef, "cboRRxaxis").Text = "Annualised Volatility";
                    F<ComboBox>(ef, "cboRRyaxis").Text = "Expected Return";
                    // Setting the combo texts alone does not redraw the chart, so the y-axis
                    // handler is invoked directly.
                    TestUi.Click(ef, "cboRRyaxis_SelectedIndexChanged");
                });
                Assert.Empty(msgs);
                var chart = F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartRiskReturn");
                // One scatter point per class, with the Total row left out.
                Assert.Equal(6, chart.Series["Scatter"].Points.Count);
                var trend = chart.Series["TrendLine"].Points;
                Assert.True(trend.Count >= 2);
                // least squares through the six points
                var x = Allocs(ef).Column2DblArray("Annualised Volatility", 6);
                var y = EfInputs.ExpRets;
                double mx = x.Average(), my = y.Average();
                // Least-squares slope: Σ(x − x̄)(y − ȳ) / Σ(x − x̄)².
                double b = x.Zip(y, (a, c) => (a - mx) * (c - my)).Sum() / x.Sum(a => (a - mx) * (a - mx));
                var p0 = trend[0]; var p1 = trend[trend.Count - 1];
                // The trend line is straight, so its first and last points give its slope. It must
                // match to four decimals.
                Assert.Equal(b, (p1.YValues[0] - p0.YValues[0]) / (p1.XValue - p0.XValue), 4);
            }
            finally { Close(ef); }
        }

        [Fact]
        public void ExportsWorkbookCorrelationsAndCharts()
        {
            var ef = OpenLoaded();
            try
            {
                var msgs = TestUi.Messages(() => TestUi.Click(ef, "btnExportEF_Click"));
                Assert.Empty(msgs);
                // The frontier export writes all seven sheets into one workbook.
                var sheets = MiniExcel.GetSheetNames(Utilities.LastExportPath);
                foreach (var sh in new[] { "EF", "CORR", "VCON", "NCON", "SETTINGS", "TRS", "ALLOC" }) Assert.Contains(sh, sheets);

                // the correlations are the calibrated ones the frontier uses: the grid takes no edit
                var corr = F<DataGridView>(ef, "dgvCorrMat");
                corr.CurrentCell = corr["Equity", 0];
                // BeginEdit returns false, so the correlation grid accepts no edits.
                Assert.False(corr.BeginEdit(true));
                TestUi.Click(ef, "btnExportCorrMat_Click");
                Assert.Equal(new[] { "CORR" }, MiniExcel.GetSheetNames(Utilities.LastExportPath));
                var row = MiniExcel.Query(Utilities.LastExportPath, useHeaderRow: true).Cast<IDictionary<string, object>>().First();
                // Row 0 is UK Gilts, so its Equity cell is correlation [0, 3].
                Assert.Equal(F<double[,]>(ef, "CorrMat")[0, 3], D(row["Equity"]), 9);

                // Each chart export is run twice: once answered "PowerPoint" and once answered
                // "Picture" with a file path.
                foreach (var handler in new[] { "btnExportRRChart_Click", "btnExportEFChart_Click", "btnExportEFAAChart_Click", "btnExportTRSSeries_Click" })
                {
                    // The file the PowerPoint Application type reports as last shown. A new one is
                    // expected after the export.
                    string before = Microsoft.Office.Interop.PowerPoint.Application.LastShownFile;
                    InputPrompt.ListHandler = (p, items, t) => new[] { "PowerPoint" };
                    try { msgs = TestUi.Messages(() => TestUi.Click(ef, handler)); }
                    finally { InputPrompt.ListHandler = null; }
                    Assert.Empty(msgs);
                    Assert.NotEqual(before, Microsoft.Office.Interop.PowerPoint.Application.LastShownFile);
                    Assert.True(File.Exists(Microsoft.Office.Interop.PowerPoint.Application.LastShownFile), handler);

                    string png = Path.Combine(Path.GetTempPath(), "h-ef-tests", handler + ".png");
                    // The picture file is deleted first, so a non-empty file afterwards shows this
                    // export wrote it.
                    File.Delete(png);
                    InputPrompt.ListHandler = (p, items, t) => new[] { "Picture" };
                    try { msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, handler), png)); }
                    finally { InputPrompt.ListHandler = null; }
                    Assert.Empty(msgs);
                    Assert.True(new FileInfo(png).Length > 0, handler);
                }
            }
            finally { Close(ef); }
        }

        // Each frontier reaches PowerPoint at its own volatilities, all on one axis; of the
        // allocation chart only the volatility line goes on the secondary axis.
        [Fact]
        public void FrontierAndAllocationChartsReachPowerPointAsShown()
        {
            var ef = OpenLoaded();
            try
            {
                // A 2-to-4 range with step 0.5 gives five targets.
                Calibrate(ef, "2", "4", "0.5");
                Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click")));
                InputPrompt.ListHandler = (p, items, t) => new[] { "PowerPoint" };
                try
                {
                    var chart = F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartEF");
                    Assert.Equal(3, chart.Series.Count);   // the current allocation and two frontiers
                    Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnExportEFChart_Click")));
                    string[] shown = File.ReadAllLines(Microsoft.Office.Interop.PowerPoint.Application.LastShownFile);
                    // The categories line holds the shared x values after its 12-character prefix,
                    // separated by "; ".
                    string[] xs = shown.Single(l => l.StartsWith("Categories: ")).Substring(12).Split(new[] { "; " }, StringSplitOptions.None);
                    foreach (var series in chart.Series)
                    {
                        string line = shown.Single(l => l.StartsWith("Series " + series.Name + " (xlXYScatterLines, xlPrimary): "));
                        // Pairs each shared x value with this series' y value in the same
                        // position. A blank y leaves a trailing space.
                        var points = xs.Zip(line.Substring(line.IndexOf("): ") + 3).Split(new[] { "; " }, StringSplitOptions.None), (x, y) => x + " " + y);
                        // Dropping the pairs with a blank y must leave exactly the series' own
                        // points, so each frontier keeps its own volatilities on the one shared
                        // axis.
                        Assert.Equal(series.Points.Select(p => p.XValue + " " + p.YValues[0]), points.Where(p => !p.EndsWith(" ")));
                    }

                    Assert.Empty(TestUi.Messages(() => TestUi.Click(ef, "btnExportEFAAChart_Click")));
                    shown = File.ReadAllLines(Microsoft.Office.Interop.PowerPoint.Application.LastShownFile);
                    // Every series other than the primary-axis stacked areas must be the single
                    // volatility line, plotted on the secondary axis.
                    Assert.Equal(new[] { "Series Annualised Volatility (xlLine, xlSecondary)" },
                        shown.Where(l => l.StartsWith("Series ") && !l.Contains("(xlAreaStacked100, xlPrimary)")).Select(l => l.Substring(0, l.IndexOf(':'))));
                }
                finally { InputPrompt.ListHandler = null; }
            }
            finally { Close(ef); }
        }
    }
}
