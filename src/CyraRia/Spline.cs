/*
 * Fits an annual yield curve through a few input tenor/yield points, then derives par yields,
 * discount factors, spot rates and forwards at whole-year tenors from 1 to 150. The constructor
 * stores the inputs and turns forward inputs into spots first. Fit interpolates onto the output
 * grid with an alglib spline or the NSS fit, treats the result as spot or par according to
 * CurveType, and chains the conversion methods to fill the other three arrays. Result copies those
 * four arrays into a DataTable, so it needs a successful Fit first. Rates are read as percentages
 * (scaled by 0.01 on the way in and by 100 on the way out) with annual compounding.
 */
using CyraRia;
using System;
using System.Data;
using System.Linq;

namespace CyraRia
{
    internal class Spline
    {
        /// <summary>
        /// Fit reads this to decide whether the fitted values are spots ("Zero" or "Spot"). In
        /// every other case they are treated as par yields.
        /// </summary>
        string CurveType;
        double[] TenorsIn;
        double[] YldsIn;
        double[] TenorsOut;
        double[] YldsOut;
        /// <summary>
        /// Pars, Spot, Disc and Fwd stay null until Fit reaches its conversion step. After that,
        /// each has one entry per TenorsOut point.
        /// </summary>
        double[] Pars;
        double[] Spot;
        double[] Disc;
        double[] Fwd;

        public Spline(string curveType, double[] tenorsIn, double[] yldsIn)
        {
            this.CurveType = curveType;
            this.TenorsIn = tenorsIn;
            this.YldsIn = yldsIn;
            // Forwards are fitted as the spots they compound to.
            if (new[] { "Fwd", "Forward" }.ContainsIC(curveType, true)) { this.CurveType = "Spot"; this.YldsIn = Fwd2Spot(yldsIn, tenorsIn); }
            // The output grid is fixed at 1, 2, …, 150 years. The Uniform conversions and the T
            // column in Result depend on this unit spacing starting at 1.
            this.TenorsOut = Enumerable.Range(1, 150).ToArray().ToDouble();
        }

        public int Fit(string fitType)
        {
            //https://www.alglib.net/interpolation/spline3.php
            int n;
            int i;

            // This check sits outside the try, so an unknown fit type reaches the caller as an
            // exception, not as a message box and a return value of 1. Matching is exact and
            // case-sensitive.
            if (!FitTypes.Contains(fitType)) { throw new ArgumentException("Invalid spline fit type '" + fitType + "'! Cannot proceed."); }

            try
            {
                n = TenorsOut.Length;
                YldsOut = new double[n];

                // Each spline branch builds an alglib interpolant through the input points and
                // evaluates it at every output tenor, including tenors past the last input tenor.
                if (fitType == "Monotone")
                {
                    alglib.spline1dinterpolant interpolant;
                    alglib.spline1dbuildmonotone(TenorsIn, YldsIn, out interpolant);
                    for (i = 0; i < n; i++)
                    {
                        YldsOut[i] = alglib.spline1dcalc(interpolant, TenorsOut[i]);
                    }
                }
                else if (fitType == "NSS")
                {
                    // The NSS object is fitted on the input points and already returns values at
                    // TenorsOut, so this branch needs no per-point loop.
                    var nss = new NSS(TenorsIn, YldsIn, TenorsOut, false);
                    nss.Fit(0.001, 0.999, 0.0001, 0.9999, 1e-06, 1e-06);
                    YldsOut = nss.ResultSimple();
                    nss = null;
                }
                else if (fitType == "Linear Spline")
                {
                    alglib.spline1dinterpolant interpolant;
                    alglib.spline1dbuildlinear(TenorsIn, YldsIn, out interpolant);
                    for (i = 0; i < n; i++)
                    {
                        YldsOut[i] = alglib.spline1dcalc(interpolant, TenorsOut[i]);
                    }
                }
                else if (fitType == "Cubic Spline")
                {
                    alglib.spline1dinterpolant interpolant;
                    alglib.spline1dbuildcubic(TenorsIn, YldsIn, out interpolant);
                    for (i = 0; i < n; i++)
                    {
                        YldsOut[i] = alglib.spline1dcalc(interpolant, TenorsOut[i]);
                    }
                }
                else if (fitType == "Cubic Spline Natural")
                {
                    // Boundary type 2 with value 0 sets the second derivative to zero at both
                    // ends, which gives the natural cubic spline. The plain Cubic Spline branch
                    // uses alglib's default boundaries instead.
                    int boundLtype = 2;
                    int boundRtype = 2;
                    alglib.spline1dinterpolant interpolant;
                    alglib.spline1dbuildcubic(TenorsIn, YldsIn, YldsIn.Length, boundLtype, 0,
                      boundRtype, 0, out interpolant);
                    for (i = 0; i < n; i++)
                    {
                        YldsOut[i] = alglib.spline1dcalc(interpolant, TenorsOut[i]);
                    }
                }
                else if (fitType == "Akima Spline")
                {
                    alglib.spline1dinterpolant interpolant;
                    alglib.spline1dbuildakima(TenorsIn, YldsIn, YldsIn.Length, out interpolant);
                    for (i = 0; i < n; i++)
                    {
                        YldsOut[i] = alglib.spline1dcalc(interpolant, TenorsOut[i]);
                    }
                }
                else if (fitType == "Catmull-Rom")
                {
                    // in > https://en.wikipedia.org/wiki/Centripetal_Catmull%E2%80%93Rom_spline
                    alglib.spline1dinterpolant interpolant;
                    alglib.spline1dbuildcatmullrom(TenorsIn, YldsIn, YldsIn.Length, 0, 0.2, out interpolant);
                    for (i = 0; i < n; i++)
                    {
                        YldsOut[i] = alglib.spline1dcalc(interpolant, TenorsOut[i]);
                    }
                }
                else
                {
                    throw new ArgumentException("Invalid spline fit type '" + fitType + "'! Cannot proceed.");
                }

                //spot
                if (new[] { "Zero", "Spot" }.ContainsIC(CurveType, true))
                {
                    // The fitted values are spot rates, so discount factors come straight from
                    // them and par yields come from the discount factors.
                    Spot = YldsOut;
                    Disc = Spot2Disc(Spot, TenorsOut);
                    Pars = Disc2ParUniform(Disc, TenorsOut);
                }
                else //in all other cases, we have the par rates
                {
                    // The fitted values are par yields, so they are bootstrapped into discount
                    // factors and then converted to spots.
                    Pars = YldsOut;
                    Disc = Par2DiscUniform(Pars, TenorsOut);
                    Spot = Disc2Spot(Disc, TenorsOut);
                }

                //then we have forwards
                Fwd = Spot2Fwd(Spot, TenorsOut);

                return 0;
            }
            catch (Exception ex)
            {
                // Any failure during interpolation or conversion is shown to the user and reported
                // as 1. The curve arrays may then be left partly filled.
                MessageBox2.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, 400);
                return 1;
            }
        }

