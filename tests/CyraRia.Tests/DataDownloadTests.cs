using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyraRia.Servers;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// Form1's month-end data download against the rates data stand-in (main window job 1), for a
    /// stored date other than the default one and for a date before every stored one. The valuation date picker
    /// moves with the date (sourceSA reads the picker) and is put back afterwards, with the
    /// default date's data reloaded from the cache.
    /// </summary>
    [Collection("MainWindow")]
    public class DataDownloadTests
    {
        private readonly MainWindowFixture fx;
        public DataDownloadTests(MainWindowFixture fx) { this.fx = fx; }

        private static string Rates(string page) =>
            Encoding.UTF8.GetString(StandInServer.Answer("GET", "/rates/" + page).Body);

        private void AtValuationDate(DateTime date, Action action)
        {
            DateTimePicker dtp = fx.Main.dtpValDate;
            DateTime original = dtp.Value;
            try
            {
                dtp.Value = date;
                action();
            }
            finally
            {
                dtp.Value = original;
                TestUi.Messages(() => fx.Main.DownloadData(original.Date, false));
            }
        }

        // Main window job 1: the Download button for a stored month-end.
        [Fact]
        public void DownloadButtonBringsTheMonthEndsCurvesFxSpreadsAndSymmetricAdjustment()
        {
            var date = new DateTime(2026, 6, 30);
            fx.Main.refData.SymmetricAdjustment = double.NaN;
            fx.Main.FX_Dic = null;
            var shown = new System.Collections.Generic.List<string>();
            AtValuationDate(date, () =>
            {
                shown = TestUi.Messages(() => TestUi.Click(fx.Main, "btnGetValuationData_Click"));
                Assert.Equal("DONE", TestUi.Field<Label>(fx.Main, "lblEIOPAdatadownloaded").Text);
                Assert.Contains("EURUSD", fx.Main.FX_Dic.Keys);
                Assert.NotEmpty(fx.Main.FS_Dic);
                Assert.NotEmpty(fx.Main.LTAS_Dic);
                Assert.True(fx.Main.SIICurveSets["Base"].Curves.ContainsKey("European Union"));
                Assert.Equal(1.54, fx.Main.refData.SymmetricAdjustment.Value, 10);
            });

            Assert.Empty(shown);
            DownloadedDailyData day = fx.Main.DownloadedData["2026-06-30"];

            Assert.Equal(new[] { "Base", "Down", "Up" }, day.SIICurveSets.Keys.OrderBy(k => k));
            string euroRow = Rates("ylds.php?date=2026-06-30&curve=RFR_spot_no_VA&tenor=150")
                .Split(new[] { "<br/>" }, StringSplitOptions.RemoveEmptyEntries).First(r => r.StartsWith("Euro,"));
            Curve euro = day.SIICurveSets["Base"].Curves["European Union"];
            Assert.Equal(new DateTime(2027, 6, 30), euro.Points[0].T);
            Assert.Equal(double.Parse(euroRow.Split(',')[1], CultureInfo.InvariantCulture), euro.Points[0].R, 3);

            string eurUsd = Rates("fx.php?date=2026-06-30").Split(new[] { "<br/>" }, StringSplitOptions.RemoveEmptyEntries)
                .First(r => r.StartsWith("EURUSD "));
            Assert.Equal(double.Parse(eurUsd.Split(' ')[1], CultureInfo.InvariantCulture), day.FX_Dic["EURUSD"], 10);

            Assert.True(day.FS_Dic.ContainsKey("EU"));
            Assert.NotEmpty(day.FS_Dic["EU"]);
            Assert.Equal(1.54, day.SA.Value, 10);
            Assert.Equal(1.49, day.SA_PRA.Value, 10);
        }

        [Fact]
        public void DateBeforeEveryStoredOneIsNotDownloaded()
        {
            var date = new DateTime(2020, 1, 31);
            var shown = new System.Collections.Generic.List<string>();
            string label = null;
            AtValuationDate(date, () =>
            {
                shown = TestUi.Messages(() => TestUi.Click(fx.Main, "btnGetValuationData_Click"));
                label = TestUi.Field<Label>(fx.Main, "lblEIOPAdatadownloaded").Text;
            });

            // FX, the three SII curves, fundamental spreads and LTAS (whose message names the
            // fundamental spreads too), then the symmetric adjustment, whose null ends the download.
            Assert.Equal(new[]
            {
                ": Error: No Record Found for FX rates",
                ": Error: No Record Found", ": Error: No Record Found", ": Error: No Record Found",
                ": Error: No Record Found for Gov fundamental spreads",
                ": Error: No Record Found for Gov fundamental spreads",
                ": Error: No Record Found for Equity Symmetric Adjustment.",
            }, shown);
            Assert.Equal("TO DO", label);
            Assert.False(fx.Main.DownloadedData.ContainsKey("2020-01-31"));
        }
    }
}
