// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: the chart's elements (series, points, areas, axes, grids, legends, titles) and the
// hit-test and tooltip types. Values that change nothing in the plain drawing are only kept.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting.Data;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A data series: its points and how they are drawn.</summary>
    public class Series : ChartNamedElement
    {
        internal static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 8f);

        private SeriesChartType _chartType = SeriesChartType.Column;
        private Color _color = Color.Empty;
        private string _chartArea = "";
        private string _legend = "";
        private readonly Dictionary<string, string> _custom = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public DataPointCollection Points { get; }

        public SeriesChartType ChartType
        {
            get { return _chartType; }
            set { _chartType = value; Changed(); }
        }

        /// <summary>Name of the chart area the series is drawn in ("" = the first).</summary>
        public string ChartArea
        {
            get { return _chartArea; }
            set { _chartArea = value ?? ""; Changed(); }
        }

        /// <summary>Name of the legend that lists the series ("" = the first).</summary>
        public string Legend
        {
            get { return _legend; }
            set { _legend = value ?? ""; Changed(); }
        }

        /// <summary>Colour of the series; Color.Empty takes the next palette colour.</summary>
        public Color Color
        {
            get { return _color; }
            set { _color = value; Changed(); }
        }

        public int YValuesPerPoint { get; set; } = 1;

        /// <summary>Places the points by their index (1, 2, ...) instead of their X values.</summary>
        public bool IsXValueIndexed { get; set; }

        public bool IsVisibleInLegend { get; set; } = true;

        public bool IsValueShownAsLabel { get; set; }

        public Font Font { get; set; } = DefaultFont;

        public GradientStyle BackGradientStyle { get; set; }

        public ChartValueType XValueType { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        public int BorderWidth { get; set; } = 1;

        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;

        public AxisType YAxisType { get; set; }

        /// <summary>Custom properties such as "PointWidth" (a column's share of its slot, 0-1).</summary>
        public string this[string name]
        {
            get { string v; return _custom.TryGetValue(name, out v) ? v : null; }
            set
            {
                if (value == null) _custom.Remove(name); else _custom[name] = value;
                Changed();
            }
        }

        /// <summary>Sorts the points by "X", "Y" (or "Y2", "Y3", ...) or "AxisLabel".</summary>
        public void Sort(PointSortOrder pointSortOrder, string sortBy)
        {
            string key = (sortBy ?? "Y").Trim();
            Comparison<DataPoint> cmp;
            if (key.Equals("X", StringComparison.OrdinalIgnoreCase))
                cmp = (a, b) => a.XValue.CompareTo(b.XValue);
            else if (key.Equals("AxisLabel", StringComparison.OrdinalIgnoreCase))
                cmp = (a, b) => string.Compare(a.AxisLabel, b.AxisLabel, StringComparison.CurrentCulture);
            else if (key.StartsWith("Y", StringComparison.OrdinalIgnoreCase))
            {
                int yi = 0;
                if (key.Length > 1 && (!int.TryParse(key.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out yi) || yi < 1))
                    throw new ArgumentException("Unknown sort key '" + sortBy + "'.", nameof(sortBy));
                if (key.Length > 1) yi--;
                cmp = (a, b) => PointValues.Y(a, yi).CompareTo(PointValues.Y(b, yi));
            }
            else
                throw new ArgumentException("Unknown sort key '" + sortBy + "'.", nameof(sortBy));

            // A stable sort, so equal keys keep their order.
            var ordered = new List<DataPoint>(Points);
            var indexed = new List<KeyValuePair<int, DataPoint>>();
            for (int i = 0; i < ordered.Count; i++)
                indexed.Add(new KeyValuePair<int, DataPoint>(i, ordered[i]));
            indexed.Sort((a, b) =>
            {
                int c = cmp(a.Value, b.Value);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            ordered.Clear();
            foreach (var kv in indexed)
                ordered.Add(kv.Value);
            Points.Reorder(ordered);
        }

        internal string CustomProperty(string name)
        {
            string v;
            return _custom.TryGetValue(name, out v) ? v : null;
        }
    }

    /// <summary>One point of a series: an X value, its Y values and how it is labelled.</summary>
    public class DataPoint
    {
        private Font _font;
        private double[] _yValues;

        internal Series Series;

        public DataPoint()
        {
            _yValues = new double[1];
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            _yValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues
        {
            get { return _yValues; }
            set { _yValues = value ?? new double[1]; }
        }

        /// <summary>Text shown on the category axis at this point.</summary>
        public string AxisLabel { get; set; } = "";

        /// <summary>Text drawn at the point.</summary>
        public string Label { get; set; } = "";

        /// <summary>Colour of the point; Color.Empty takes the series' colour.</summary>
        public Color Color { get; set; } = Color.Empty;

        /// <summary>An empty point is not drawn (a gap in lines).</summary>
        public bool IsEmpty { get; set; }

        public Font Font
        {
            get { return _font ?? (Series != null ? Series.Font : Series.DefaultFont); }
            set { _font = value; }
        }

        public Color LabelForeColor { get; set; } = Color.Empty;

        /// <summary>Angle of the label text in degrees.</summary>
        public int LabelAngle { get; set; }

        /// <summary>Sets the X value and the Y values. A non-numeric X value becomes the axis label.</summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            double x;
            if (PointValues.TryToDouble(xValue, out x))
                XValue = x;
            else
            {
                XValue = 0;
                AxisLabel = Convert.ToString(xValue, CultureInfo.CurrentCulture) ?? "";
            }
            if (yValue == null || yValue.Length == 0)
                throw new ArgumentException("At least one Y value is needed.", nameof(yValue));
            var ys = new double[Math.Max(yValue.Length, Series != null ? Series.YValuesPerPoint : 1)];
            for (int i = 0; i < yValue.Length; i++)
            {
                double y;
                if (!PointValues.TryToDouble(yValue[i], out y))
                    throw new ArgumentException("Y values must be numbers or dates.", nameof(yValue));
                ys[i] = y;
            }
            _yValues = ys;
            Series?.Changed();
        }
    }

    /// <summary>A plotting area with its axes.</summary>
    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        /// <summary>The secondary (right-hand) Y axis.</summary>
        public Axis AxisY2 { get; }

        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.NotSet;
    }

    /// <summary>An axis of a chart area. NaN Minimum/Maximum and a 0 Interval mean "from the data".</summary>
    public class Axis
    {
        private readonly ChartArea _area;
        private double _minimum = double.NaN;
        private double _maximum = double.NaN;
        private double _interval;
        private string _title = "";

        internal Axis(ChartArea area)
        {
            _area = area;
            MajorGrid = new Grid(area, true);
            MinorGrid = new Grid(area, false);
        }

        public string Title
        {
            get { return _title; }
            set { _title = value ?? ""; _area.Changed(); }
        }

        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; _area.Changed(); }
        }

        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; _area.Changed(); }
        }

        public double Interval
        {
            get { return _interval; }
            set { _interval = value; _area.Changed(); }
        }

        public Grid MajorGrid { get; }

        public Grid MinorGrid { get; }

        public Color LineColor { get; set; } = Color.Black;

        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;

        public IntervalAutoMode IntervalAutoMode { get; set; } = IntervalAutoMode.FixedCount;
    }

    /// <summary>The major or minor grid lines of an axis.</summary>
    public class Grid
    {
        private readonly ChartArea _area;
        private bool _enabled;

        internal Grid(ChartArea area, bool enabled)
        {
            _area = area;
            _enabled = enabled;
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; _area.Changed(); }
        }

        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>A legend listing the series (or, for pies, the points) that it is given.</summary>
    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;

        /// <summary>Kept; the plain drawing puts the legend at the chart's right edge.</summary>
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    /// <summary>A title drawn at the top of the chart.</summary>
    public class Title : ChartNamedElement
    {
        private string _text = "";

        public Title() { }

        public Title(string text)
        {
            _text = text ?? "";
        }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; Changed(); }
        }

        public Font Font { get; set; } = DefaultFont;

        internal static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 9.5f, FontStyle.Bold);
    }

    /// <summary>What Chart.HitTest found at a position.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; } = ChartElementType.Nothing;

        public Series Series { get; internal set; }

        /// <summary>Index of the point in its series, or -1.</summary>
        public int PointIndex { get; internal set; } = -1;
    }

    /// <summary>Arguments of Chart.GetToolTipText: set Text to the tooltip to show.</summary>
    public class ToolTipEventArgs : EventArgs
    {
        internal ToolTipEventArgs(HitTestResult result)
        {
            Text = "";
            HitTestResult = result;
        }

        public string Text { get; set; }

        public HitTestResult HitTestResult { get; }
    }
}
