using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Office = Microsoft.Office.Core;

namespace CyraRia
{
    /// <summary>
    /// Charts: the capital waterfalls of the eleven regimes, the generic chart builder, chart
    /// export and colour scales.
    /// </summary>
    public static partial class Utilities
    {
        private static readonly Color WaterfallRiskColor = Color.FromArgb(0, 114, 198);
        private static readonly Color WaterfallDivBenColor = Color.FromArgb(192, 0, 0);
        private static readonly Color WaterfallTotalColor = Color.FromArgb(0, 32, 96);

        #region Waterfalls
        // Each regime's waterfall takes its risk components and diversification benefit as the
        // texts of the results boxes: amounts ("1234.56") or percentages ("12.34%"); an empty box
        // counts as 0. The benefit is subtracted from the sum of the components to give the total.

        public static void DrawSIIWaterfall(string intRate, string equity, string property, string spread, string concentration, string currency, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Interest Rate", "Equity", "Property", "Spread", "Concentration", "Currency" },
                new[] { intRate, equity, property, spread, concentration, currency }, divBen, "Market SCR", showAmount);
        }

        public static void DrawBSCRWaterfall(string intRate, string equityType1, string equityType2, string equityType3, string equityType4, string fixedIncome, string currency, string concentration, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Interest Rate", "Equity Type 1", "Equity Type 2", "Infrastructure", "Real Estate", "Fixed Income", "Currency", "Concentration" },
                new[] { intRate, equityType1, equityType2, equityType3, equityType4, fixedIncome, currency, concentration }, divBen, "Market BSCR", showAmount);
        }

        public static void DrawSSTWaterfall(string intRate, string equity, string privateEquity, string hedgeFunds, string property, string spread, string credit, string currency, string scenarios, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Interest Rate", "Equity", "Private Equity", "Hedge Funds", "Property", "Spread", "Credit", "Currency", "Scenarios" },
                new[] { intRate, equity, privateEquity, hedgeFunds, property, spread, credit, currency, scenarios }, divBen, "SST Market Risk", showAmount);
        }

        public static void DrawCROSSWaterfall(string domesticIntRate, string domesticGrowth, string domesticRealEstate, string emFixedIncome, string dmFixedIncome, string emGrowth, string dmGrowth, string fx, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Domestic Interest Rate", "Domestic Growth", "Domestic Real Estate", "EM Fixed Income", "DM Fixed Income", "EM Growth", "DM Growth", "FX" },
                new[] { domesticIntRate, domesticGrowth, domesticRealEstate, emFixedIncome, dmFixedIncome, emGrowth, dmGrowth, fx }, divBen, "C-ROSS Market Risk", showAmount);
        }

        public static void DrawLAGICWaterfall(string realIntUp, string realIntDown, string expInfUp, string expInfDown, string currencyUp, string currencyDown, string equity, string property, string creditSpread, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Real Interest", "Exp. Inflation", "Currency", "Equity", "Property", "Credit Spread" },
                new[] { LAGICStress(realIntUp, realIntDown), LAGICStress(expInfUp, expInfDown), LAGICStress(currencyUp, currencyDown), equity, property, creditSpread }, divBen, "Asset Risk Charge", showAmount);
        }

        /// <summary>
        /// The one figure of an up/down pair that the LAGIC total takes (Asset.calcTotalAssetRisk_LAGIC):
        /// the larger stress, counted at its size as in the undiversified sum.
        /// </summary>
        private static string LAGICStress(string up, string down)
        {
            return Math.Abs(Math.Max(ParseFigure(up), ParseFigure(down))).ToString(CultureInfo.CurrentCulture);
        }

        public static void DrawSnPWaterfall(string equity, string property, string bondCredit, string bondMarket, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Equity", "Property", "Bond Credit", "Bond Market" },
                new[] { equity, property, bondCredit, bondMarket }, divBen, "S&P Capital", showAmount);
        }

        public static void DrawICSWaterfall(string intRate, string spreadUp, string spreadDown, string equity, string property, string currency, string concentration, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Interest Rate", "Spread Up", "Spread Down", "Equity", "Property", "Currency", "Concentration" },
                new[] { intRate, spreadUp, spreadDown, equity, property, currency, concentration }, divBen, "ICS Market Risk", showAmount);
        }

        public static void DrawSingRBCWaterfall(string equity, string intRate, string spread, string property, string currency, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Equity", "Interest Rate", "Spread", "Property", "Currency" },
                new[] { equity, intRate, spread, property, currency }, divBen, "Market Risk", showAmount);
        }

        public static void DrawTaiwanRBCWaterfall(string equity, string property, string fixedIncome, string currency, string concentration, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Equity", "Property", "Fixed Income", "Currency", "Concentration" },
                new[] { equity, property, fixedIncome, currency, concentration }, divBen, "Market Risk", showAmount);
        }

        public static void DrawHKRBCWaterfall(string equity, string intRate, string spread, string property, string currency, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Equity", "Interest Rate", "Spread", "Property", "Currency" },
                new[] { equity, intRate, spread, property, currency }, divBen, "Market PCR", showAmount);
        }

        public static void DrawLICATWaterfall(string equity, string property, string intRate, string currency, string credit, string divBen, Chart chart, bool showAmount)
        {
            DrawWaterfall(chart, new[] { "Equity", "Property", "Interest Rate", "Currency", "Credit" },
                new[] { equity, property, intRate, currency, credit }, divBen, "LICAT Asset Risk", showAmount);
        }

        /// <summary>
        /// Draws a waterfall as stacked columns: an invisible "Base" series lifts each bar to where
        /// the one before ended, and each bar has its own series, labelled with its value. The
        /// components go up (or down when negative), the diversification benefit goes down and
        /// the total stands from zero.
        /// </summary>
        private static void DrawWaterfall(Chart chart, string[] names, string[] values, string divBen, string totalName, bool showAmount)
        {
            int nBars = names.Length + 2;
            var barNames = names.Concat(new[] { "Diversification", totalName }).ToArray();
            var from = new double[nBars];
            var to = new double[nBars];
            double running = 0;
            for (int i = 0; i < names.Length; i++)
            {
                from[i] = running;
                running += ParseFigure(values[i]);
                to[i] = running;
            }
            from[nBars - 2] = running;
            running -= ParseFigure(divBen);
            to[nBars - 2] = running;
            from[nBars - 1] = 0;
            to[nBars - 1] = running;

            string fmt = showAmount ? "#,##0.00" : "0.00'%'";

            chart.Series.Clear();
            if (chart.ChartAreas.Count == 0)
                chart.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            ChartArea area = chart.ChartAreas[0];
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisX.Interval = 1;
            area.AxisY.Title = showAmount ? "Amount" : "% of Market Value";

            var baseSeries = NewWaterfallSeries("Base", Color.Transparent);
            chart.Series.Add(baseSeries);
            var barSeries = new Series[nBars];
            for (int b = 0; b < nBars; b++)
            {
                barSeries[b] = NewWaterfallSeries(barNames[b], b == nBars - 1 ? WaterfallTotalColor : b == nBars - 2 ? WaterfallDivBenColor : WaterfallRiskColor);
                chart.Series.Add(barSeries[b]);
            }

            for (int k = 0; k < nBars; k++)
            {
                double lo = Math.Min(from[k], to[k]), hi = Math.Max(from[k], to[k]);
                double baseVal, barVal;
                if (lo >= 0) { baseVal = lo; barVal = hi - lo; }
                else if (hi <= 0) { baseVal = hi; barVal = lo - hi; }
                else { baseVal = lo; barVal = hi; } // crossing zero: the base shows the part below zero

                var basePoint = new DataPoint(k + 1, baseVal) { AxisLabel = barNames[k] };
                if (lo < 0 && hi > 0) basePoint.Color = barSeries[k].Color;
                baseSeries.Points.Add(basePoint);

                for (int b = 0; b < nBars; b++)
                {
                    var p = new DataPoint(k + 1, b == k ? barVal : 0) { AxisLabel = barNames[k] };
                    if (b == k)
                    {
                        p.Label = (to[k] - from[k]).ToString(fmt);
                        if (k >= nBars - 2) p.LabelForeColor = Color.White; // on the dark bars
                    }
                    barSeries[b].Points.Add(p);
                }
            }
        }

        private static Series NewWaterfallSeries(string name, Color color)
        {
            return new Series(name)
            {
                ChartType = SeriesChartType.StackedColumn,
                Color = color,
                IsVisibleInLegend = false,
                Font = new Font("Tahoma", 8),
            };
        }

        /// <summary>
        /// The number in a results box: "12.34%" gives 12.34, "1,234.5" gives 1234.5, an empty or
        /// unreadable box 0.
        /// </summary>
        private static double ParseFigure(string text)
        {
            string s = (text ?? "").Replace("%", "").Trim();
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out double v)) return v;
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out v)) return v;
            return 0;
        }
        #endregion

        #region Charts
        /// <summary>
        /// Builds a new chart, one series per entry of series, with data[series, point] over the
        /// x values (strings are category labels).
        /// </summary>
        /// <param name="title">chart title</param>
        /// <param name="x">the points' x values</param>
        /// <param name="series">series names</param>
        /// <param name="types">each series' chart type (the last one serves the rest)</param>
        /// <param name="data">values, [series, point]</param>
        /// <param name="showLegend">show a legend of the series</param>
        /// <param name="showLabels">label every point</param>
        /// <param name="labelsAsShares">label a point with its x and its share of the series
        /// total (as on a pie) instead of its value; points with an empty x get no label</param>
        public static Chart Draw<T>(string title, T[] x, string[] series, SeriesChartType[] types, double[,] data, bool showLegend, bool showLabels, bool labelsAsShares)
        {
            var chart = new Chart();
            ((System.ComponentModel.ISupportInitialize)chart).BeginInit();
            var area = new ChartArea { Name = "ChartArea1" };
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.Enabled = false;
            chart.ChartAreas.Add(area);
            var legend = new Legend { Name = "Legend1", Enabled = showLegend };
            chart.Legends.Add(legend);
            chart.Titles.Add(title);

            for (int s = 0; s < series.Length; s++)
            {
                var ser = new Series(series[s])
                {
                    ChartType = types[Math.Min(s, types.Length - 1)],
                    IsVisibleInLegend = showLegend,
                    Font = new Font("Tahoma", 8),
                };
                double total = 0;
                for (int k = 0; k < x.Length; k++) total += data[s, k];
                for (int k = 0; k < x.Length; k++)
                {
                    int i = ser.Points.AddXY(x[k], data[s, k]);
                    if (!showLabels) continue;
                    string xs = Convert.ToString(x[k], CultureInfo.CurrentCulture);
                    if (labelsAsShares)
                        ser.Points[i].Label = string.IsNullOrEmpty(xs) || total == 0 ? "" : xs + " " + (data[s, k] / total).ToString("0.0%");
                    else
                        ser.Points[i].Label = data[s, k].ToString("#,##0.##");
                }
                chart.Series.Add(ser);
            }
            ((System.ComponentModel.ISupportInitialize)chart).EndInit();
            return chart;
        }

        /// <summary>
        /// Exports a waterfall chart, as the user chooses, to a PowerPoint slide (a stacked column
        /// chart of the same series, the base series left without colour) or to a picture.
        /// </summary>
        /// <param name="mainForm">the main window, whose "SCR as amount" option sets the value
        /// format</param>
        /// <param name="chart">the waterfall</param>
        /// <param name="tabTitle">the regime's tab title (the slide's category axis title)</param>
        /// <param name="title">slide title and picture file name</param>
        public static void ExportWaterfall(Form1 mainForm, Chart chart, string tabTitle, string title)
        {
            string format = InputPrompt.ShowListBox("Which format to export?", new string[] { "PowerPoint", "Picture" }, "Export Format")[0];
            if (format == null) return;

            if (format == "PowerPoint")
            {
                bool asAmount = mainForm.rdbSCRasAmount.Checked;
                DataTable dt = chart.ToDT2();
                int nPoints = dt.Rows.Count, nSeries = chart.Series.Count;
                var labels = new string[nPoints, nSeries];
                var colours = new List<Color>();
                for (int s = 0; s < nSeries; s++)
                {
                    colours.Add(chart.Series[s].Color);
                    for (int k = 0; k < nPoints && k < chart.Series[s].Points.Count; k++)
                        labels[k, s] = chart.Series[s].Points[k].Label;
                }
                dt.ToPPT(title, tabTitle, asAmount ? "Amount" : "% of Market Value", "General", asAmount ? "#,##0" : "0\"%\"",
                    true, colours, true, labels, Office.XlChartType.xlColumnStacked);
            }
            else
            {
                chart.SaveAsImage(900, 450, title);
            }
        }

        /// <summary>
        /// n colours running evenly through the stop colours, the first and last being the first
        /// and last stops.
        /// </summary>
        public static List<Color> InterpolateColors(List<Color> stopColors, int n)
        {
            var colors = new List<Color>();
            if (stopColors == null || stopColors.Count == 0 || n <= 0) return colors;
            if (stopColors.Count == 1 || n == 1)
            {
                for (int i = 0; i < n; i++) colors.Add(stopColors[0]);
                return colors;
            }
            int segments = stopColors.Count - 1;
            for (int i = 0; i < n; i++)
            {
                double pos = (double)i / (n - 1) * segments;
                int seg = Math.Min((int)pos, segments - 1);
                double t = pos - seg;
                Color a = stopColors[seg], b = stopColors[seg + 1];
                colors.Add(Color.FromArgb(
                    (int)Math.Round(a.A + (b.A - a.A) * t),
                    (int)Math.Round(a.R + (b.R - a.R) * t),
                    (int)Math.Round(a.G + (b.G - a.G) * t),
                    (int)Math.Round(a.B + (b.B - a.B) * t)));
            }
            return colors;
        }
        #endregion
    }
}
