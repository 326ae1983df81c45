// Stand-in for PowerPoint (namespace Microsoft.Office.Interop.PowerPoint). PowerPoint is a host
// program that is not on this machine and there is no COM here. The program's own interop
// declarations (src/Microsoft/Office/Interop/PowerPoint) stay as they are; this file adds the types
// they reference and lack, the Application / Presentation / Slide types that a chart export needs,
// and plain classes behind those interfaces that keep what they are given. When the application is
// made visible, the presentations' slides, charts, series names and values are written to a text
// file in the temp folder (LastShownFile), so a run can see what reached PowerPoint.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum XlAxisGroup
    {
        xlPrimary = 1,
        xlSecondary = 2
    }

    public enum XlAxisType
    {
        xlCategory = 1,
        xlValue = 2
    }

    public enum XlLegendPosition
    {
        xlLegendPositionBottom = -4107
    }

    public interface Collection : IEnumerable
    {
        int Count { get; }
    }

    public class Application
    {
        /// <summary>
        /// The text file written when an application was last made visible.
        /// </summary>
        public static string LastShownFile { get; private set; }

        public Presentations Presentations { get; } = new PresentationList();

        private MsoTriState visible = MsoTriState.msoFalse;
        public MsoTriState Visible
        {
            get => visible;
            set { visible = value; if (value == MsoTriState.msoTrue) Show(); }
        }

        private void Show()
        {
            var sb = new StringBuilder();
            int p = 0;
            foreach (Presentation pres in Presentations)
            {
                sb.AppendLine("Presentation " + ++p);
                foreach (Slide slide in pres.Slides)
                {
                    sb.AppendLine("Slide " + slide.SlideIndex + " (" + slide.Layout + ")");
                    foreach (Shape shape in slide.Shapes)
                        ((ChartObject)shape.Chart).Describe(sb);
                }
            }
            LastShownFile = Path.Combine(Path.GetTempPath(), "PowerPoint-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
            File.WriteAllText(LastShownFile, sb.ToString());
        }
    }

    public class Presentation
    {
        public Slides Slides { get; } = new Slides();
    }

    public class Slides : IEnumerable
    {
        private readonly List<Slide> slides = new List<Slide>();

        public Slide Add(int Index, PpSlideLayout Layout)
        {
            var slide = new Slide(Layout);
            slides.Insert(Math.Min(Math.Max(Index - 1, 0), slides.Count), slide);
            for (int i = 0; i < slides.Count; i++) slides[i].SlideIndex = i + 1;
            return slide;
        }

        public IEnumerator GetEnumerator() => slides.GetEnumerator();
    }

    public class Slide
    {
        public Slide(PpSlideLayout layout) { Layout = layout; }
        public PpSlideLayout Layout { get; }
        public int SlideIndex { get; internal set; }
        public Shapes Shapes { get; } = new ShapeList();
    }

    /// <summary>
    /// What Chart.Axes returns for one axis.
    /// </summary>
    public class Axis
    {
        public bool HasTitle { get; set; }
        public ChartTitle AxisTitle { get; } = new TitleObject();
        public TickLabels TickLabels { get; } = new TickLabels();
    }

    public class TickLabels
    {
        public string NumberFormat { get; set; }
    }

    class PresentationList : Presentations
    {
        private readonly List<Presentation> items = new List<Presentation>();
        public int Count => items.Count;
        /// <summary>
        /// WithWindow is ignored here, while PowerPoint opens a presentation given msoFalse without
        /// a window.
        /// </summary>
        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var p = new Presentation();
            items.Add(p);
            return p;
        }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    class ShapeList : Shapes
    {
        private readonly List<Shape> items = new List<Shape>();
        /// <summary>
        /// Style, position, size and NewLayout are all ignored, and no chart style or layout is
        /// applied, unlike PowerPoint, which places and formats the chart by them.
        /// </summary>
        public Shape AddChart2(int Style = -1, XlChartType Type = (XlChartType)(-1), float Left = -1, float Top = -1, float Width = -1, float Height = -1, bool NewLayout = false)
        {
            var shape = new ShapeObject(new ChartObject(Type));
            items.Add(shape);
            return shape;
        }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    class ShapeObject : Shape
    {
        public ShapeObject(Chart chart) { Chart = chart; }
        public Chart Chart { get; }
    }

    class ChartDataObject : ChartData
    {
        /// <summary>
        /// The workbook exists from the start, while in PowerPoint ChartData.Activate must run
        /// before Workbook can be read.
        /// </summary>
        public object Workbook { get; } = new Excel.Workbook();
    }

    class TitleObject : ChartTitle
    {
        public string Text { get; set; }
    }

    class LegendObject : Legend
    {
        public bool Deleted;
        public XlLegendPosition Position { get; set; }
        public object Delete() { Deleted = true; return null; }
    }

    class FontObject : ChartFont
    {
        public object Color { get; set; }
        public object FontStyle { get; set; }
        public object Name { get; set; }
        public object Size { get; set; }
    }

    class BorderObject : ChartBorder
    {
        public object Color { get; set; }
        public object LineStyle { get; set; }
    }

    class InteriorObject : Interior
    {
        public object Color { get; set; }
    }

    class FormatObject : ChartFormat
    {
        public MsoAutoShapeType AutoShapeType { get; set; }
    }

    class DataLabelObject : DataLabel
    {
        /// <summary>
        /// Select does nothing and gives null here, while PowerPoint selects the label.
        /// </summary>
        public object Select() => null;
        public ChartFont Font { get; } = new FontObject();
        public string Text { get; set; }
        public ChartFormat Format { get; } = new FormatObject();
        public double Width { get; set; }
    }

    class PointObject : Point
    {
        public DataLabel DataLabel { get; } = new DataLabelObject();
        public bool HasDataLabel { get; set; }
    }

    class SeriesObject : Series
    {
        public XlAxisGroup AxisGroup { get; set; } = XlAxisGroup.xlPrimary;
        public ChartBorder Border { get; } = new BorderObject();
        public Interior Interior { get; } = new InteriorObject();
        public string Name { get; set; }
        public XlChartType ChartType { get; set; }
        public List<object> Values = new List<object>();
        public List<PointObject> PointList = new List<PointObject>();

        /// <summary>
        /// Points(i) is point i (from 1).
        /// </summary>
        public object Points(object Index) => PointList[Convert.ToInt32(Index) - 1];
    }

    class ChartObject : Chart
    {
        private readonly XlChartType type;
        private readonly List<SeriesObject> series = new List<SeriesObject>();
        private readonly Dictionary<(XlAxisType, XlAxisGroup), Axis> axes = new Dictionary<(XlAxisType, XlAxisGroup), Axis>();
        private readonly LegendObject legend = new LegendObject();
        private List<object> categories = new List<object>();

        public ChartObject(XlChartType type) { this.type = type; }

        public ChartData ChartData { get; } = new ChartDataObject();
        public ChartTitle ChartTitle { get; } = new TitleObject();
        public bool HasLegend { get; set; }
        public bool HasTitle { get; set; }
        public Legend Legend => legend;

        public object Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            var key = ((XlAxisType)Convert.ToInt32(Type), AxisGroup);
            if (!axes.TryGetValue(key, out Axis axis)) axes[key] = axis = new Axis();
            return axis;
        }

        public object SeriesCollection(object Index) => series[Convert.ToInt32(Index) - 1];

        /// <summary>
        /// Reads the series from the data sheet: a range such as "Sheet1!$A$1:$D$12", plotted by
        /// columns (xlColumns): the first row holds the series names and the first column the
        /// categories.
        /// </summary>
        public void SetSourceData(string Source, object PlotBy)
        {
            // PlotBy is ignored and the range is always read by columns, unlike PowerPoint, which
            // takes each row as a series when given xlRows.
            Match m = Regex.Match(Source, @"^(?:'?([^'!]+)'?!)?\$?([A-Z]+)\$?(\d+):\$?([A-Z]+)\$?(\d+)$");
            if (!m.Success) throw new ArgumentException("Invalid range: " + Source);
            var wb = (Excel.Workbook)ChartData.Workbook;
            Excel.Worksheet ws = m.Groups[1].Success ? wb.Worksheets[m.Groups[1].Value] : wb.Worksheets[1];
            int r1 = int.Parse(m.Groups[3].Value), c1 = ColumnNumber(m.Groups[2].Value);
            int r2 = int.Parse(m.Groups[5].Value), c2 = ColumnNumber(m.Groups[4].Value);
            object Cell(int i, int j) => ws.Cells[r1 + i, c1 + j].Value;
            int nAlong = r2 - r1, nAcross = c2 - c1;

            categories = Enumerable.Range(1, nAlong).Select(i => Cell(i, 0)).ToList();
            series.Clear();
            for (int j = 1; j <= nAcross; j++)
            {
                var s = new SeriesObject { Name = Convert.ToString(Cell(0, j)), ChartType = type };
                for (int i = 1; i <= nAlong; i++)
                {
                    s.Values.Add(Cell(i, j));
                    s.PointList.Add(new PointObject());
                }
                series.Add(s);
            }
        }

        private static int ColumnNumber(string letters) => letters.Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);

        internal void Describe(StringBuilder sb)
        {
            sb.AppendLine("Chart " + type + (HasTitle ? ": " + ChartTitle.Text : ""));
            foreach (var a in axes)
                sb.AppendLine("Axis " + a.Key.Item1 + " (" + a.Key.Item2 + "): " + (a.Value.HasTitle ? a.Value.AxisTitle.Text : "") + " [" + a.Value.TickLabels.NumberFormat + "]");
            sb.AppendLine("Categories: " + string.Join("; ", categories));
            foreach (var s in series)
            {
                sb.AppendLine("Series " + s.Name + " (" + s.ChartType + ", " + s.AxisGroup + "): " + string.Join("; ", s.Values));
                if (s.PointList.Any(p => p.HasDataLabel))
                    sb.AppendLine("  Labels: " + string.Join("; ", s.PointList.Select(p => p.HasDataLabel ? p.DataLabel.Text : "")));
            }
            sb.AppendLine("Legend: " + (HasLegend && !legend.Deleted ? legend.Position.ToString() : "none"));
        }
    }
}