        //spot rates & disc factors
        public double[] Spot2Disc(double[] rates, double[] tenors)
        {
            var ratesDec = rates.Times(0.01);
            var discs = new double[tenors.Length];
            // Annual compounding gives D = (1 + r)^-t. For example, 5% at 2 years gives 1/1.1025 ≈
            // 0.907029.
            for (var i = 0; i < tenors.Length; i++) { discs[i] = 1 / Math.Pow(1 + ratesDec[i], tenors[i]); }
            return discs;
        }

        /// <summary>
        /// A par bond prices at 1, so 1 = c·(D1+…+D(i-1)) + (1+c)·Di, which gives Di = (1 −
        /// c·sum)/(1 + c). Every tenor after the first is taken as one year past the previous one,
        /// and only the first tenor uses the spot formula. With 5% par at years 1 and 2: D1 =
        /// 1/1.05 ≈ 0.952381 and D2 = (1 − 0.047619)/1.05 ≈ 0.907029.
        /// </summary>
        public double[] Par2DiscUniform(double[] rates, double[] tenors) //assuming uniform tenor spacings!
        {
            var ratesDec = rates.Times(0.01);
            var discs = new double[tenors.Length];
            double discs_cum = 0;
            for (var i = 0; i < tenors.Length; i++)
            {
                if (i == 0) { discs[i] = 1 / Math.Pow(1 + ratesDec[i], tenors[i]); }
                else { discs[i] = (1 - discs_cum * ratesDec[i]) / (1 + ratesDec[i]); }
                // The sum is updated only after Di is set, so the formula above only ever sees
                // earlier discount factors.
                discs_cum = discs_cum + discs[i];
            }
            return discs;
        }

        //spot
        public double[] Disc2Spot(double[] discrates, double[] tenors)
        {
            var rates = new double[tenors.Length];
            // This inverts Spot2Disc as r = D^(-1/t) − 1. For example, D = 0.907029 at t = 2 gives
            // 1/0.952381 − 1 = 5%.
            for (var i = 0; i < tenors.Length; i++) { rates[i] = 1 / Math.Pow(discrates[i], 1 / tenors[i]) - 1; }
            return rates.Times(100);
        }

