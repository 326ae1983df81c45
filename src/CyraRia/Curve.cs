using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// Represents a financial curve, which is a collection of curve points. 
    /// </summary>
    public class Curve
    {
        /// <summary>
        /// Gets the list of curve points.
        /// </summary>
        public List<CurvePoint> Points { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Curve"/> class.
        /// </summary>
        public Curve()
        {
            Points = new List<CurvePoint>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Curve"/> class with a list of curve points.
        /// </summary>
        /// <param name="points">The list of curve points.</param>
        public Curve(List<CurvePoint> points)
        {
            // The list is kept as given, not copied, so later edits through either reference show
            // in both.
            Points = points;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Curve"/> class by copying another instance. This is different
        /// from aliases.
        /// </summary>
        /// <param name="curve">The curve to copy.</param>
        public Curve(Curve curve)
        {
            if (curve == null) throw new ArgumentNullException(nameof(curve));
            // Each point is rebuilt through the CurvePoint copy constructor, so changing a rate on
            // the copy leaves the source curve as it was.
            Points = new List<CurvePoint>(curve.Points.Select(sr => new CurvePoint(sr)));
        }

        /// <summary>
        /// Returns a deep copy of this curve (see the copy constructor).
        /// </summary>
        public Curve Copy() => new Curve(this);

        /// <summary>
        /// Creates a new Curve object from a DataTable. 
        /// The DataTable must contain a 'Date' column and another column specified by colName.
        /// </summary>
        /// <param name="dt">The DataTable to create the curve from.</param>
        /// <param name="colName">The name of the column containing the rates.</param>
        /// <returns>A new Curve object.</returns>
        public static Curve FromDataTable(DataTable dt, string colName)
        {
            if (dt == null) throw new ArgumentNullException(nameof(dt));
            if (!dt.Columns.Contains("Date")) throw new ArgumentException("DataTable must contain a 'Date' column.");

            Curve resCurve = new Curve();

            foreach (DataRow row in dt.Rows)
            {
                // The date cell is read through its string form and DateTime.Parse, so the current
                // culture decides how day and month are read; an unparsable cell throws.
                DateTime date = DateTime.Parse(row["Date"].ToString());
                // A DBNull or non-numeric rate cell throws here rather than being skipped.
                double r = Convert.ToDouble(row[colName]);

                resCurve.Points.Add(new CurvePoint(date, r));
            }

            return resCurve;
        }

        /// <summary>
        /// Converts the curve to a DataTable. The Date column is added first, followed by the rate column.
        /// </summary>
        /// <param name="colName">The name of the column to contain the rates.</param>
        /// <returns>A new DataTable containing the curve data.</returns>
        public DataTable ToDataTable(string colName)
        {
            DataTable dt = new DataTable();
            // The date is stored as text in yyyy-MM-dd form, so the table's sort order matches
            // date order.
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add(colName, typeof(double));

            foreach (CurvePoint sr in Points)
            {
                DataRow newRow = dt.NewRow();
                newRow["Date"] = sr.T.ToString("yyyy-MM-dd");
                newRow[colName] = sr.R;

                dt.Rows.Add(newRow);
            }

            return dt;
        }

        /// <summary>
        /// Creates a new Curve object containing the first n points of the current curve.
        /// </summary>
        /// <param name="n">The number of first points to take.</param>
        /// <returns>A new Curve object with the first n points.</returns>
        public Curve TakeFirstNPoints(int n)
        {
            // Take and Skip accept n beyond the count or at or below zero; the result is then the
            // whole curve or an empty one. The points are shared with this curve, not copied.
            return new Curve(Points.Take(n).ToList());
        }

        /// <summary>
        /// Creates a new Curve object excluding the first n points of the current curve.
        /// </summary>
        /// <param name="n">The number of first points to drop.</param>
        /// <returns>A new Curve object without the first n points.</returns>
        public Curve DropFirstNPoints(int n)
        {
            return new Curve(Points.Skip(n).ToList());
        }

        /// <summary>
        /// Retrieves and returns an array containing all ValRate dates.
        /// </summary>
        /// <returns>An array of dates.</returns>
        public DateTime[] GetAllDates()
        {
            return Points.Select(sr => sr.T).ToArray();
        }

        /// <summary>
        /// Retrieves and returns an array containing all rates multiplied by a given multiplier.
        /// </summary>
        /// <param name="multiplier">An multiplier to the rates.</param>
        /// <returns>An array of rates.</returns>
        public double[] GetAllRates(double multiplier = 1.0)
        {
            // Rates are held in percent; a multiplier of 0.01 gives decimals, e.g. 3.5 becomes
            // 0.035.
            return Extensions.Times(Points.Select(sr => sr.R).ToArray(), multiplier);
        }

        /// <summary>
        /// Retrieves and returns an array containing year fractions from valDate to each date in this curve.
        /// </summary>
        public double[] GetAllYearFracs(DateTime valDate)
        {
            int n = Points.Count;

            double[] res = new double[n];

            for (int i = 0; i < n; i++)
            {
                // YearFrac throws if any point date lies before valDate.
                res[i] = Dates.YearFrac(valDate, Points[i].T);
            }

            return res;
        }

        /// <summary>
        /// Takes the (zero-coupon) spot curve and gives the equivalent-bond-coupon-paying par yield curve (as-if valDate is coupon-payment day).
        /// </summary>
        public Curve SpotToPar()
        {
            int n = Points.Count;
            // An empty curve comes back as an empty copy, so callers never get this same instance
            // back.
            if (n == 0) return new Curve(this); // early exit
            Curve parCurve = new Curve(this);

            // Point i is taken as maturity i + 1 whole years; the dates are not read here.
            double[] spotYlds = GetAllRates(0.01);      // Get spot yields
            double par = 0;     // Initialize par rate
            double z = 0;       // Initialize discount factor
            double sum = 0;     // Initialize sum of discount factors

            // Loop through each term in the spot yields
            for (int i = 0; i < n; i++)
            {
                // If it's the first term, calculate simple rate
                if (i == 0)
                {
                    // For one year, annual and simple compounding agree, so the par rate equals
                    // the spot rate.
                    z = 1 / (1 + spotYlds[0]);  // simple compounding
                    sum += z;
                    par = spotYlds[i];
                }
                // Otherwise, calculate par rate using the spot rates
                else
                {
                    z = 1 / Extensions.Pow(1 + spotYlds[i], i + 1);
                    sum += z;
                    // Par coupon c solves c * sum + z = 1. Example: spots 2% and 3% give z =
                    // 1/1.03^2 ≈ 0.94260, sum ≈ 0.98039 + 0.94260 = 1.92299, par ≈ 2.985%.
                    par = (1 - z) / sum;
                }

                // Results are rounded to five decimals of a percent, so a spot-to-par-to-spot
                // round trip can differ in the last places.
                parCurve.Points[i].R = Math.Round(par * 100, 5);  // Convert to percentage
            }

            return parCurve;
        }

        /// <summary>
        /// Takes the par curve and gives the equivalent spot rate curve (as-if valDate is coupon-payment day).
        /// </summary>
        public Curve ParToSpot()
        {
            int n = Points.Count;
            if (n == 0) return new Curve(this); // early exit
            // Bootstrapping mirrors SpotToPar: each new discount factor comes from the par rate
            // and the sum of the earlier ones.
            Curve spotCurve = new Curve(this);  // Make a copy of the current instance

            double[] par = GetAllRates(0.01); // Convert ParYlds from percentage to decimal
            double spot = 0;     // Initialize spot rate
            double z = 0;        // Initialize discount factor
            double sum = 0;      // Initialize sum of discount factors

            // Loop through each term in the par yields
            for (int i = 0; i < n; i++)
            {
                // If it's the first term, calculate simple rate
                if (i == 0)
                {
                    z = 1 / (1 + par[0]);         // simple compounding
                    sum += z;
                    spot = par[i];
                }
                // Otherwise, calculate spot rate using the par rates
                else
                {
                    // From c * (sum + z) + z = 1 the new factor is z = (1 - sum * c) / (1 + c); it
                    // needs every earlier term, so the order of the loop matters.
                    z = (1 - sum * par[i]) / (1 + par[i]);
                    sum += z;
                    // The spot rate comes from z = (1 + s)^-(i+1). A zero or negative z yields NaN
                    // or a non-real power here.
                    spot = 1 / Extensions.Pow(z, 1.0 / (1 + i)) - 1;
                }

                spotCurve.Points[i].R = Math.Round(spot * 100, 5);  // Convert from decimal to percentage and store
            }

            return spotCurve;   
        }

        /// <summary>
        /// Returns a new Curve instance consisting of 1-year-forward rates derived from the spot curve.
        /// Assumes the stub-period forward rates are the same as the first spot rate.
        /// </summary>
        public Curve SpotToForward()
        {
            int n = Points.Count;
            if (n == 0) return new Curve(this); // early exit
            // Point 0 keeps the first spot rate as the forward rate for the first period.
            Curve forwardCurve = new Curve(this);

            double[] spotYlds = GetAllRates(0.01);

            for (int i = 1; i < n; i++)
            {
                // The forward rate from year i to i + 1 is (1+s_i)^(i+1) / (1+s_{i-1})^i - 1, with
                // maturity i + 1 for point i. Example: spots 2% and 3% give 1.03^2 / 1.02 - 1 ≈
                // 4.01%.
                double factor = Extensions.Pow(Extensions.Pow(1 + spotYlds[i], i + 1) / Extensions.Pow(1 + spotYlds[i - 1], i), 1);
                double rVal = factor - 1;
                // Unlike SpotToPar, the result is not rounded.
                forwardCurve.Points[i].R = rVal * 100;
            }

            return forwardCurve;
        }

        /// <summary>
        /// Returns a new Curve instance consisting of 1-year-forward rates derived from the spot curve.
        /// Assumes stub-period forward rates are the same as the first spot rate.
        /// Year fractions are calculated based on the difference of spot rate dates and valDate.
        /// </summary>
        public Curve SpotToForward(DateTime valDate)
        {
            int n = Points.Count;
            if (n == 0) return new Curve(this); // early exit
            Curve forwardCurve = new Curve(this);

            double[] spotYearFrac = GetAllYearFracs(valDate);
            double[] spotYlds = GetAllRates(0.01);

            for (int i = 1; i < n; i++)
            {
                // Each forward rate is annualised over the gap between the year fractions of two
                // points. Two points with the same date give a zero gap and a division by zero.
                double factor = Extensions.Pow(Extensions.Pow(1 + spotYlds[i], spotYearFrac[i]) / Extensions.Pow(1 + spotYlds[i - 1], spotYearFrac[i - 1]), 1 / (spotYearFrac[i] - spotYearFrac[i - 1]));
                double rVal = factor - 1;
                forwardCurve.Points[i].R = rVal * 100;
            }

            return forwardCurve;
        }

        /// <summary>
        /// Takes a collared set of country shocks based on a tiered scale of maturities. Note that the difference between the shock
        /// and the unshocked rate is capped by capPct and floored by floorPct.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public Curve CollaredTieredPctShocks(Func<double, double> getShockProportion, double capPct, double floorPct, double direction, bool NegativeRateNotUpShocked = false, bool NegativeRateNotDownShocked = false)
        {
            if (getShockProportion == null) throw new ArgumentNullException(nameof(getShockProportion));
            if (capPct < floorPct) throw new ArgumentException("Cap percentage cannot be less than floor percentage.");
            Curve shockedCurve = new Curve(this); // Copy the original curve

            for (int i = 0; i < Points.Count; i++)
            {
                // Shock maturities come from position (point i is i + 1 years), not from the point
                // dates, so the curve must start at year one with yearly steps.
                double maturity = i + 1; // Assuming maturities are integers for simplicity
                // The shock is proportional to the rate itself and is clamped in the units of R,
                // so a zero rate gets the floor amount.
                double shockProportion = getShockProportion(maturity) * Points[i].R;
                shockProportion = Math.Min(Math.Max(shockProportion, floorPct), capPct);

                // The exact checks on direction mean any direction other than 1 or -1 never
                // triggers the negative-rate skip.
                if ((NegativeRateNotDownShocked && Points[i].R < 0 && direction == -1) || (NegativeRateNotUpShocked && Points[i].R < 0 && direction == 1))
                {
                    // A skipped point keeps its unshocked rate.
                    shockedCurve.Points[i] = new CurvePoint(Points[i].T, Points[i].R);
                    continue;
                }

                // Adjust the yield by the shock and ensure it's within the bounds
                double newYield = Points[i].R + shockProportion * direction;
                shockedCurve.Points[i].R = Extensions.Round(newYield, 4); // Rounding to 4 decimal places
            }

            return shockedCurve;
        }

        /// <summary>
        /// Takes a capped set of country shocks based on a tiered scale of maturities. Note that the shock is capped by capBps.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public Curve CappedTieredBpsShocks(Func<double, double> getShockBps, double capBps, double direction = 1)
        {
            if (getShockBps == null) throw new ArgumentNullException(nameof(getShockBps));
            Curve shockedCurve = new Curve(this); // Copy the original curve

            for (int i = 0; i < Points.Count; i++)
            {
                double maturity = i + 1; // Assuming maturities are integers for simplicity
                double shockBps = getShockBps(maturity);
                // Only an upper cap is applied; a shock below zero passes through unchanged.
                shockBps = Math.Min(shockBps, capBps);

                // Basis points become percent by dividing by 100, e.g. 50 bps at a 3% rate gives
                // 3.5%.
                double newYield = Points[i].R + shockBps / 100 * direction;
                shockedCurve.Points[i].R = Extensions.Round(newYield, 4); // Rounding to 4 decimal places
            }

            return shockedCurve;
        }

        /// <summary>
        /// Takes the spot yields and gives the equivalent-bond-coupon-paying par yield where bond is priced at par (as-if
        /// valDate is coupon-payment day)
        /// </summary>
        public static double[] SpotToPar(double[] spotYlds)
        {
            int n = spotYlds.Length;
            double[] parYlds = new double[n];

            for (int i = 1; i <= n; i++)
            {
                double sumDiscountedCashFlows = 0;
                double discountFactorN = 1; // Initialize to 1 for the first iteration

                for (int j = 1; j <= i; j++)
                {
                    // Unlike the instance method, the first term uses annual compounding too,
                    // which is the same thing for one year; rates here are decimals, not percent.
                    double discountFactor = 1 / Math.Pow(1 + spotYlds[j - 1], j);
                    sumDiscountedCashFlows += discountFactor;

                    if (j == i) // Only capture discount factor for the n-th term
                    {
                        discountFactorN = discountFactor;
                    }
                }

                // This recomputes the whole discount sum for every maturity, so it runs in
                // quadratic time.
                parYlds[i - 1] = (1 - discountFactorN) / sumDiscountedCashFlows;
            }

            return parYlds;
        }

        /// <summary>
        /// Takes a curve point and adds it to the end of the list of points.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public void AddCurvePoint(CurvePoint spotRate)
        {
            if (spotRate == null) throw new ArgumentNullException(nameof(spotRate));
            Points.Add(spotRate);
        }

        /// <summary>
        /// Takes the curve points, adds the same pct to each, caps at the floor and ceiling values.
        /// </summary>
        public Curve FlatShift(double spdDelta_pct, double? floor = null, double? ceiling = null)
        {
            // A floor or ceiling left null is not applied, and the ceiling is checked last, so it
            // wins when the floor is above it.
            Curve newCurve = new Curve(this);

            for (int i = 0; i < Points.Count; i++)
            {
                double adjustedRate = Points[i].R + spdDelta_pct;

                if (floor.HasValue && adjustedRate < floor.GetValueOrDefault() && floor.HasValue)
                {
                    adjustedRate = floor.Value;
                }
                if (ceiling.HasValue && adjustedRate > ceiling.GetValueOrDefault() && ceiling.HasValue)
                {
                    adjustedRate = ceiling.Value;
                }

                newCurve.Points[i].R = adjustedRate;
            }

            return newCurve;
        }

        /// <summary>
        /// Takes the curve points, adds the respective spdDelta to each (re-using the last value for curve points that don't
        /// have a corres. value in spdDelta) and caps at the floor and ceiling values
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public Curve Shift(double[] spdDelta, double? floor, double? ceiling)
        {
            if (spdDelta == null) throw new ArgumentNullException(nameof(spdDelta));

            Curve newCurve = new Curve(this);
            int spdDeltaLength = spdDelta.Length;

            for (int i = 0; i < Points.Count; i++)
            {
                // When spdDelta is shorter than the curve, its last entry repeats for the
                // remaining points; an empty spdDelta makes this index -1 and throws.
                double adjustedRate = Points[i].R + spdDelta[Math.Min(i, spdDeltaLength - 1)];
                if (floor.HasValue && adjustedRate < floor.GetValueOrDefault() && floor.HasValue)
                {
                    adjustedRate = floor.Value;
                }
                if (ceiling.HasValue && adjustedRate > ceiling.GetValueOrDefault() && ceiling.HasValue)
                {
                    adjustedRate = ceiling.Value;
                }

                newCurve.Points[i].R = adjustedRate;
            }

            return newCurve;
        }
    }
}
