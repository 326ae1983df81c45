/*
 * Performs piecewise-linear interpolation for three pairings of value and position: doubles
 * against DateTime positions, DateTimes against double positions, and doubles against double
 * positions. Each pairing has a two-point method and an array method. The two-point method checks
 * the bounds, clamps or throws outside them, and otherwise evaluates the straight line. The array
 * method checks its grids, handles values beyond the ends itself, finds the first segment whose
 * closed interval holds x, and hands that segment to the two-point method. All methods are static
 * and share no state.
 */
using System;
using System.Linq;

namespace CyraRia
{
    class LinearInterpolation
    {
        /// <summary>
        /// Linearly interpolate y0 at x given lower-bound-dated y0 at x0 and upper-bound dated y1 at x1
        /// </summary>
        /// <param name="y0"></param>
        /// <param name="x0"></param>
        /// <param name="y1"></param>
        /// <param name="x1"></param>
        /// <param name="x"></param>
        /// <param name="allowOutofBoundx"></param>
        /// <returns></returns>
        public static double Between2DatedValues(double y0, DateTime x0, double y1, DateTime x1, DateTime x, bool allowOutofBoundx = true)
        {
            // Reversed bounds are rejected. Equal bounds are accepted only with equal values,
            // because the span of zero seconds would otherwise be a divisor.
            if (x0 > x1) { throw new ArgumentException("Lower bound " + x0.ToString() + " > upper bound " + x1.ToString()); }
            // With equal bounds y0 is returned without comparing x to them, so an x far from x0
            // still gets y0 even when allowOutofBoundx is false.
            if (x0 == x1) {
                if (y0!=y1) { throw new ArgumentException("Lower bound " + x0.ToString() + " = upper bound " + x1.ToString() + $" but start value {y0} != end value {y1}"); }
                return y0; 
            }

            // Outside [x0, x1] the line is not extended. The nearest endpoint value is returned,
            // which gives flat extrapolation, or the call throws when allowOutofBoundx is false.
            if (x < x0)
            {
                if (allowOutofBoundx)
                {
                    return y0;
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " < lower bound " + x0.ToString()); }

            }
            else if (x > x1)
            {
                if (allowOutofBoundx)
                {
                    return y1;
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " > upper bound " + x1.ToString()); }

            }
            else
            {
                // The slope is in value per second. Example: y0=10 at day 1 00:00, y1=20 at day 2
                // 00:00 (86400 s), and x is day 1 12:00. The slope is 10/86400 and the elapsed
                // time is 43200 s, so the result is 15.
                double intSlope = (y1 - y0) / (x1 - x0).TotalSeconds;
                double numSecondsSinceLowerBound =(x-x0).TotalSeconds;
                return y0 + intSlope * numSecondsSinceLowerBound;
            }
        }
        /// <summary>
        /// Both arrays must have the same length, and x_arr must be non-decreasing. Index i of
        /// y_arr pairs with index i of x_arr.
        /// </summary>
        public static double ManyDatedValues(double[] y_arr, DateTime[] x_arr, DateTime x, bool allowOutofBoundx = true)
        {
            if (y_arr.Length != x_arr.Length) { throw new ArgumentException("Input arrays dimension do not match: "+Environment.NewLine+"y Array of length "+y_arr.Length.ToString()+": "+ string.Join(",", y_arr)+ Environment.NewLine + "x Array of length " + x_arr.Length.ToString() + ": " + string.Join(",", x_arr)); }
            // A single grid point returns its value for any x, and allowOutofBoundx is not
            // consulted.
            if (x_arr.Length == 1) { return y_arr[0]; }
            // Each adjacent pair is checked before any lookup. A repeated x is allowed only with
            // equal y, so a jump at a repeated grid point is refused instead of being resolved
            // arbitrarily.
            for (int i = 0; i < x_arr.Length - 1; i++)
            {
                if(x_arr[i]>x_arr[i + 1])
                {
                    throw new ArgumentException("x array is not mono-increasing:" + Environment.NewLine
                        + string.Join(",", x_arr) );
                }else if(x_arr[i] == x_arr[i + 1] && y_arr[i]!=y_arr[i + 1])
                {
                    throw new ArgumentException(i.ToString() + "th grid " + x_arr[i] + " = " + (i + 1).ToString() + "th grid " + x_arr[i+1] + $" but corresponding start value {y_arr[i]} != end value {y_arr[i + 1]}");
                }
            }
            // The range test can use only the first and last elements because the loop above has
            // proven the grid ordered.
            if (x<x_arr[0])
            {
                if(allowOutofBoundx)
                {
                    return y_arr[0];
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " < lower bound " + x_arr[0].ToString()); }
                
            }else if(x>x_arr[x_arr.Length-1])
            {
                if (allowOutofBoundx)
                {
                    return y_arr[y_arr.Length - 1];
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " > upper bound " + x_arr[x_arr.Length - 1].ToString()); }

            }
            else
            {
                // The scan stops at the first segment whose closed interval holds x. At an
                // interior grid point that is the left segment, which returns its upper value, the
                // same value the right segment would give. The default allowOutofBoundx is passed
                // on, which is harmless because x is already inside the grid.
                for (int i = 0; i < x_arr.Length-1; i++)
                {
                    if(x_arr[i]<=x && x <= x_arr[i + 1]) { return LinearInterpolation.Between2DatedValues(y_arr[i], x_arr[i], y_arr[i + 1], x_arr[i + 1], x); }
                }
            }
            // Thrown only when no segment matched the reference point.
            throw new InvalidOperationException("Cannot find an answer for the inputs: " + Environment.NewLine 
                + "x array: " + string.Join(",", x_arr) + Environment.NewLine
                + "y array: " + string.Join(",", y_arr) + Environment.NewLine
                + "x reference point: " + x.ToString());
        }
        /// <summary>
        /// Same scheme with the roles swapped: DateTime values are placed along double positions.
        /// </summary>
        public static DateTime Between2Dates(DateTime y0, double x0, DateTime y1, double x1, double x, bool allowOutofBoundx = true)
        {
            if (x0 > x1) { throw new ArgumentException("Lower bound " + x0.ToString() + " > upper bound " + x1.ToString()); }
            // DateTime inequality compares ticks, so two dates that differ by less than a second
            // still count as different values here.
            if (x0 == x1)
            {
                if (y0!=y1)
                {
                    throw new ArgumentException("Lower bound " + x0.ToString() + " = upper bound " + x1.ToString() + $" but start value {y0} != end value {y1}");
                }
                return y0;
            }

            // The rules outside the bounds match Between2DatedValues: the endpoint date is
            // returned, or the call throws.
            if (x < x0)
            {
                if (allowOutofBoundx)
                {
                    return y0;
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " < lower bound " + x0.ToString()); }

            }
            else if (x > x1)
            {
                if (allowOutofBoundx)
                {
                    return y1;
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " > upper bound " + x1.ToString()); }

            }
            else
            {
                // The slope is in seconds per unit of x, and the offset is applied with
                // AddSeconds. Example: y0=day 1 00:00, y1=day 2 00:00, x0=0, x1=1 and x=0.25 give
                // 86400 s per unit × 0.25 = 21600 s, so the result is day 1 06:00.
                double dateIntSlope = (y1 - y0).TotalSeconds / (x1 - x0);
                double dateIntXPoint = x - x0;
                return y0.AddSeconds(dateIntSlope * dateIntXPoint);
            }
        }
        /// <summary>
        /// Mirrors ManyDatedValues: x_arr is a non-decreasing double grid and y_arr holds the
        /// matching dates.
        /// </summary>
        public static DateTime ManyDates(DateTime[] y_arr, double[] x_arr, double x, bool allowOutofBoundx = true)
        {
            if (y_arr.Length != x_arr.Length) { throw new ArgumentException("Input arrays dimension do not match: " + Environment.NewLine + "y Array of length " + y_arr.Length.ToString() + ": " + string.Join(",", y_arr) + Environment.NewLine + "x Array of length " + x_arr.Length.ToString() + ": " + string.Join(",", x_arr)); }
            if (x_arr.Length == 1) { return y_arr[0]; }
            // The same ordering and duplicate-point checks are made, with DateTime equality used
            // for repeated grid points.
            for (int i = 0; i < x_arr.Length - 1; i++)
            {
                if (x_arr[i] > x_arr[i + 1])
                {
                    throw new ArgumentException("x array is not mono-increasing:" + Environment.NewLine
                        + string.Join(",", x_arr));
                }
                else if (x_arr[i] == x_arr[i + 1] && y_arr[i] != y_arr[i + 1])
                {
                    throw new ArgumentException(i.ToString() + "th grid " + x_arr[i] + " = " + (i + 1).ToString() + "th grid " + x_arr[i + 1] + $" but corresponding start value {y_arr[i]} != end value {y_arr[i + 1]}");
                }
            }
            if (x < x_arr[0])
            {
                if (allowOutofBoundx)
                {
                    return y_arr[0];
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " < lower bound " + x_arr[0].ToString()); }

            }
            else if (x > x_arr[x_arr.Length - 1])
            {
                if (allowOutofBoundx)
                {
                    return y_arr[y_arr.Length - 1];
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " > upper bound " + x_arr[x_arr.Length - 1].ToString()); }

            }
            else
            {
                for (int i = 0; i < x_arr.Length - 1; i++)
                {
                    // An interior grid point resolves to the left segment, and the upper
                    // endpoint's date is returned.
                    if (x_arr[i] <= x && x <= x_arr[i + 1]) { return LinearInterpolation.Between2Dates(y_arr[i], x_arr[i], y_arr[i + 1], x_arr[i + 1], x); }
                }
            }
            throw new InvalidOperationException("Cannot find an answer for the inputs: " + Environment.NewLine
                + "x array: " + string.Join(",", x_arr) + Environment.NewLine
                + "y array: " + string.Join(",", y_arr) + Environment.NewLine
                + "x reference point: " + x.ToString());
        }

        /// <summary>
        /// Plain numeric form, with the same validation, equal-bound and clamping rules as the
        /// other two-point methods.
        /// </summary>
        public static double Between2Points(double y0, double x0, double y1, double x1, double x, bool allowOutofBoundx = true)
        {
            if (x0 > x1) { throw new ArgumentException("Lower bound " + x0.ToString() + " > upper bound " + x1.ToString()); }
            if (x0 == x1)
            {
                // Values at equal bounds are compared with exact double equality, so values that
                // differ only in rounding are still rejected.
                if(y0!=y1)
                { throw new ArgumentException("Lower bound " + x0.ToString() + " = upper bound " + x1.ToString() + $" but start value {y0} != end value {y1}"); }
                return y0;
            }

            if (x < x0)
            {
                if (allowOutofBoundx)
                {
                    return y0;
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " < lower bound " + x0.ToString()); }

            }
            else if (x > x1)
            {
                if (allowOutofBoundx)
                {
                    return y1;
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " > upper bound " + x1.ToString()); }

            }
            else
            {
                // Example: y0=2 at x0=1 and y1=8 at x1=4 give a slope of 2. At x=2 the offset is
                // 1, so the result is 4.
                double intSlope = (y1 - y0) / (x1 - x0);
                double intXPoint = x - x0;
                return y0 + intSlope * intXPoint;
            }
        }
        /// <summary>
        /// Numeric counterpart of ManyDatedValues, with the same checks and the same segment
        /// search.
        /// </summary>
        public static double ManyPoints(double[] y_arr, double[] x_arr, double x, bool allowOutofBoundx = true)
        {
            if (y_arr.Length != x_arr.Length) { throw new ArgumentException("Input arrays dimension do not match: " + Environment.NewLine + "y Array of length " + y_arr.Length.ToString() + ": " + string.Join(",", y_arr) + Environment.NewLine + "x Array of length " + x_arr.Length.ToString() + ": " + string.Join(",", x_arr)); }
            // With one point its value is returned whatever x is.
            if (x_arr.Length == 1) { return y_arr[0]; }
            for (int i = 0; i < x_arr.Length - 1; i++)
            {
                if (x_arr[i] > x_arr[i + 1])
                {
                    throw new ArgumentException("x array is not mono-increasing:" + Environment.NewLine
                        + string.Join(",", x_arr));
                }
                else if (x_arr[i] == x_arr[i + 1] && y_arr[i] != y_arr[i + 1])
                {
                    throw new ArgumentException(i.ToString() + "th grid " + x_arr[i] + " = " + (i + 1).ToString() + "th grid " + x_arr[i + 1] + $" but corresponding start value {y_arr[i]} != end value {y_arr[i + 1]}");
                }
            }
            // Below the first grid point the first value is returned, or the call throws when
            // allowOutofBoundx is false.
            if (x < x_arr[0])
            {
                if (allowOutofBoundx)
                {
                    return y_arr[0];
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " < lower bound " + x_arr[0].ToString()); }

            }
            else if (x > x_arr[x_arr.Length - 1])
            {
                if (allowOutofBoundx)
                {
                    return y_arr[y_arr.Length - 1];
                }
                else { throw new ArgumentException("Reference value " + x.ToString() + " > upper bound " + x_arr[x_arr.Length - 1].ToString()); }

            }
            else
            {
                // Example: x_arr=[0,1,3], y_arr=[0,10,30] and x=2. At i=0 the test 0≤2≤1 fails. At
                // i=1 the test 1≤2≤3 holds, so Between2Points(10,1,30,3,2) is called with slope 10
                // and returns 20.
                for (int i = 0; i < x_arr.Length - 1; i++)
                {
                    if (x_arr[i] <= x && x <= x_arr[i + 1]) { return LinearInterpolation.Between2Points(y_arr[i], x_arr[i], y_arr[i + 1], x_arr[i + 1], x); }
                }
            }
            // A NaN reference point ends here, since every comparison with NaN is false and it
            // passes both range tests and every segment test.
            throw new InvalidOperationException("Cannot find an answer for the inputs: " + Environment.NewLine
                + "x array: " + string.Join(",", x_arr) + Environment.NewLine
                + "y array: " + string.Join(",", y_arr) + Environment.NewLine
                + "x reference point: " + x.ToString());
        }
    }


}