        /// <summary>
        /// This inverts Par2DiscUniform under the same one-year spacing: par = (1 − Di)/(D1+…+Di).
        /// The sum includes Di here because Di is added before it is used. With D1 ≈ 0.952381 and
        /// D2 ≈ 0.907029, the year-2 par is 0.092971/1.859410 ≈ 5%.
        /// </summary>
        public double[] Disc2ParUniform(double[] discrates, double[] tenors)//assuming uniform tenor spacings!
        {
            var rates = new double[tenors.Length];
            double discs_cum = 0;
            for (var i = 0; i < tenors.Length; i++)
            {
                discs_cum = discs_cum + discrates[i];
                if (i == 0) { rates[i] = 1 / Math.Pow(discrates[i], 1 / tenors[i]) - 1; }
                else { rates[i] = (1 - discrates[i]) / discs_cum; }
            }
            return rates.Times(100);
        }
        //fwd rates
        //from 1 yr to 2 yrs, guaranteed annual       [(1 + spot(2 yrs)) ^ 2] / [1 + spot(1 yr)] - 1 
        //from 2 yrs to 3 yrs, guaranteed annual      [(1 + spot(3 yrs)) ^ 3] / [1 + spot(2 yrs)] ^ 2 - 1 
        //from T-1 to T, guaranteed annual            [(1 + spot(T)) ^ T]    / [1 + spot(T-1)] ^ (T-1) - 1 

        public double[] Spot2Fwd(double[] rates, double[] tenors)
        {
            var ratesDec = rates.Times(0.01);
            var n = tenors.Length;
            var fwds = new double[n];
            // Later forwards use the actual gap between tenors as the exponent, so unlike the
            // Uniform methods this works for uneven spacing. Spots of 5% at 1 year and 6% at 2
            // years give 1.1236/1.05 − 1 ≈ 7.0095%.
            for (var i = 0; i < n; i++)
            {
                // The first forward runs from time zero, so it equals the first spot.
                if (i == 0) { fwds[i] = ratesDec[i]; }
                else { fwds[i] = Math.Pow(Math.Pow(1 + ratesDec[i], tenors[i]) / Math.Pow(1 + ratesDec[i - 1], tenors[i - 1]), 1 / (tenors[i] - tenors[i - 1])) - 1; }
            }
            return fwds.Times(100);
        }

        //spots from the forwards of Spot2Fwd: (1 + spot(T)) ^ T = [1 + spot(T-1)] ^ (T-1) * (1 + fwd(T))
        public static double[] Fwd2Spot(double[] rates, double[] tenors)
        {
            var ratesDec = rates.Times(0.01);
            var spots = new double[tenors.Length];
            // growth holds (1 + spot)^t for the current tenor, built as the product of each
            // forward compounded over its own period. For example, 5% then 7.0095% gives 1.05 ×
            // 1.070095 ≈ 1.1236, and 1.1236^(1/2) − 1 = 6%.
            double growth = 1;
            for (var i = 0; i < tenors.Length; i++)
            {
                // Each forward runs from the previous tenor, the first from time zero.
                growth *= Math.Pow(1 + ratesDec[i], tenors[i] - (i == 0 ? 0 : tenors[i - 1]));
                spots[i] = Math.Pow(growth, 1 / tenors[i]) - 1;
            }
            return spots.Times(100);
        }

        //return result
        public void Result(out DataTable dtResult)
        {
            // This reads Pars, Disc, Spot and Fwd from a successful Fit and writes one row per
            // output tenor.
            dtResult = new DataTable();
            dtResult.AddColumnsWithType(new[] { "T", "ParYld", "DiscF", "SpotAC", "FwdAC" }, new[] { typeof(double), typeof(double), typeof(double), typeof(double), typeof(double) });
            for (var j = 0; j < TenorsOut.Length; j++)
            {
                DataRow row = dtResult.NewRow();
                // j + 1 equals TenorsOut[j] only because the output grid is fixed at 1..150.
                row["T"] = j + 1;
                row["ParYld"] = Pars[j];
                row["DiscF"] = Disc[j];
                row["SpotAC"] = Spot[j];
                row["FwdAC"] = Fwd[j];
                dtResult.Rows.Add(row);
            }
        }

        //some variables
        public static string[] FitTypes = new[] { "Monotone", "NSS", "Linear Spline", "Cubic Spline", "Cubic Spline Natural", "Akima Spline", "Catmull-Rom" };
    }

    //SSTRF information class
    public class SSTRFinfo(double w0, double sf0)
    {
        /// <summary>
        /// Each field starts from the matching primary-constructor parameter and stays public and
        /// writable afterwards.
        /// </summary>
        public double w = w0;
        public double sf= sf0;
    }
}
