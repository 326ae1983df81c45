using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    /// <summary>
    /// Chart helpers: saving a chart as a picture, tidying a column chart and turning a chart's
    /// series into a table (for PowerPoint).
    /// </summary>
    public static partial class Extensions
    {
        /// <summary>
        /// Asks where to save the chart and saves it there as a PNG picture of w by h pixels.
        /// </summary>
        /// <param name="fileName">the file name the dialog offers</param>
        public static void SaveAsImage(this Chart chart, int w, int h, string fileName = null)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = "Save Chart As Picture";
                dlg.Filter = "PNG Image (*.png)|*.png";
                dlg.DefaultExt = "png";
                dlg.AddExtension = true;
                if (!string.IsNullOrEmpty(fileName))
                    dlg.FileName = new string(fileName.Select(c => System.IO.Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                if (dlg.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dlg.FileName)) return;

                // The chart is drawn at the size asked for, then put back as it was.
                DockStyle dock = chart.Dock;
                Size size = chart.Size;
                try
                {
                    chart.Dock = DockStyle.None;
                    chart.Size = new Size(w, h);
                    chart.SaveImage(dlg.FileName, ChartImageFormat.Png);
                }
                finally
                {
                    chart.Size = size;
                    chart.Dock = dock;
                }
            }
        }

        /// <summary>
        /// Tidies a column chart with many columns: at most about 20 category labels along the x
        /// axis and columns of 80% of their slot with a thin border.
        /// </summary>
        public static void BeautifyColumn(this Chart chart)
        {
            int nPoints = chart.Series.Cast<Series>().Select(s => s.Points.Count).DefaultIfEmpty(0).Max();
            if (chart.ChartAreas.Count > 0)
                chart.ChartAreas[0].AxisX.Interval = Math.Max(1, (int)Math.Ceiling(nPoints / 20.0));
            foreach (Series s in chart.Series)
            {
                s["PointWidth"] = "0.8";
                s.BorderWidth = 1;
            }
        }

        /// <summary>
        /// The chart's series as a table.
        /// isSeriesPos0 false: one row per point, the points' x values in column "X Value", then
        /// one column per series (series with x values of their own take rows of their own).
        /// isSeriesPos0 true: one row per series, its name in column "Series", then one column
        /// per point (headed by the point's x value).
        /// </summary>
        /// <param name="colIndexes">the series to take (by index); all when null</param>
        public static DataTable ToDT(this Chart chart, bool isSeriesPos0 = false, int[] colIndexes = null)
        {
            return ChartTable(chart, isSeriesPos0, SelectSeries(chart, colIndexes), false, true);
        }

        /// <summary>
        /// As ToDT, keyed by the points' category labels (AxisLabel) in column "Label" instead of
        /// their x values.
        /// </summary>
        /// <param name="withXValues">also give the x values, in column "X Value" after the
        /// labels</param>
        /// <param name="seriesIndex">take only this series; -1 takes those in colIndexes (all when
        /// null)</param>
        public static DataTable ToDT2(this Chart chart, bool isSeriesPos0 = false, bool withXValues = false, int seriesIndex = -1, int[] colIndexes = null)
        {
            var series = seriesIndex >= 0 ? new[] { chart.Series[seriesIndex] } : SelectSeries(chart, colIndexes);
            return ChartTable(chart, isSeriesPos0, series, true, withXValues);
        }

        /// <summary>
        /// The labels of the series' points, in point order ("" where a point has none).
        /// </summary>
        public static string[] GetSeriesLabels(this Chart chart, int seriesIndex)
        {
            return chart.Series[seriesIndex].Points.Select(p => p.Label ?? "").ToArray();
        }

        private static Series[] SelectSeries(Chart chart, int[] colIndexes)
        {
            return colIndexes == null ? chart.Series.ToArray() : colIndexes.Select(i => chart.Series[i]).ToArray();
        }

        private static DataTable ChartTable(Chart chart, bool isSeriesPos0, Series[] series, bool withLabels, bool withXValues)
        {
            int nPoints = series.Select(s => s.Points.Count).DefaultIfEmpty(0).Max();
            // the points' x values and labels, from the first series that has the point
            var xs = new double[nPoints];
            var labels = new string[nPoints];
            for (int k = 0; k < nPoints; k++)
            {
                DataPoint p = series.First(s => s.Points.Count > k).Points[k];
                xs[k] = p.XValue;
                labels[k] = p.AxisLabel ?? "";
            }

            var dt = new DataTable();
            if (!isSeriesPos0)
            {
                if (withLabels) dt.Columns.Add("Label", typeof(string));
                if (withXValues) dt.Columns.Add("X Value", typeof(double));
                for (int s = 0; s < series.Length; s++)
                    dt.Columns.Add(UniqueColumnName(dt, series[s].Name), typeof(double));
                // series whose x values differ (the frontiers of an XY chart) each take rows of
                // their own, the other series' cells left empty, so that each keeps its x values
                bool ownRows = withXValues && series.Any(s => s.Points.Where((p, k) => p.XValue != xs[k]).Any());
                var rows = ownRows ? series.SelectMany((s, i) => Enumerable.Range(0, s.Points.Count).Select(k => (i, k)))
                    : Enumerable.Range(0, nPoints).Select(k => (-1, k));
                foreach (var (only, k) in rows)
                {
                    DataRow dr = dt.NewRow();
                    int c = 0;
                    if (withLabels) dr[c++] = only < 0 ? labels[k] : series[only].Points[k].AxisLabel ?? "";
                    if (withXValues) dr[c++] = only < 0 ? xs[k] : series[only].Points[k].XValue;
                    for (int s = 0; s < series.Length; s++)
                        dr[c++] = only < 0 || only == s ? PointValue(series[s], k) : DBNull.Value;
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                dt.Columns.Add("Series", typeof(string));
                for (int k = 0; k < nPoints; k++)
                    dt.Columns.Add(UniqueColumnName(dt, withLabels ? labels[k] : xs[k].ToString(CultureInfo.InvariantCulture)), typeof(double));
                for (int s = 0; s < series.Length; s++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = series[s].Name;
                    for (int k = 0; k < nPoints; k++)
                        dr[k + 1] = PointValue(series[s], k);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        private static object PointValue(Series s, int k)
        {
            if (k >= s.Points.Count || s.Points[k].IsEmpty || s.Points[k].YValues.Length == 0) return DBNull.Value;
            return s.Points[k].YValues[0];
        }

        private static string UniqueColumnName(DataTable dt, string name)
        {
            if (string.IsNullOrEmpty(name)) name = "Column" + dt.Columns.Count;
            string unique = name;
            for (int i = 2; dt.Columns.Contains(unique); i++)
                unique = name + " (" + i + ")";
            return unique;
        }
    }
}
