// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: namespace ...Charting.ChartTypes (one file of the program imports it), which here holds
// the stand-in's drawing: titles, legend, axes, columns/bars (plain and stacked), lines, splines,
// points, stacked areas, pies, and the layout that HitTest reads.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting.Data;
using System.Windows.Forms.DataVisualization.Charting.Utilities;

namespace System.Windows.Forms.DataVisualization.Charting.ChartTypes
{
    /// <summary>Something drawn that HitTest can find.</summary>
    internal sealed class HitRegion
    {
        internal RectangleF Rect;
        internal GraphicsPath Path;
        internal ChartElementType Type;
        internal Series Series;
        internal int PointIndex = -1;

        internal bool Contains(PointF p) => Path != null ? Path.IsVisible(p) : Rect.Contains(p);
    }

    /// <summary>Where the last drawing put everything.</summary>
    internal sealed class ChartLayout
    {
        internal Size Size;
        internal readonly List<HitRegion> Regions = new List<HitRegion>();

        internal HitTestResult HitTest(int x, int y)
        {
            var p = new PointF(x, y);
            for (int i = Regions.Count - 1; i >= 0; i--)
            {
                var r = Regions[i];
                if (r.Contains(p))
                    return new HitTestResult { ChartElementType = r.Type, Series = r.Series, PointIndex = r.PointIndex };
            }
            return new HitTestResult();
        }
    }

    /// <summary>Draws a chart with GDI+.</summary>
    internal static class ChartRenderer
    {
        /// <summary>
        /// A series without its own colour takes one of these colours by its index, and
        /// Chart.Palette is never read. The library instead picks colours from the chart's Palette,
        /// which is BrightPastel by default.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.Firebrick, Color.SeaGreen, Color.SlateGray,
            Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.IndianRed, Color.RoyalBlue,
            Color.OliveDrab, Color.Sienna, Color.CadetBlue, Color.Orchid, Color.DarkKhaki,
        };

        internal static readonly Font AxisFont = new Font(FontFamily.GenericSansSerif, 8f);
        internal static readonly Font AxisTitleFont = new Font(FontFamily.GenericSansSerif, 8.5f);
        private static readonly Font LegendFont = new Font(FontFamily.GenericSansSerif, 8f);

        // ---------------------------------------------------------------- whole chart

