using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Excel = Microsoft.Office.Interop.Excel;

namespace CyraRia
{
    public static partial class Extensions
    {
        /// <summary>
        /// Puts the table into a chart on a new PowerPoint slide: the first column holds the
        /// categories (or X values) and each further column a series (plotBy xlColumns), with the
        /// title, axis titles and number formats given. showLabels labels every point, with
        /// labels[point, series] where given, else the value in labelFmt. chartLayout 3 (areas with
        /// a line, as the optimiser's allocation chart) puts the last series on the secondary axis
        /// as a line; 0 and 2 (an XY chart whose series keep their own x values) leave all on the
        /// primary axis. customColours (a list of colours) colours the series when
        /// useCustomColours is set.
        /// </summary>
        public static void ToPPT(this DataTable dt, string title, string xTitle, string yTitle, string xFmt, string yFmt,
            bool useCustomColours = false, object customColours = null, bool showLabels = false, string[,] labels = null,
            XlChartType chartType = XlChartType.xlColumnClustered, string labelFmt = null, int chartLayout = 0,
            PowerPoint.PpSlideLayout layout = PowerPoint.PpSlideLayout.ppLayoutBlank, Excel.XlRowCol plotBy = Excel.XlRowCol.xlColumns)
        {
            var app = new PowerPoint.Application();
            PowerPoint.Presentation pres = app.Presentations.Add(MsoTriState.msoTrue);
            PowerPoint.Slide slide = pres.Slides.Add(1, layout);
            PowerPoint.Chart chart = slide.Shapes.AddChart2(-1, chartType, 30, 30, 900, 480, false).Chart;

            // the chart's data sheet
            Excel.Worksheet ws = ((Excel.Workbook)chart.ChartData.Workbook).Worksheets[1];
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                ws.Cells[1, c + 1].Value = dt.Columns[c].ColumnName;
                for (int r = 0; r < dt.Rows.Count; r++)
                    ws.Cells[r + 2, c + 1].Value = dt.Rows[r][c];
            }
            string lastCol = "";
            for (int n = dt.Columns.Count; n > 0; n = (n - 1) / 26)
                lastCol = (char)('A' + (n - 1) % 26) + lastCol;
            chart.SetSourceData(ws.Name + "!$A$1:$" + lastCol + "$" + (dt.Rows.Count + 1), plotBy);

            chart.HasTitle = true;
            chart.ChartTitle.Text = title;
            var xAxis = (PowerPoint.Axis)chart.Axes(PowerPoint.XlAxisType.xlCategory);
            xAxis.HasTitle = true;
            xAxis.AxisTitle.Text = xTitle;
            xAxis.TickLabels.NumberFormat = xFmt;
            var yAxis = (PowerPoint.Axis)chart.Axes(PowerPoint.XlAxisType.xlValue);
            yAxis.HasTitle = true;
            yAxis.AxisTitle.Text = yTitle;
            yAxis.TickLabels.NumberFormat = yFmt;

            int nSeries = dt.Columns.Count - 1;
            int nPoints = dt.Rows.Count;
            var colours = useCustomColours ? customColours as IList<Color> : null;
            for (int j = 0; j < nSeries; j++)
            {
                var s = (PowerPoint.Series)chart.SeriesCollection(j + 1);
                if (chartLayout == 3 && j == nSeries - 1)
                {
                    s.AxisGroup = PowerPoint.XlAxisGroup.xlSecondary;
                    s.ChartType = XlChartType.xlLine;
                }
                if (colours != null && j < colours.Count)
                {
                    s.Interior.Color = ColorTranslator.ToOle(colours[j]);
                    s.Border.Color = ColorTranslator.ToOle(colours[j]);
                }
                if (!showLabels) continue;
                for (int i = 0; i < nPoints; i++)
                {
                    var p = (PowerPoint.Point)s.Points(i + 1);
                    p.HasDataLabel = true;
                    object v = dt.Rows[i][j + 1];
                    p.DataLabel.Text = labels != null && i < labels.GetLength(0) && j < labels.GetLength(1) ? labels[i, j]
                        : v is double d ? d.ToString(labelFmt) : Convert.ToString(v);
                }
            }

            chart.HasLegend = nSeries > 1;
            if (chart.HasLegend)
                chart.Legend.Position = PowerPoint.XlLegendPosition.xlLegendPositionBottom;

            app.Visible = MsoTriState.msoTrue;
        }
    }
}
