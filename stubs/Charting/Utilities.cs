// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: namespace ...Charting.Utilities (two files of the program import it), which here holds
// the stand-in's own axis-scale arithmetic.
namespace System.Windows.Forms.DataVisualization.Charting.Utilities
{
    /// <summary>An axis range and its tick interval.</summary>
    internal struct AxisScale
    {
        internal double Min;
        internal double Max;
        internal double Interval;

        /// <summary>
        /// Works out the range and interval of an axis from the data range. Minimum, Maximum and
        /// Interval, when set (not NaN, not 0), are kept; the rest is rounded to a "nice" interval
        /// (1, 2, 2.5 or 5 times a power of ten) giving about <paramref name="ticks"/> steps.
        /// </summary>
        internal static AxisScale From(double dataMin, double dataMax, double minimum, double maximum, double interval, int ticks)
        {
            bool fixedMin = !double.IsNaN(minimum) && !double.IsInfinity(minimum);
            bool fixedMax = !double.IsNaN(maximum) && !double.IsInfinity(maximum);
            double lo = fixedMin ? minimum : dataMin;
            double hi = fixedMax ? maximum : dataMax;
            if (double.IsNaN(lo) || double.IsInfinity(lo)) lo = fixedMax ? hi - 1 : 0;
            if (double.IsNaN(hi) || double.IsInfinity(hi)) hi = lo + 1;
            if (hi < lo)
            {
                if (fixedMin && !fixedMax) hi = lo + 1;
                else if (fixedMax && !fixedMin) lo = hi - 1;
                else { double t = lo; lo = hi; hi = t; }
            }
            if (hi == lo)
            {
                double pad = Math.Abs(lo) > 0 ? Math.Abs(lo) * 0.1 : 1;
                if (!fixedMin) lo -= pad;
                if (!fixedMax) hi += pad;
                if (hi == lo) hi = lo + 1;
            }

            double step = interval > 0 && !double.IsNaN(interval) && !double.IsInfinity(interval)
                ? interval
                : Nice((hi - lo) / Math.Max(1, ticks));
            if (!fixedMin) lo = Math.Floor(lo / step + 1e-9) * step;
            if (!fixedMax) hi = Math.Ceiling(hi / step - 1e-9) * step;
            if (hi <= lo) hi = lo + step;
            // Keep the number of ticks sane when a fixed interval is far too small.
            while ((hi - lo) / step > 200) step *= 10;
            return new AxisScale { Min = lo, Max = hi, Interval = step };
        }

        /// <summary>The "nice" number (1, 2, 2.5, 5 x 10^k) nearest above <paramref name="raw"/>.</summary>
        internal static double Nice(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double pow = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / pow;
            double nice = f <= 1 ? 1 : f <= 2 ? 2 : f <= 2.5 ? 2.5 : f <= 5 ? 5 : 10;
            return nice * pow;
        }

        /// <summary>The tick values from Min to Max, one Interval apart.</summary>
        internal double[] Ticks()
        {
            var list = new System.Collections.Generic.List<double>();
            double first = Math.Ceiling(Min / Interval - 1e-9) * Interval;
            for (int i = 0; ; i++)
            {
                double v = first + i * Interval;
                if (v > Max + Interval * 1e-9 || i > 500) break;
                if (Math.Abs(v) < Interval * 1e-9) v = 0;
                list.Add(v);
            }
            return list.ToArray();
        }
    }
}
