// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: Chart.DataManipulator (the program uses FinancialFormula.Forecasting for a linear
// trend line) and namespace ...Charting.Formulas, which holds the stand-in's regression.
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting.Formulas;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Computes series from other series.</summary>
    public class DataManipulator
    {
        internal DataManipulator() { }

        /// <summary>
        /// Forecasting: parameters "RegressionType,ForecastPeriod,ShowApproxError,ShowForecastError"
        /// (e.g. "Linear,1,false,false"). The output series gets the fitted trend at every input
        /// X value and then ForecastPeriod points beyond the last one. Only the linear trend is done.
        /// </summary>
        public void FinancialFormula(FinancialFormula formulaName, string parameters, Series inputSeries, Series outputSeries)
        {
            if (inputSeries == null) throw new ArgumentNullException(nameof(inputSeries));
            if (outputSeries == null) throw new ArgumentNullException(nameof(outputSeries));
            if (formulaName != Charting.FinancialFormula.Forecasting)
                throw new NotSupportedException("The charting stand-in computes only FinancialFormula.Forecasting.");

            string[] parts = (parameters ?? "").Split(',');
            string regression = parts.Length > 0 && parts[0].Trim().Length > 0 ? parts[0].Trim() : "Linear";
            int period = 0;
            if (parts.Length > 1 && parts[1].Trim().Length > 0 &&
                !int.TryParse(parts[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out period))
                throw new ArgumentException("The forecast period must be a whole number.", nameof(parameters));
            if (!regression.Equals("Linear", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The charting stand-in computes only the Linear regression.");

            int n = inputSeries.Points.Count;
            var x = new double[n];
            var y = new double[n];
            bool indexed = inputSeries.IsXValueIndexed || AllXZero(inputSeries);
            for (int i = 0; i < n; i++)
            {
                x[i] = indexed ? i + 1 : inputSeries.Points[i].XValue;
                y[i] = inputSeries.Points[i].YValues[0];
            }
            var fit = LinearRegression.Fit(x, y);

            outputSeries.Points.Clear();
            for (int i = 0; i < n; i++)
                outputSeries.Points.AddXY(x[i], fit.At(x[i]));
            if (n > 0 && period > 0)
            {
                double step = n > 1 ? (x[n - 1] - x[0]) / (n - 1) : 1;
                for (int k = 1; k <= period; k++)
                {
                    double xf = x[n - 1] + k * step;
                    outputSeries.Points.AddXY(xf, fit.At(xf));
                }
            }
        }

        private static bool AllXZero(Series s)
        {
            foreach (var p in s.Points)
                if (p.XValue != 0) return false;
            return true;
        }
    }
}

namespace System.Windows.Forms.DataVisualization.Charting.Formulas
{
    /// <summary>A least-squares straight line y = a + b x.</summary>
    internal struct LinearRegression
    {
        internal double Intercept;
        internal double Slope;

        internal double At(double x) => Intercept + Slope * x;

        internal static LinearRegression Fit(double[] x, double[] y)
        {
            int n = x.Length;
            if (n < 2)
                throw new InvalidOperationException("A linear trend needs at least two points.");
            double mx = 0, my = 0;
            for (int i = 0; i < n; i++) { mx += x[i]; my += y[i]; }
            mx /= n; my /= n;
            double sxx = 0, sxy = 0;
            for (int i = 0; i < n; i++)
            {
                sxx += (x[i] - mx) * (x[i] - mx);
                sxy += (x[i] - mx) * (y[i] - my);
            }
            if (sxx == 0)
                throw new InvalidOperationException("A linear trend needs at least two different X values.");
            double b = sxy / sxx;
            return new LinearRegression { Slope = b, Intercept = my - b * mx };
        }
    }
}
