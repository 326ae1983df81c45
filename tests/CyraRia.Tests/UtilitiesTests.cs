/*
 * Builds real forms on the shared main window and drives their button handlers through TestUi, so
 * the Excel and chart utilities run the way the program calls them. The round trip needs its steps
 * in order: download, read Utilities.LastExportPath, clear the table, then answer the upload
 * dialog with that same path. The waterfall test draws twice on one chart, once in amounts and
 * once in percentages. Every form is disposed in finally, and the exported file is deleted there
 * too.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The Excel and chart utilities through the program's code that calls them: a Call/Put
    /// schedule downloaded and uploaded again, and the Solvency II waterfall on FormPort's chart.
    /// </summary>
    [Collection("MainWindow")]
    public class UtilitiesTests
    {
        /// <summary>
        /// Fixture shared across the xUnit "MainWindow" collection, so these tests never run in
        /// parallel with others in that collection.
        /// </summary>
        private readonly MainWindowFixture fx;
        public UtilitiesTests(MainWindowFixture fx) { this.fx = fx; }

        [Fact]
        public void CallPutScheduleDownloadedThenUploadedGivesTheSameTable()
        {
            var form = new FormCallPutSchedule(fx.Main,
                new[] { new DateTime(2028, 6, 30), new DateTime(2030, 12, 31) }, new[] { 101.5, 100.0 },
                new[] { new DateTime(2029, 3, 31) }, new[] { 99.25 });
            string path = null;
            try
            {
                object[][] before = form.dtMain.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();
                // Clearing the path first means File.Exists proves that this download wrote the
                // file.
                Utilities.LastExportPath = null;
                // An empty message list means no dialog or error box was raised.
                Assert.Empty(TestUi.Messages(() => TestUi.Click(form, "btnDownload_Click")));
                path = Utilities.LastExportPath;
                Assert.True(File.Exists(path));

                // The rows are emptied first, so any rows found afterwards came from the file.
                form.dtMain.Clear();
                Assert.Empty(TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(form, "btnUpload_Click"), path)));

                Assert.Equal(new[] { "Date", "Type", "Price" }, form.dtMain.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                object[][] after = form.dtMain.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();
                Assert.Equal(before.Length, after.Length);
                for (int i = 0; i < before.Length; i++)
                {
                    Assert.Equal(before[i][0], after[i][0]);
                    Assert.Equal(before[i][1], after[i][1]);
                    // Comparing prices as doubles keeps the check independent of which numeric
                    // type the upload stores.
                    Assert.Equal(Convert.ToDouble(before[i][2]), Convert.ToDouble(after[i][2]));
                }
                // Upload must refill dtMain in place, leaving the grid bound to the same table
                // object.
                Assert.Same(form.dtMain, TestUi.Field<DataGridView>(form, "dgv1").DataSource);
            }
            finally
            {
                form.Dispose();
                // Path stays null if the download failed, so nothing is deleted then.
                if (path != null) File.Delete(path);
            }
        }

        [Fact]
        public void SolvencyIIWaterfallStacksTheFiguresToTheTotal()
        {
            var port = new FormPort(fx.Main);
            try
            {
                Chart chart = TestUi.Field<Chart>(port, "ChartSII");
                // Arguments run interest, equity, property, spread, concentration, currency,
                // diversification; true means amounts.
                Utilities.DrawSIIWaterfall("1,000.00", "500.00", "200.00", "300.00", "0.00", "-100.00", "400.00", chart, true);

                string[] bars = { "Interest Rate", "Equity", "Property", "Spread", "Concentration", "Currency", "Diversification", "Market SCR" };
                Assert.Equal(new[] { "Base" }.Concat(bars), chart.Series.Select(s => s.Name));
                // each bar: where it starts and ends on the way to the total
                double[] from = { 0, 1000, 1500, 1700, 2000, 2000, 1900, 0 };
                double[] to = { 1000, 1500, 1700, 2000, 2000, 1900, 1500, 1500 };
                string[] labels = { "1,000.00", "500.00", "200.00", "300.00", "0.00", "-100.00", "-400.00", "1,500.00" };
                for (int k = 0; k < bars.Length; k++)
                {
                    Assert.Equal(bars[k], chart.Series[0].Points[k].AxisLabel);
                    // Base is the lower end of each bar, so the falling currency bar sits on 1900.
                    Assert.Equal(Math.Min(from[k], to[k]), chart.Series[0].Points[k].YValues[0], 6);
                    for (int b = 0; b < bars.Length; b++)
                        Assert.Equal(b == k ? Math.Abs(to[k] - from[k]) : 0, chart.Series[b + 1].Points[k].YValues[0], 6);
                    Assert.Equal(labels[k], chart.Series[k + 1].Points[k].Label);
                }
                Assert.Equal("Amount", chart.ChartAreas[0].AxisY.Title);

                // as percentages of market value the boxes carry a % sign
                Utilities.DrawSIIWaterfall("2.50%", "1.50%", "", "1.00%", "", "", "0.75%", chart, false);
                Assert.Equal("% of Market Value", chart.ChartAreas[0].AxisY.Title);
                // Blanks count as zero: 2.5+1.5+1.0-0.75 = 4.25.
                Assert.Equal(4.25, chart.Series["Market SCR"].Points[7].YValues[0], 6);
                Assert.Equal("4.25%", chart.Series["Market SCR"].Points[7].Label);
            }
            finally
            {
                port.Dispose();
            }
        }
    }
}
