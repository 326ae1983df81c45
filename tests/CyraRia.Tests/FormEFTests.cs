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
        public static void While(Action action, Func<Form, bool> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Visible && answer(f)) { timer.Stop(); return; }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }

    /// <summary>The optimiser's input workbook, made for the tests.</summary>
    internal static class EfInputs
    {
        public static readonly string[] Classes = { "UK Gilts", "Corp Bonds", "High Yield", "Equity", "Property", "Cash" };
        public static readonly double[] Weights = { 0.30, 0.25, 0.10, 0.20, 0.10, 0.05 };
        public static readonly double[] ExpRets = { 1.5, 2.5, 4.5, 6.5, 5.0, 0.5 };

        public static string Workbook(string dir)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "ef-inputs.xlsx");
            var alloc = new List<Dictionary<string, object>>();
            string[] ccy = { "GBP", "EUR", "USD", "EUR", "GBP", "EUR" };
            string[] rating = { "AAA", "A", "BB", "", "", "" };
            object[] durn = { 7.0, 5.0, 4.0, null, null, 0.25 };
            for (int i = 0; i < Classes.Length; i++)
                alloc.Add(new Dictionary<string, object> {
                    { "Asset Class", Classes[i] }, { "Current Allocation", Weights[i] }, { "Expected Return", ExpRets[i] },
                    { "Currency", ccy[i] }, { "Rating", rating[i] }, { "Duration", durn[i] } });
            // monthly total-return indices, 61 month-ends
            var rnd = new Random(7);
            double[] mu = { 0.002, 0.003, 0.005, 0.008, 0.005, 0.001 };
            double[] sd = { 0.01, 0.015, 0.03, 0.045, 0.03, 0.001 };
            double[] lvl = Enumerable.Repeat(100.0, 6).ToArray();
            var trs = new List<Dictionary<string, object>>();
            var d = new DateTime(2019, 1, 31);
            for (int t = 0; t < 61; t++)
            {
                var row = new Dictionary<string, object> { { "Date", d.AddMonths(t).AddDays(1 - d.AddMonths(t).Day).AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy") } };
                double mkt = rnd.NextDouble() - 0.5;
                for (int j = 0; j < 6; j++)
                {
                    if (t > 0) lvl[j] *= 1 + mu[j] + sd[j] * (0.6 * mkt + 0.4 * (rnd.NextDouble() - 0.5)) * 3;
                    row[Classes[j]] = Math.Round(lvl[j], 4);
                }
                trs.Add(row);
            }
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
        private readonly MainWindowFixture fx;
        private static string workbook;
        public FormEFTests(MainWindowFixture fx) { this.fx = fx; }

        private static string Book => workbook ??= EfInputs.Workbook(Path.Combine(Path.GetTempPath(), "h-ef-tests"));

        /// <summary>Opens FormEF from the menu and imports ALLOC and then TRS as a user does.</summary>
        private FormEF OpenLoaded(bool withTrs = true)
        {
            int before = fx.Main.frmEFs?.Count ?? 0;
            var msgs = TestUi.Messages(() => TestUi.Click(fx.Main, "menuItemAAOptimiser_Click"));
            Assert.Empty(msgs);
            var ef = (FormEF)fx.Main.frmEFs[before];
            msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnImportTable_Click"), Book));
            Assert.Empty(msgs);
            if (withTrs)
            {
                msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnImportTRS_Click"), Book));
                Assert.Empty(msgs);
            }
            return ef;
        }

        private static void Close(FormEF ef) { TestUi.Messages(() => { ef.Close(); ef.Dispose(); }); }

        private static DataTable Allocs(FormEF ef) => TestUi.Field<DataTable>(ef, "dtAllocs");
        private static T F<T>(FormEF ef, string name) => TestUi.Field<T>(ef, name);
        private static double D(object o) => Convert.ToDouble(o);
        private static double[,] Cov(FormEF ef) => F<double[,]>(ef, "CovaMat");

        private static double Variance(double[] w, double[,] c)
        {
            double v = 0;
            for (int i = 0; i < w.Length; i++) for (int j = 0; j < w.Length; j++) v += w[i] * c[i, j] * w[j];
            return v;
        }

        private static DataTable Frontier(FormEF ef) => (DataTable)F<DataGridView>(ef, "dgvEFdata").DataSource;

        private static double[] Weights(DataRow r) => EfInputs.Classes.Select(c => D(r[c])).ToArray();

        private static void Calibrate(FormEF ef, string low, string high, string step)
        {
            F<TextBox>(ef, "txtEFLowRet").Text = low;
            F<TextBox>(ef, "txtEFHighRet").Text = high;
            F<TextBox>(ef, "txtEFResolution").Text = step;
        }

        [Fact]
        public void ImportsAllocationsAndAddsScrRatingSummaryAndWaterfall()
        {
            var ef = OpenLoaded(withTrs: false);
            try
            {
                var dt = Allocs(ef);
                Assert.Equal(EfInputs.Classes.Length + 1, dt.Rows.Count);
                Assert.Equal(new[] { "Index", "Asset Class", "Current Allocation", "Expected Return", "Annualised Volatility", "Lower Bound", "Upper Bound" }, dt.ColumnNames().Take(7));
                // default bounds: 0 and twice the weight, rounded up to 5%, at least 10%
                Assert.Equal(0.6, D(dt.Rows[0]["Upper Bound"]), 6);
                Assert.Equal(0.1, D(dt.Rows[5]["Upper Bound"]), 6);
                Assert.Equal("100", F<TextBox>(ef, "txtTotWgtCon").Text);
                DataRow total = dt.Rows[6];
                Assert.Equal("Total", total["Asset Class"]);
                Assert.Equal(1.0, D(total["Current Allocation"]), 6);
                Assert.Equal(EfInputs.Weights.Zip(EfInputs.ExpRets, (w, r) => w * r).Sum(), D(total["Expected Return"]), 6);
                // rating index (AAA 1, A 6, BB 12) and its weighted average over rated rows
                Assert.Equal(new[] { 1.0, 6.0, 12.0 }, Enumerable.Range(0, 3).Select(i => D(dt.Rows[i]["Rating Index"])));
                Assert.Equal((0.3 * 1 + 0.25 * 6 + 0.1 * 12) / 0.65, D(total["Rating Index"]), 4);

                var msgs = TestUi.Messages(() => TestUi.Click(ef, "btnRapidSCR_Click"));
                Assert.Empty(msgs);

                foreach (var c in new[] { "Spread SCR", "Interest Rate SCR", "Equity SCR", "Property SCR", "Currency SCR", "Total Market SCR" })
                    Assert.True(dt.Columns.Contains(c), c);
                Assert.Equal(0.0, D(dt.Rows[0]["Spread SCR"]));           // gilts: UK government bond
                Assert.Equal("GBP", dt.Rows[0]["Currency"]);
                Assert.True(D(dt.Rows[1]["Spread SCR"]) > 0);             // corporate bond
                Assert.True(D(dt.Rows[3]["Equity SCR"]) > 0.3);           // type 1 equity shock
                Assert.Equal(0.25, D(dt.Rows[4]["Property SCR"]), 6);     // Solvency II property shock
                Assert.True(D(dt.Rows[6]["Total Market SCR"]) > 0);

                // a new column named like an SCR is filled by the same rule
                InputPrompt.Handler = (p, t, d) => "Equity SCR 2";
                try { msgs = TestUi.Messages(() => TestUi.Click(ef, "btnAddNewColumn_Click"), DialogResult.Yes); }
                finally { InputPrompt.Handler = null; }
                Assert.Equal(new[] { "Rapid SCR Calculation: Calculate this column as Solvency II Equity SCR?" }, msgs);
                Assert.Equal(D(dt.Rows[3]["Equity SCR"]), D(dt.Rows[3]["Equity SCR 2"]), 6);
                Assert.True(dt.Columns.Contains("Equity SCR 2"));

                // the waterfall window of the Total row's SCRs
                double[] shown = null;
                InputPrompt.ListHandler = (p, items, t) => new[] { "Monetary Amounts" };
                try
                {
                    msgs = TestUi.Messages(() => Modal.While(() => TestUi.Click(ef, "btnSCRWaterfall_Click"), f =>
                    {
                        if (!(f is FormQuickWaterfall)) return false;
                        var chart = TestUi.Field<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "ChartWaterfall");
                        shown = chart.Series.SelectMany(se => se.Points.Select(pt => pt.YValues.Length > 0 ? pt.YValues.Max() : 0)).ToArray();
                        f.Close();
                        return true;
                    }));
                }
                finally { InputPrompt.ListHandler = null; }
                Assert.Empty(msgs);
                Assert.NotNull(shown);
                Assert.Contains(shown, v => v > 0);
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
                Assert.Equal(EfInputs.Classes, chart.Series.Select(x => x.Name));
                Assert.Equal(61, chart.Series[0].Points.Count);
                var corr = F<double[,]>(ef, "CorrMat");
                var cov = Cov(ef);
                var vols = Allocs(ef).Column2DblArray("Annualised Volatility", 6);
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal(1.0, corr[i, i], 6);
                    Assert.True(vols[i] > 0);
                    for (int j = 0; j < 6; j++) Assert.Equal(corr[i, j], corr[j, i], 9);
                }
                // the cash series is nearly flat and the equity series the most volatile
                Assert.Equal(vols.Min(), vols[5]);
                Assert.Equal(vols.Max(), vols[3]);
                var allCorr = (double[,])corr.Clone();

                var selected = F<DataGridView>(ef, "dgvSelectedRets");
                foreach (var (rdb, share) in new[] { ("rdbCorrCalibBottom50", 0.5), ("rdbCorrCalibBottom25", 0.25), ("rdbCorrCalibBottom10", 0.1) })
                {
                    var msgs = TestUi.Messages(() => F<RadioButton>(ef, rdb).Checked = true);
                    Assert.Empty(msgs);
                    int n = ((DataTable)selected.DataSource).Rows.Count;
                    Assert.InRange(n, (int)(60 * share) - 1, (int)(60 * share) + 1);
                    var tail = F<double[,]>(ef, "CorrMat");
                    Assert.Equal(1.0, tail[3, 3], 6);
                    Assert.NotEqual(allCorr[0, 3], tail[0, 3]);
                }
                TestUi.Messages(() => F<RadioButton>(ef, "rdbCorrCalibAll").Checked = true);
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
                var first = Frontier(ef);
                Assert.True(first.Rows.Count > 5);

                // a run at the current allocation's own return: the current mix is feasible, so
                // the optimum's variance is not above it
                double cur = EfInputs.Weights.Zip(EfInputs.ExpRets, (w, r) => w * r).Sum();
                Calibrate(ef, cur.ToString("0.00"), cur.ToString("0.00"), "0.25");
                var msgs = TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Empty(msgs);
                var pt = Frontier(ef).Rows[1];
                double[] w = Weights(pt);
                Assert.Equal(1.0, w.Sum(), 5);
                Assert.Equal(cur, w.Zip(EfInputs.ExpRets, (a, b) => a * b).Sum(), 5);
                Assert.True(Variance(w, Cov(ef)) <= Variance(EfInputs.Weights, Cov(ef)) + 1e-10);
                Assert.True(D(pt["OpResCode"]) > 0);

                // numeric (weighted-average duration at most 5), verbal (USD + GBP at most 45%)
                // and bound constraints, over a range of targets
                F<ComboBox>(ef, "cboEFAddCon1").Text = "Duration";
                F<ComboBox>(ef, "cboEFCon1Metric").Text = "Weighted Average";
                F<ComboBox>(ef, "cboEFCon1Type").Text = "<";
                F<TextBox>(ef, "txtEFCon1Val").Text = "5.5";
                F<RichTextBox>(ef, "rbxVConAll").Text = "Currency: USD + GBP < 0.45\n";
                Calibrate(ef, "3", "4", "0.5");
                msgs = TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Empty(msgs);
                var res = Frontier(ef);
                Assert.Equal(4, res.Rows.Count);   // the current allocation and three targets
                var dt = Allocs(ef);
                double[] lb = dt.Column2DblArray("Lower Bound", 6), ub = dt.Column2DblArray("Upper Bound", 6);
                double[] durn = { 7, 5, 4, 0, 0, 0.25 };
                bool[] hasDurn = { true, true, true, false, false, true };
                for (int k = 1; k < res.Rows.Count; k++)
                {
                    double target = 3 + 0.5 * (k - 1);
                    w = Weights(res.Rows[k]);
                    Assert.Equal(1.0, w.Sum(), 5);
                    Assert.Equal(target, w.Zip(EfInputs.ExpRets, (a, b) => a * b).Sum(), 5);
                    for (int i = 0; i < 6; i++) Assert.InRange(w[i], lb[i] - 1e-7, ub[i] + 1e-7);
                    Assert.True(Enumerable.Range(0, 6).Where(i => hasDurn[i]).Sum(i => w[i] * (durn[i] - 5.5)) <= 1e-7);
                    Assert.True(w[0] + w[2] + w[4] <= 0.45 + 1e-7);
                    }

                // an infeasible target: no point
                Calibrate(ef, "20", "20", "1");
                msgs = TestUi.Messages(() => TestUi.Click(ef, "btnCalibrateEF_Click"));
                Assert.Equal(new[] { "Empty Result: No efficient frontier point found!" }, msgs);

                // browse: three frontiers, select the first, delete the last
                var lbx = F<ListBox>(ef, "lbxEFs");
                Assert.Equal(3, lbx.Items.Count);
                lbx.SelectedIndex = 0;
                Assert.Equal(first.Rows.Count, Frontier(ef).Rows.Count);
                Assert.Equal(first.Rows[first.Rows.Count - 1]["Equity"], Frontier(ef).Rows[first.Rows.Count - 1]["Equity"]);
                lbx.SelectedIndex = 2;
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
                TestUi.Messages(() => TestUi.Click(ef, "btnRapidSCR_Click"));
                InputPrompt.ListHandler = (p, items, t) => new[] { "Spread SCR", "Equity SCR" };
                InputPrompt.Handler = (p, t, d) => d;
                List<string> msgs;
                try { msgs = TestUi.Messages(() => TestUi.Click(ef, "btnSetCustomObj_Click")); }
                finally { InputPrompt.ListHandler = null; InputPrompt.Handler = null; }
                Assert.Empty(msgs);
                Assert.True(F<bool>(ef, "UseCustomObj"));
                Assert.Equal(new[] { "CustomObj1", "Spread SCR", "Equity SCR" }, F<DataTable>(ef, "dtCustomObjCorrMat").ColumnNames());
                Assert.Equal(2, F<ListBox>(ef, "lbxEFs").Items.Count);
                Assert.Equal(new[] { "Annualised Volatility", "CustomObj1" }, F<ListBox>(ef, "lbxEFXAxisChoices").Items.Cast<string>());
                F<ListBox>(ef, "lbxEFXAxisChoices").SelectedIndex = 1;   // the frontier against the custom objective

                // download writes the matrix to sheet CustomObj
                TestUi.Click(ef, "btnDownloadCustomObj_Click");
                var back = MiniExcel.Query(Utilities.LastExportPath, useHeaderRow: true, sheetName: "CustomObj").Cast<IDictionary<string, object>>().ToList();
                Assert.Equal(2, back.Count);
                Assert.Equal(0.75, D(back[0]["Equity SCR"]), 9);   // an equity pair

                // a matrix that is not positive definite is refused
                string bad = Path.Combine(Path.GetTempPath(), "h-ef-tests", "custom-bad.xlsx");
                MiniExcel.SaveAs(bad, new Dictionary<string, object> { { "CustomObj", new[] {
                    new Dictionary<string, object> { { "Mine", "Spread SCR" }, { "Spread SCR", 1.0 }, { "Equity SCR", 1.5 } },
                    new Dictionary<string, object> { { "Mine", "Equity SCR" }, { "Spread SCR", 1.5 }, { "Equity SCR", 1.0 } } } } }, overwriteFile: true);
                msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnUploadCustomObj_Click"), bad));
                Assert.Equal(new[] { "Error Inputs: Not positive definite!" + Environment.NewLine }, msgs);
                // a good one is taken and runs a frontier
                string good = Path.Combine(Path.GetTempPath(), "h-ef-tests", "custom-good.xlsx");
                MiniExcel.SaveAs(good, new Dictionary<string, object> { { "CustomObj", new[] {
                    new Dictionary<string, object> { { "Mine", "Spread SCR" }, { "Spread SCR", 1.0 }, { "Equity SCR", 0.2 } },
                    new Dictionary<string, object> { { "Mine", "Equity SCR" }, { "Spread SCR", 0.2 }, { "Equity SCR", 1.0 } } } } }, overwriteFile: true);
                msgs = TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(ef, "btnUploadCustomObj_Click"), good));
                Assert.Empty(msgs);
                Assert.Equal("Mine", F<string>(ef, "CustomObjName"));
                Assert.Equal(3, F<ListBox>(ef, "lbxEFs").Items.Count);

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
                    TestUi.Click(ef, "cboRRyaxis_SelectedIndexChanged");
                });
                Assert.Empty(msgs);
                var chart = F<System.Windows.Forms.DataVisualization.Charting.Chart>(ef, "ChartRiskReturn");
                Assert.Equal(6, chart.Series["Scatter"].Points.Count);
                var trend = chart.Series["TrendLine"].Points;
                Assert.True(trend.Count >= 2);
                // least squares through the six points
                var x = Allocs(ef).Column2DblArray("Annualised Volatility", 6);
                var y = EfInputs.ExpRets;
                double mx = x.Average(), my = y.Average();
                double b = x.Zip(y, (a, c) => (a - mx) * (c - my)).Sum() / x.Sum(a => (a - mx) * (a - mx));
                var p0 = trend[0]; var p1 = trend[trend.Count - 1];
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
                var sheets = MiniExcel.GetSheetNames(Utilities.LastExportPath);
                foreach (var sh in new[] { "EF", "CORR", "VCON", "NCON", "SETTINGS", "TRS", "ALLOC" }) Assert.Contains(sh, sheets);

                TestUi.Click(ef, "btnExportCorrMat_Click");
                Assert.Equal(new[] { "CORR" }, MiniExcel.GetSheetNames(Utilities.LastExportPath));

                foreach (var handler in new[] { "btnExportRRChart_Click", "btnExportEFChart_Click", "btnExportEFAAChart_Click", "btnExportTRSSeries_Click" })
                {
                    string before = Microsoft.Office.Interop.PowerPoint.Application.LastShownFile;
                    InputPrompt.ListHandler = (p, items, t) => new[] { "PowerPoint" };
                    try { msgs = TestUi.Messages(() => TestUi.Click(ef, handler)); }
                    finally { InputPrompt.ListHandler = null; }
                    Assert.Empty(msgs);
                    Assert.NotEqual(before, Microsoft.Office.Interop.PowerPoint.Application.LastShownFile);
                    Assert.True(File.Exists(Microsoft.Office.Interop.PowerPoint.Application.LastShownFile), handler);

                    string png = Path.Combine(Path.GetTempPath(), "h-ef-tests", handler + ".png");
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
    }
}
