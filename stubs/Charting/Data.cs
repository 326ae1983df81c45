// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: namespace ...Charting.Data (one file of the program imports it), which here holds the
// stand-in's own helpers for reading point values.
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting.Data
{
    /// <summary>Reading and converting the values of data points.</summary>
    internal static class PointValues
    {
        /// <summary>The point's Y value number <paramref name="index"/>, 0 when it has none.</summary>
        internal static double Y(DataPoint p, int index)
        {
            var ys = p.YValues;
            return index >= 0 && index < ys.Length ? ys[index] : 0.0;
        }

        /// <summary>Converts a number or a date (as an OLE date) to double.</summary>
        internal static bool TryToDouble(object value, out double result)
        {
            result = 0;
            switch (value)
            {
                case null:
                    return false;
                case DateTime d:
                    result = d.ToOADate();
                    return true;
                case string _:
                case char _:
                case bool _:
                    return false;
                case IConvertible c:
                    try
                    {
                        result = c.ToDouble(CultureInfo.InvariantCulture);
                        return true;
                    }
                    catch (FormatException) { return false; }
                    catch (InvalidCastException) { return false; }
                    catch (OverflowException) { return false; }
                default:
                    return false;
            }
        }
    }
}