        internal static ChartLayout Render(Chart chart, Graphics g, Rectangle bounds, Color background)
        {
            var layout = new ChartLayout { Size = bounds.Size };
            var state = g.Save();
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (background.A > 0)
                    using (var b = new SolidBrush(background))
                        g.FillRectangle(b, bounds);
                if (bounds.Width < 20 || bounds.Height < 20 || chart.ChartAreas.Count == 0)
                    return layout;

                RectangleF rest = new RectangleF(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);
                rest = DrawTitles(chart, g, rest);
                rest = DrawLegend(chart, g, rest);

                var areas = chart.ChartAreas.ToList();
                float h = rest.Height / areas.Count;
                for (int a = 0; a < areas.Count; a++)
                {
                    var area = areas[a];
                    var list = chart.Series.Where(s => AreaOf(chart, s) == area).ToList();
                    var rect = new RectangleF(rest.X, rest.Y + a * h, rest.Width, h);
                    if (rect.Width < 20 || rect.Height < 20) continue;
                    if (list.Any(s => IsPie(s.ChartType)))
                        DrawPie(chart, g, rect, list.First(s => IsPie(s.ChartType)), layout);
                    else
                        new AreaPainter(chart, area, list, g, rect, layout).Draw();
                }
            }
            finally
            {
                g.Restore(state);
            }
            return layout;
        }

        internal static ChartArea AreaOf(Chart chart, Series s)
        {
            return chart.ChartAreas.FindByName(s.ChartArea) ?? (chart.ChartAreas.Count > 0 ? chart.ChartAreas[0] : null);
        }

        /// <summary>
        /// Only Pie, Column, StackedColumn, Bar, Line, Spline, Point and StackedArea series get
        /// their points drawn in this stub. Other types, such as Area, StackedBar or Doughnut, draw
        /// nothing here, though the library draws them.
        /// </summary>
        internal static bool IsPie(SeriesChartType t) => t == SeriesChartType.Pie;

        internal static bool IsBar(SeriesChartType t) => t == SeriesChartType.Bar;

        internal static bool IsColumnLike(SeriesChartType t) =>
            t == SeriesChartType.Column || t == SeriesChartType.StackedColumn || IsBar(t);

        internal static bool IsStacked(SeriesChartType t) =>
            t == SeriesChartType.StackedColumn || t == SeriesChartType.StackedArea;

        internal static bool IsArea(SeriesChartType t) => t == SeriesChartType.StackedArea;

        internal static Color SeriesColor(Chart chart, Series s)
        {
            if (!s.Color.IsEmpty) return s.Color;
            int i = chart.Series.IndexOf(s);
            return Palette[Math.Max(0, i) % Palette.Length];
        }

        internal static Color PointColor(Chart chart, Series s, DataPoint p, int index)
        {
            if (!p.Color.IsEmpty) return p.Color;
            if (IsPie(s.ChartType)) return Palette[index % Palette.Length];
            return SeriesColor(chart, s);
        }

        private static RectangleF DrawTitles(Chart chart, Graphics g, RectangleF rest)
        {
            foreach (var t in chart.Titles)
            {
                if (string.IsNullOrEmpty(t.Text)) continue;
                // Every title is stacked at the top, centred and in black. Title.Docking,
                // Alignment and ForeColor are ignored here, though the library honours them.
                var font = t.Font ?? Title.DefaultFont;
                var size = g.MeasureString(t.Text, font, (int)rest.Width);
                var r = new RectangleF(rest.X, rest.Y, rest.Width, size.Height);
                using (var sf = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(t.Text, font, Brushes.Black, r, sf);
                rest.Y += size.Height + 3;
                rest.Height -= size.Height + 3;
            }
            return rest;
        }

        // ---------------------------------------------------------------- legend

        private sealed class LegendEntry
        {
            internal string Text;
            internal Color Color;
            internal bool AsLine;
        }

        private static List<LegendEntry> LegendEntries(Chart chart)
        {
            var entries = new List<LegendEntry>();
            if (chart.Legends.Count == 0) return entries;
            foreach (var legend in chart.Legends)
            {
                if (!legend.Enabled) continue;
                foreach (var s in chart.Series)
                {
                    var home = chart.Legends.FindByName(s.Legend) ?? chart.Legends[0];
                    if (home != legend || !s.IsVisibleInLegend) continue;
                    if (IsPie(s.ChartType))
                    {
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            var p = s.Points[i];
                            string text = !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel
                                : p.XValue != 0 ? p.XValue.ToString(CultureInfo.CurrentCulture)
                                : (i + 1).ToString(CultureInfo.CurrentCulture);
                            entries.Add(new LegendEntry { Text = text, Color = PointColor(chart, s, p, i) });
                        }
                    }
                    else
                    {
                        var t = s.ChartType;
                        // The entry text is always the series name, and Series.LegendText is not
                        // read. In the library a set LegendText replaces the name.
                        entries.Add(new LegendEntry
                        {
                            Text = s.Name,
                            Color = SeriesColor(chart, s),
                            AsLine = t == SeriesChartType.Line || t == SeriesChartType.Spline,
                        });
                    }
                }
            }
            return entries;
        }

        private static RectangleF DrawLegend(Chart chart, Graphics g, RectangleF rest)
        {
            var entries = LegendEntries(chart);
            if (entries.Count == 0) return rest;
            float maxText = entries.Max(e => g.MeasureString(e.Text, LegendFont).Width);
            float width = Math.Min(maxText + 30, rest.Width * 0.4f);
            if (width < 40) return rest;
            float row = LegendFont.GetHeight(g) + 4;
            int fits = Math.Max(1, (int)((rest.Height - 6) / row));
            int shown = Math.Min(fits, entries.Count);
            // The legend box always sits at the top right, whatever Legend.Docking says, unlike
            // the library. Entries beyond the rows that fit are left out.
            var box = new RectangleF(rest.Right - width, rest.Y, width, shown * row + 6);
            using (var pen = new Pen(Color.FromArgb(200, 200, 200)))
                g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
            using (var sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                for (int i = 0; i < shown; i++)
                {
                    var e = entries[i];
                    float y = box.Y + 3 + i * row;
                    var swatch = new RectangleF(box.X + 5, y + row / 2 - 4, 14, 8);
                    if (e.AsLine)
                        using (var pen = new Pen(e.Color, 2))
                            g.DrawLine(pen, swatch.Left, swatch.Top + 4, swatch.Right, swatch.Top + 4);
                    else if (e.Color.A > 0)
                        using (var b = new SolidBrush(e.Color))
                            g.FillRectangle(b, swatch);
                    else
                        using (var pen = new Pen(Color.Silver))
                            g.DrawRectangle(pen, swatch.X, swatch.Y, swatch.Width, swatch.Height);
                    var textRect = new RectangleF(box.X + 23, y + 1, box.Width - 26, row);
                    g.DrawString(e.Text, LegendFont, Brushes.Black, textRect, sf);
                }
            }
            rest.Width -= width + 4;
            return rest;
        }

        // ---------------------------------------------------------------- labels

        /// <summary>The text drawn at a point: its Label, else its value when values are shown.</summary>
        internal static string PointLabel(Series s, int index)
        {
            var p = s.Points[index];
            // A Label is drawn as literal text in this stub. The library replaces keywords in it,
            // such as #VALY or #PERCENT, with the point's values.
            if (!string.IsNullOrEmpty(p.Label)) return p.Label;
            // The value is written with the current culture's default format, and
            // Series.LabelFormat is not applied, unlike in the library.
            if (s.IsValueShownAsLabel) return PointValues.Y(p, 0).ToString(CultureInfo.CurrentCulture);
            return "";
        }

        internal static void DrawLabel(Graphics g, string text, DataPoint p, PointF anchor, StringAlignment hAlign, StringAlignment vAlign)
        {
            if (string.IsNullOrEmpty(text)) return;
            Color color = p.LabelForeColor.IsEmpty ? Color.Black : p.LabelForeColor;
            var state = g.Save();
            using (var brush = new SolidBrush(color))
            using (var sf = new StringFormat { Alignment = hAlign, LineAlignment = vAlign })
            {
                g.TranslateTransform(anchor.X, anchor.Y);
                if (p.LabelAngle != 0) g.RotateTransform(-p.LabelAngle);
                g.DrawString(text, p.Font, brush, 0, 0, sf);
            }
            g.Restore(state);
        }

        internal static Pen MakePen(Color color, float width, ChartDashStyle style)
        {
            var pen = new Pen(color, Math.Max(1f, width));
            // Only Dash is mapped, so Dot, DashDot and DashDotDot lines come out solid here. The
            // library draws each of those patterns.
            if (style == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
            return pen;
        }

        // ---------------------------------------------------------------- pie

        private static void DrawPie(Chart chart, Graphics g, RectangleF rect, Series s, ChartLayout layout)
        {
            var legendShown = chart.Legends.Any(l => l.Enabled) && s.IsVisibleInLegend;
            float d = Math.Min(rect.Width, rect.Height) - 16;
            if (d < 10) return;
            var pie = new RectangleF(rect.X + (rect.Width - d) / 2, rect.Y + (rect.Height - d) / 2, d, d);

            double total = 0;
            foreach (var p in s.Points)
                if (!p.IsEmpty) total += Math.Abs(PointValues.Y(p, 0));
            if (total <= 0) return;

            float start = -90f;
            var labels = new List<Tuple<string, DataPoint, PointF>>();
            for (int i = 0; i < s.Points.Count; i++)
            {
                var p = s.Points[i];
                if (p.IsEmpty) continue;
                float sweep = (float)(Math.Abs(PointValues.Y(p, 0)) / total * 360.0);
                if (sweep <= 0) continue;
                var path = new GraphicsPath();
                if (sweep >= 359.99f) path.AddEllipse(pie);
                else path.AddPie(pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                using (var b = new SolidBrush(PointColor(chart, s, p, i)))
                    g.FillPath(b, path);
                using (var pen = new Pen(Color.White, 1.5f))
                    g.DrawPath(pen, path);
                layout.Regions.Add(new HitRegion { Path = path, Rect = pie, Type = ChartElementType.DataPoint, Series = s, PointIndex = i });

                string text = PointLabel(s, i);
                if (text.Length == 0 && !legendShown) text = p.AxisLabel;
                if (text.Length > 0)
                {
                    double mid = (start + sweep / 2) * Math.PI / 180.0;
                    float r = d * 0.32f;
                    var at = new PointF(pie.X + d / 2 + (float)(Math.Cos(mid) * r), pie.Y + d / 2 + (float)(Math.Sin(mid) * r));
                    labels.Add(Tuple.Create(text, p, at));
                }
                start += sweep;
            }
            foreach (var l in labels)
                DrawLabel(g, l.Item1, l.Item2, l.Item3, StringAlignment.Center, StringAlignment.Center);
        }
    }

    /// <summary>Draws one chart area with axes: columns, bars, lines, splines, points and areas.</summary>
    internal sealed class AreaPainter
    {
        private readonly Chart _chart;
        private readonly ChartArea _area;
        private readonly List<Series> _series;
        private readonly Graphics _g;
        private readonly RectangleF _rect;
        private readonly ChartLayout _layout;

        private bool _horizontal;       // bar charts: categories up the left, values along the bottom
        private bool _indexed;          // points placed at 1, 2, 3 ... instead of their X values
        private bool _useY2;
        private double _minDelta = 1;   // smallest gap between X positions (slot width of a column)
        private AxisScale _x, _y, _y2;
        private RectangleF _plot;
        private readonly SortedDictionary<double, string> _categoryLabels = new SortedDictionary<double, string>();

        internal AreaPainter(Chart chart, ChartArea area, List<Series> series, Graphics g, RectangleF rect, ChartLayout layout)
        {
            _chart = chart;
            _area = area;
            _series = series;
            _g = g;
            _rect = rect;
            _layout = layout;
        }

        private double X(Series s, int i) => _indexed ? i + 1 : s.Points[i].XValue;

        private static double PointWidth(Series s)
        {
            double w;
            string v = s.CustomProperty("PointWidth");
            if (v != null && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out w) && w > 0)
                return Math.Min(w, 2.0);
            return 0.8;
        }

        internal void Draw()
        {
            _horizontal = _series.Count > 0 && _series.Any(s => ChartRenderer.IsBar(s.ChartType));
            _indexed = _series.Any(s => s.IsXValueIndexed) ||
                       (_series.Any(s => s.Points.Count > 0) && _series.All(s => s.Points.All(p => p.XValue == 0)));
            _useY2 = _series.Any(s => s.YAxisType == AxisType.Secondary) || _area.AxisY2.Enabled == AxisEnabled.True;

            ComputeXRange();
            CollectCategoryLabels();
            LayOut();
            DrawGridAndAxes();

            var clip = _g.Clip;
            _g.SetClip(RectangleF.Inflate(_plot, 1, 1));
            var labels = new List<Action>();
            DrawAreas(labels);
            DrawColumns(labels);
            DrawLines(labels);
            _g.Clip = clip;
            _g.SetClip(_rect);
            foreach (var l in labels) l();
            _g.Clip = clip;
            DrawAxisTitles();
        }

        // ------------------------------------------------------------ ranges

        private void ComputeXRange()
        {
            var xs = new List<double>();
            foreach (var s in _series)
                for (int i = 0; i < s.Points.Count; i++)
                    if (!s.Points[i].IsEmpty) xs.Add(X(s, i));
            xs.Sort();
            if (xs.Count > 1)
            {
                double smallest = double.MaxValue;
                for (int i = 1; i < xs.Count; i++)
                {
                    double gap = xs[i] - xs[i - 1];
                    if (gap > 1e-12 && gap < smallest) smallest = gap;
                }
                _minDelta = smallest == double.MaxValue ? 1 : smallest;
            }
            else _minDelta = 1;

            bool columns = _series.Any(s => ChartRenderer.IsColumnLike(s.ChartType));
            double lo = xs.Count > 0 ? xs[0] : 0, hi = xs.Count > 0 ? xs[xs.Count - 1] : 1;
            var ax = _area.AxisX;
            if (_indexed || columns)
            {
                // Columns (and indexed points) get half a slot of room on each side.
                if (columns || _indexed) { lo -= _minDelta / 2; hi += _minDelta / 2; }
                double min = double.IsNaN(ax.Minimum) ? lo : ax.Minimum;
                double max = double.IsNaN(ax.Maximum) ? hi : ax.Maximum;
                if (max <= min) max = min + 1;
                double interval = ax.Interval > 0 ? ax.Interval : (_indexed ? Math.Max(1, AxisScale.Nice((max - min) / 12)) : AxisScale.Nice((max - min) / 8));
                _x = new AxisScale { Min = min, Max = max, Interval = interval };
            }
            else
                _x = AxisScale.From(lo, hi, ax.Minimum, ax.Maximum, ax.Interval, 6);
        }

        private void ComputeYRanges(float valueLength)
        {
            // The value range is always widened to reach zero, whatever Axis.IsStartedFromZero
            // says. The library lets that property be turned off.
            double lo1 = 0, hi1 = 0, lo2 = 0, hi2 = 0;   // zero is always on the value axis
            var pos = new Dictionary<Tuple<SeriesChartType, AxisType, double>, double>();
            var neg = new Dictionary<Tuple<SeriesChartType, AxisType, double>, double>();
            foreach (var s in _series)
            {
                bool secondary = s.YAxisType == AxisType.Secondary;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    if (p.IsEmpty) continue;
                    double y = PointValues.Y(p, 0);
                    if (double.IsNaN(y) || double.IsInfinity(y)) continue;
                    double top = y, bottom = y;
                    if (ChartRenderer.IsStacked(s.ChartType))
                    {
                        var key = Tuple.Create(s.ChartType, s.YAxisType, X(s, i));
                        var d = y >= 0 ? pos : neg;
                        double before;
                        d.TryGetValue(key, out before);
                        d[key] = before + y;
                        top = bottom = before + y;
                    }
                    if (secondary) { lo2 = Math.Min(lo2, bottom); hi2 = Math.Max(hi2, top); }
                    else { lo1 = Math.Min(lo1, bottom); hi1 = Math.Max(hi1, top); }
                }
            }
            int ticks = Math.Max(2, Math.Min(10, (int)(valueLength / 45)));
            _y = AxisScale.From(lo1, hi1, _area.AxisY.Minimum, _area.AxisY.Maximum, _area.AxisY.Interval, ticks);
            _y2 = AxisScale.From(lo2, hi2, _area.AxisY2.Minimum, _area.AxisY2.Maximum, _area.AxisY2.Interval, ticks);
        }

        private void CollectCategoryLabels()
        {
            foreach (var s in _series)
                for (int i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    if (string.IsNullOrEmpty(p.AxisLabel)) continue;
                    double x = X(s, i);
                    if (!_categoryLabels.ContainsKey(x)) _categoryLabels[x] = p.AxisLabel;
                }
        }

        // ------------------------------------------------------------ layout

        private List<KeyValuePair<double, string>> _xLabels;   // category-axis labels (position, text)
        private int _xLabelStep = 1;
        private float _xLabelWrap;

        private string Tick(double v, double interval)
        {
            int decimals = 0;
            double iv = Math.Abs(interval);
            while (decimals < 10 && Math.Abs(iv * Math.Pow(10, decimals) - Math.Round(iv * Math.Pow(10, decimals))) > 1e-6 * Math.Max(1, iv * Math.Pow(10, decimals)))
                decimals++;
            // Tick labels use just enough decimals to show the interval exactly, and
            // Axis.LabelStyle.Format is not read. In the library that property sets the label
            // format.
            return v.ToString("F" + decimals, CultureInfo.CurrentCulture);
        }

        private bool Shows(Axis axis, bool used) =>
            axis.Enabled == AxisEnabled.True || (axis.Enabled == AxisEnabled.Auto && used);

        private void LayOut()
        {
            // Category-axis labels: the points' axis labels, else the tick values.
            _xLabels = new List<KeyValuePair<double, string>>();
            if (_categoryLabels.Count > 0)
            {
                foreach (var kv in _categoryLabels)
                    if (kv.Key >= _x.Min - 1e-9 && kv.Key <= _x.Max + 1e-9) _xLabels.Add(kv);
            }
            else if (_series.Count > 0 || !_indexed)
            {
                foreach (var t in _x.Ticks())
                    _xLabels.Add(new KeyValuePair<double, string>(t, Tick(t, _x.Interval)));
            }

            bool showX = Shows(_area.AxisX, true), showY = Shows(_area.AxisY, true), showY2 = _useY2;
            float titleH = ChartRenderer.AxisTitleFont.GetHeight(_g) + 4;
            float xTitleH = showX && _area.AxisX.Title.Length > 0 ? _g.MeasureString(_area.AxisX.Title, ChartRenderer.AxisTitleFont).Height + 4 : 0;
            float yTitleH = showY && _area.AxisY.Title.Length > 0 ? titleH : 0;
            float y2TitleH = showY2 && _area.AxisY2.Title.Length > 0 ? titleH : 0;
            float lineH = ChartRenderer.AxisFont.GetHeight(_g);

            // First pass with estimated value labels, to know the plot size.
            float valueLen = _horizontal ? _rect.Width * 0.7f : _rect.Height * 0.75f;
            ComputeYRanges(valueLen);

            float yLabW = showY ? MaxWidth(_y.Ticks().Select(t => Tick(t, _y.Interval))) + 6 : 0;
            float y2LabW = showY2 ? MaxWidth(_y2.Ticks().Select(t => Tick(t, _y2.Interval))) + 6 : 0;

            if (!_horizontal)
            {
                float left = 4 + yTitleH + yLabW;
                float right = showY2 ? y2LabW + y2TitleH + 4 : Math.Min(24, _rect.Width * 0.05f);
                float plotW = Math.Max(10, _rect.Width - left - right);
                float xLabH = 0;
                if (showX && _xLabels.Count > 0)
                {
                    float slot = (float)(plotW / Math.Max(1e-9, (_x.Max - _x.Min)) * (_categoryLabels.Count > 0 ? _minDelta : _x.Interval));
                    float widest = MaxWidth(_xLabels.Select(l => l.Value));
                    float want = Math.Min(widest + 4, 110);
                    _xLabelStep = 1;
                    while (_xLabelStep * slot < want && _xLabelStep < _xLabels.Count) _xLabelStep++;
                    _xLabelWrap = Math.Max(20, _xLabelStep * slot - 2);
                    foreach (var l in _xLabels)
                        xLabH = Math.Max(xLabH, Math.Min(_g.MeasureString(l.Value, ChartRenderer.AxisFont, (int)_xLabelWrap).Height, lineH * 3 + 1));
                    xLabH += 4;
                }
                float bottom = xLabH + xTitleH + 2;
                _plot = new RectangleF(_rect.X + left, _rect.Y + 8, plotW, Math.Max(10, _rect.Height - 8 - bottom));
                ComputeYRanges(_plot.Height);
            }
            else
            {
                float catW = showX && _xLabels.Count > 0 ? Math.Min(MaxWidth(_xLabels.Select(l => l.Value)) + 8, _rect.Width * 0.35f) : 0;
                float left = 4 + xTitleH + catW;
                float valLabH = showY ? lineH + 6 : 0;
                float plotH = Math.Max(10, _rect.Height - 8 - valLabH - yTitleH);
                float slot = (float)(plotH / Math.Max(1e-9, (_x.Max - _x.Min)) * (_categoryLabels.Count > 0 ? _minDelta : _x.Interval));
                _xLabelStep = Math.Max(1, (int)Math.Ceiling((lineH + 2) / Math.Max(1, slot)));
                _xLabelWrap = catW;
                _plot = new RectangleF(_rect.X + left, _rect.Y + 8, Math.Max(10, _rect.Width - left - 16), plotH);
                ComputeYRanges(_plot.Width);
            }
        }

        private float MaxWidth(IEnumerable<string> texts)
        {
            float w = 0;
            foreach (var t in texts)
                w = Math.Max(w, _g.MeasureString(t ?? "", ChartRenderer.AxisFont).Width);
            return w;
        }

        // ------------------------------------------------------------ mapping

        private float CatPix(double x)
        {
            double f = (x - _x.Min) / (_x.Max - _x.Min);
            return _horizontal ? (float)(_plot.Bottom - f * _plot.Height) : (float)(_plot.Left + f * _plot.Width);
        }

        private float ValPix(double v, bool secondary)
        {
            var sc = secondary ? _y2 : _y;
            double f = (v - sc.Min) / (sc.Max - sc.Min);
            return _horizontal ? (float)(_plot.Left + f * _plot.Width) : (float)(_plot.Bottom - f * _plot.Height);
        }

        private PointF Pix(double x, double v, bool secondary)
        {
            float c = Clamp(CatPix(x)), w = Clamp(ValPix(v, secondary));
            return _horizontal ? new PointF(w, c) : new PointF(c, w);
        }

        private static float Clamp(float f) => float.IsNaN(f) ? 0 : Math.Max(-1e6f, Math.Min(1e6f, f));

        /// <summary>The rectangle of a column (or bar) from value v0 to v1 at category x, half-width hw.</summary>
        private RectangleF ColumnRect(double x, double hw, double v0, double v1, bool secondary)
        {
            float c0 = Clamp(CatPix(x - hw)), c1 = Clamp(CatPix(x + hw));
            float w0 = Clamp(ValPix(v0, secondary)), w1 = Clamp(ValPix(v1, secondary));
            return _horizontal
                ? RectangleF.FromLTRB(Math.Min(w0, w1), Math.Min(c0, c1), Math.Max(w0, w1), Math.Max(c0, c1))
                : RectangleF.FromLTRB(Math.Min(c0, c1), Math.Min(w0, w1), Math.Max(c0, c1), Math.Max(w0, w1));
        }

        // ------------------------------------------------------------ axes

        private void DrawGridAndAxes()
        {
            bool showX = Shows(_area.AxisX, true), showY = Shows(_area.AxisY, true);
            bool showY2 = _useY2;

            // Grid lines.
            if (_area.AxisY.MajorGrid.Enabled && showY)
                using (var pen = ChartRenderer.MakePen(GridColorOf(), 1, _area.AxisY.MajorGrid.LineDashStyle))
                    foreach (var t in _y.Ticks())
                    {
                        float p = ValPix(t, false);
                        if (_horizontal) _g.DrawLine(pen, p, _plot.Top, p, _plot.Bottom);
                        else _g.DrawLine(pen, _plot.Left, p, _plot.Right, p);
                    }
            if (_area.AxisX.MajorGrid.Enabled && showX)
                using (var pen = ChartRenderer.MakePen(GridColorOf(), 1, _area.AxisX.MajorGrid.LineDashStyle))
                    for (int i = 0; i < _xLabels.Count; i += _xLabelStep)
                    {
                        float p = CatPix(_xLabels[i].Key);
                        if (_horizontal) _g.DrawLine(pen, _plot.Left, p, _plot.Right, p);
                        else _g.DrawLine(pen, p, _plot.Top, p, _plot.Bottom);
                    }
            if (showY2 && _area.AxisY2.MajorGrid.Enabled && !_horizontal)
                using (var pen = ChartRenderer.MakePen(GridColorOf(), 1, _area.AxisY2.MajorGrid.LineDashStyle))
                    foreach (var t in _y2.Ticks())
                    {
                        float p = ValPix(t, true);
                        _g.DrawLine(pen, _plot.Left, p, _plot.Right, p);
                    }

            if (_area.BorderDashStyle != ChartDashStyle.NotSet)
                using (var pen = ChartRenderer.MakePen(Color.Gray, 1, _area.BorderDashStyle))
                    _g.DrawRectangle(pen, _plot.X, _plot.Y, _plot.Width, _plot.Height);

            float lineH = ChartRenderer.AxisFont.GetHeight(_g);
            using (var sfCenter = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near, Trimming = StringTrimming.EllipsisCharacter })
            using (var sfRight = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var sfLeft = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
            {
                // Category axis.
                if (showX)
                {
                    if (_area.AxisX.LineColor.A > 0)
                        using (var pen = new Pen(_area.AxisX.LineColor))
                        {
                            if (_horizontal) _g.DrawLine(pen, _plot.Left, _plot.Top, _plot.Left, _plot.Bottom);
                            else _g.DrawLine(pen, _plot.Left, _plot.Bottom, _plot.Right, _plot.Bottom);
                        }
                    for (int i = 0; i < _xLabels.Count; i += _xLabelStep)
                    {
                        float p = CatPix(_xLabels[i].Key);
                        if (_horizontal)
                        {
                            var r = new RectangleF(_plot.Left - _xLabelWrap - 4, p - lineH / 2 - 1, _xLabelWrap, lineH + 2);
                            _g.DrawString(_xLabels[i].Value, ChartRenderer.AxisFont, Brushes.Black, r, sfRight);
                        }
                        else
                        {
                            var r = new RectangleF(p - _xLabelWrap / 2, _plot.Bottom + 3, _xLabelWrap, lineH * 3 + 1);
                            _g.DrawString(_xLabels[i].Value, ChartRenderer.AxisFont, Brushes.Black, r, sfCenter);
                        }
                    }
                }
                // Value axis.
                if (showY)
                {
                    if (_area.AxisY.LineColor.A > 0)
                        using (var pen = new Pen(_area.AxisY.LineColor))
                        {
                            if (_horizontal) _g.DrawLine(pen, _plot.Left, _plot.Bottom, _plot.Right, _plot.Bottom);
                            else _g.DrawLine(pen, _plot.Left, _plot.Top, _plot.Left, _plot.Bottom);
                        }
                    foreach (var t in _y.Ticks())
                    {
                        float p = ValPix(t, false);
                        string s = Tick(t, _y.Interval);
                        if (_horizontal)
                            _g.DrawString(s, ChartRenderer.AxisFont, Brushes.Black, new RectangleF(p - 40, _plot.Bottom + 3, 80, lineH + 2), sfCenter);
                        else
                            _g.DrawString(s, ChartRenderer.AxisFont, Brushes.Black, new RectangleF(_rect.Left, p - lineH / 2 - 1, _plot.Left - _rect.Left - 3, lineH + 2), sfRight);
                    }
                }
                if (showY2 && !_horizontal)
                {
                    if (_area.AxisY2.LineColor.A > 0)
                        using (var pen = new Pen(_area.AxisY2.LineColor))
                            _g.DrawLine(pen, _plot.Right, _plot.Top, _plot.Right, _plot.Bottom);
                    foreach (var t in _y2.Ticks())
                    {
                        float p = ValPix(t, true);
                        _g.DrawString(Tick(t, _y2.Interval), ChartRenderer.AxisFont, Brushes.Black,
                            new RectangleF(_plot.Right + 3, p - lineH / 2 - 1, Math.Max(10, _rect.Right - _plot.Right - 3), lineH + 2), sfLeft);
                    }
                }
                // The zero line, when zero lies inside the value range.
                if (_y.Min < 0 && _y.Max > 0)
                    using (var pen = new Pen(Color.Gray))
                    {
                        float z = ValPix(0, false);
                        if (_horizontal) _g.DrawLine(pen, z, _plot.Top, z, _plot.Bottom);
                        else _g.DrawLine(pen, _plot.Left, z, _plot.Right, z);
                    }
            }
        }

        /// <summary>
        /// Every grid uses this fixed light grey, and Grid.LineColor is ignored. The library draws
        /// each grid in its own LineColor.
        /// </summary>
        private static Color GridColorOf() => Color.FromArgb(215, 215, 215);

        private void DrawAxisTitles()
        {
            bool showY2 = _useY2;
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
            using (var sfNear = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
            {
                string xt = Shows(_area.AxisX, true) ? _area.AxisX.Title : "";
                string yt = Shows(_area.AxisY, true) ? _area.AxisY.Title : "";
                string y2t = showY2 ? _area.AxisY2.Title : "";
                if (!_horizontal)
                {
                    if (xt.Length > 0)
                        _g.DrawString(xt, ChartRenderer.AxisTitleFont, Brushes.Black, new RectangleF(_plot.Left, _rect.Top, _plot.Width, _rect.Height - 1), sf);
                    if (yt.Length > 0) Vertical(yt, _rect.Left + 2, -90);
                    if (y2t.Length > 0) Vertical(y2t, _rect.Right - 2, 90);
                }
                else
                {
                    if (yt.Length > 0)
                        _g.DrawString(yt, ChartRenderer.AxisTitleFont, Brushes.Black, new RectangleF(_plot.Left, _rect.Top, _plot.Width, _rect.Height - 1), sf);
                    if (xt.Length > 0) Vertical(xt, _rect.Left + 2, -90);
                }
            }
        }

        private void Vertical(string text, float x, float angle)
        {
            var state = _g.Save();
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
            {
                _g.TranslateTransform(x, _plot.Top + _plot.Height / 2);
                _g.RotateTransform(angle);
                _g.DrawString(text, ChartRenderer.AxisTitleFont, Brushes.Black, new RectangleF(-_plot.Height / 2, 0, _plot.Height, 40), sf);
            }
            _g.Restore(state);
        }

        // ------------------------------------------------------------ series

        private void AddPointRegion(RectangleF r, Series s, int i)
        {
            if (r.Width < 3) r.Inflate((3 - r.Width) / 2, 0);
            if (r.Height < 3) r.Inflate(0, (3 - r.Height) / 2);
            _layout.Regions.Add(new HitRegion { Rect = r, Type = ChartElementType.DataPoint, Series = s, PointIndex = i });
        }

        private void DrawColumns(List<Action> labels)
        {
            var plain = _series.Where(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar).ToList();
            var pos = new Dictionary<Tuple<AxisType, double>, double>();
            var neg = new Dictionary<Tuple<AxisType, double>, double>();
            foreach (var s in _series)
            {
                if (!ChartRenderer.IsColumnLike(s.ChartType)) continue;
                bool stacked = ChartRenderer.IsStacked(s.ChartType);
                bool secondary = s.YAxisType == AxisType.Secondary;
                double slot = _minDelta * PointWidth(s);
                double hw, offset = 0;
                if (stacked) hw = slot / 2;
                else
                {
                    int k = plain.Count, j = plain.IndexOf(s);
                    hw = slot / k / 2;
                    offset = -slot / 2 + (j + 0.5) * slot / k;
                }
                for (int i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    if (p.IsEmpty) continue;
                    double x = X(s, i), y = PointValues.Y(p, 0);
                    if (double.IsNaN(y) || double.IsInfinity(y)) continue;
                    double v0 = 0, v1 = y;
                    if (stacked)
                    {
                        var key = Tuple.Create(s.YAxisType, x);
                        var d = y >= 0 ? pos : neg;
                        d.TryGetValue(key, out v0);
                        v1 = v0 + y;
                        d[key] = v1;
                    }
                    var r = ColumnRect(x + offset, hw, v0, v1, secondary);
                    var color = ChartRenderer.PointColor(_chart, s, p, i);
                    if (color.A > 0)
                        using (var b = new SolidBrush(color))
                            _g.FillRectangle(b, r);
                    AddPointRegion(r, s, i);

                    string text = ChartRenderer.PointLabel(s, i);
                    if (text.Length == 0) continue;
                    PointF at;
                    StringAlignment h = StringAlignment.Center, v = StringAlignment.Center;
                    if (stacked) at = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
                    else if (_horizontal)
                    {
                        at = y >= 0 ? new PointF(r.Right + 2, r.Y + r.Height / 2) : new PointF(r.Left - 2, r.Y + r.Height / 2);
                        h = y >= 0 ? StringAlignment.Near : StringAlignment.Far;
                    }
                    else
                    {
                        at = y >= 0 ? new PointF(r.X + r.Width / 2, r.Top - 1) : new PointF(r.X + r.Width / 2, r.Bottom + 1);
                        v = y >= 0 ? StringAlignment.Far : StringAlignment.Near;
                    }
                    var pt = p;
                    labels.Add(() => ChartRenderer.DrawLabel(_g, text, pt, at, h, v));
                }
            }
        }

        private void DrawAreas(List<Action> labels)
        {
            var cum = new Dictionary<Tuple<AxisType, double, bool>, double>();
            foreach (var s in _series)
            {
                if (!ChartRenderer.IsArea(s.ChartType)) continue;
                bool stacked = s.ChartType == SeriesChartType.StackedArea;
                bool secondary = s.YAxisType == AxisType.Secondary;
                var uppers = new List<PointF>();
                var lowers = new List<PointF>();
                var idx = new List<int>();
                var values = new List<Tuple<double, double, double>>();   // x, low, high
                for (int i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    if (p.IsEmpty) continue;
                    double x = X(s, i), y = PointValues.Y(p, 0);
                    if (double.IsNaN(y) || double.IsInfinity(y)) continue;
                    double low = 0;
                    if (stacked)
                    {
                        var key = Tuple.Create(s.YAxisType, x, y >= 0);
                        cum.TryGetValue(key, out low);
                        cum[key] = low + y;
                    }
                    values.Add(Tuple.Create(x, low, low + y));
                    idx.Add(i);
                }
                if (values.Count == 0) continue;
                foreach (var v in values)
                {
                    uppers.Add(Pix(v.Item1, v.Item3, secondary));
                    lowers.Add(Pix(v.Item1, v.Item2, secondary));
                }
                var color = ChartRenderer.SeriesColor(_chart, s);
                if (values.Count == 1)
                {
                    // A single point has no area: draw a narrow column.
                    var r = ColumnRect(values[0].Item1, _minDelta * 0.4, values[0].Item2, values[0].Item3, secondary);
                    using (var b = new SolidBrush(color)) _g.FillRectangle(b, r);
                }
                else
                {
                    var poly = new List<PointF>(uppers);
                    for (int k = lowers.Count - 1; k >= 0; k--) poly.Add(lowers[k]);
                    if (color.A > 0)
                        using (var b = new SolidBrush(color))
                            _g.FillPolygon(b, poly.ToArray());
                }
                // Each point's hit region is its vertical slice of the area.
                for (int k = 0; k < values.Count; k++)
                {
                    float half = values.Count > 1
                        ? Math.Abs((k + 1 < values.Count ? (_horizontal ? uppers[k + 1].Y - uppers[k].Y : uppers[k + 1].X - uppers[k].X)
                                                           : (_horizontal ? uppers[k].Y - uppers[k - 1].Y : uppers[k].X - uppers[k - 1].X))) / 2
                        : 6;
                    half = Math.Max(half, 3);
                    RectangleF r = _horizontal
                        ? RectangleF.FromLTRB(Math.Min(lowers[k].X, uppers[k].X), uppers[k].Y - half, Math.Max(lowers[k].X, uppers[k].X), uppers[k].Y + half)
                        : RectangleF.FromLTRB(uppers[k].X - half, Math.Min(lowers[k].Y, uppers[k].Y), uppers[k].X + half, Math.Max(lowers[k].Y, uppers[k].Y));
                    AddPointRegion(r, s, idx[k]);
                    string text = ChartRenderer.PointLabel(s, idx[k]);
                    if (text.Length == 0) continue;
                    var p = s.Points[idx[k]];
                    var at = stacked ? new PointF((uppers[k].X + lowers[k].X) / 2, (uppers[k].Y + lowers[k].Y) / 2) : uppers[k];
                    labels.Add(() => ChartRenderer.DrawLabel(_g, text, p, at, StringAlignment.Center, stacked ? StringAlignment.Center : StringAlignment.Far));
                }
            }
        }

        private void DrawLines(List<Action> labels)
        {
            foreach (var s in _series)
            {
                var t = s.ChartType;
                bool line = t == SeriesChartType.Line || t == SeriesChartType.Spline;
                if (!line && t != SeriesChartType.Point) continue;
                bool secondary = s.YAxisType == AxisType.Secondary;
                var color = ChartRenderer.SeriesColor(_chart, s);

                // Runs of consecutive non-empty points (an empty point leaves a gap).
                var run = new List<PointF>();
                var pix = new PointF?[s.Points.Count];
                Action flush = () =>
                {
                    if (line && run.Count > 1 && color.A > 0)
                        using (var pen = ChartRenderer.MakePen(color, s.BorderWidth, s.BorderDashStyle))
                        {
                            if (t == SeriesChartType.Spline && run.Count > 2) _g.DrawCurve(pen, run.ToArray(), 0.5f);
                            else _g.DrawLines(pen, run.ToArray());
                        }
                    run.Clear();
                };
                for (int i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    double y = PointValues.Y(p, 0);
                    if (p.IsEmpty || double.IsNaN(y) || double.IsInfinity(y)) { flush(); continue; }
                    var at = Pix(X(s, i), y, secondary);
                    pix[i] = at;
                    run.Add(at);
                }
                flush();

                for (int i = 0; i < s.Points.Count; i++)
                {
                    if (pix[i] == null) continue;
                    var p = s.Points[i];
                    var at = pix[i].Value;
                    var style = s.MarkerStyle;
                    if (style == MarkerStyle.None && t == SeriesChartType.Point) style = MarkerStyle.Circle;
                    // Marker size is fixed at 7 for Point series and 6 otherwise, and marker
                    // colour comes from the point or series colour. Series.MarkerSize and
                    // MarkerColor are not read, unlike in the library.
                    float size = t == SeriesChartType.Point ? 7 : 6;
                    var pc = ChartRenderer.PointColor(_chart, s, p, i);
                    if (style != MarkerStyle.None && pc.A > 0)
                        DrawMarker(style, at, size, pc);
                    float hit = Math.Max(size, s.BorderWidth + 6);
                    AddPointRegion(new RectangleF(at.X - hit / 2, at.Y - hit / 2, hit, hit), s, i);
                    string text = ChartRenderer.PointLabel(s, i);
                    if (text.Length == 0) continue;
                    var lp = new PointF(at.X, at.Y - size / 2 - 1);
                    labels.Add(() => ChartRenderer.DrawLabel(_g, text, p, lp, StringAlignment.Center, StringAlignment.Far));
                }
            }
        }

        private void DrawMarker(MarkerStyle style, PointF c, float size, Color color)
        {
            float h = size / 2;
            using (var b = new SolidBrush(color))
            {
                switch (style)
                {
                    case MarkerStyle.Diamond:
                        _g.FillPolygon(b, new[] { new PointF(c.X, c.Y - h - 1), new PointF(c.X + h, c.Y), new PointF(c.X, c.Y + h + 1), new PointF(c.X - h, c.Y) });
                        break;
                    // Every style other than Diamond, including Square, Triangle, Cross and Star,
                    // is drawn as a circle here. The library draws each of those shapes.
                    default:
                        _g.FillEllipse(b, c.X - h, c.Y - h, size, size);
                        break;
                }
            }
        }
    }
}
