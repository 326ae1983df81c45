using System;
using System.Data;

namespace CyraRia
{
    /// <summary>
    /// Nelson-Siegel-Svensson curve:
    ///   y(t) = Beta0 + Beta1·L(λt) + Beta2·(L(λt) - e^(-λt)) + Beta3·(L(κt) - e^(-κt)),  L(x) = (1 - e^(-x))/x,
    /// with Lambda (λ) and Keppa (κ) the two decay rates (per year) and t the maturity in years.
    /// With forwards set, the rates are instantaneous forward rates instead:
    ///   f(t) = Beta0 + Beta1·e^(-λt) + Beta2·λt·e^(-λt) + Beta3·κt·e^(-κt).
    ///
    /// The fit minimises the sum of squared differences to the input rates. For fixed decay rates
    /// the curve is linear in the four betas, which are then solved by least squares; the two decay
    /// rates are searched first on a grid, then refined with a Nelder-Mead simplex. Rates come out
    /// in the units they went in (percent or decimals).
    /// Parameter order everywhere: Beta0, Beta1, Beta2, Beta3, Lambda, Keppa.
    /// </summary>
    public class NSS
    {
        private static readonly string[] ParamNames = { "Beta0", "Beta1", "Beta2", "Beta3", "Lambda", "Keppa" };

        private readonly double[] Mats;
        private readonly double[] Rates;
        private readonly double[] OutMats;
        private readonly bool Forwards;
        private double[] Params;

        /// <summary>
        /// Curve to be fitted to the given maturities (years) and rates, and evaluated at outMats.
        /// </summary>
        public NSS(double[] mats, double[] rates, double[] outMats, bool forwards)
        {
            Mats = mats;
            Rates = rates;
            OutMats = outMats ?? mats;
            Forwards = forwards;
        }

        /// <summary>
        /// Curve with known parameters (Beta0, Beta1, Beta2, Beta3, Lambda, Keppa), evaluated at outMats.
        /// </summary>
        public NSS(double[] parameters, bool forwards, double[] outMats)
        {
            if (parameters == null || parameters.Length != 6)
                throw new ArgumentException("NSS needs six parameters: Beta0, Beta1, Beta2, Beta3, Lambda, Keppa.");
            Params = (double[])parameters.Clone();
            Forwards = forwards;
            OutMats = outMats;
        }

        /// <summary>
        /// Fits the six parameters, with Lambda searched in [lambdaMin, lambdaMax] and Keppa in
        /// [keppaMin, keppaMax]; the simplex stops when its squared-error spread is below epsF and
        /// its size below epsX. Returns 0 on success, -1 for unusable inputs (fewer than four
        /// points, lengths that differ, non-finite values), -2 when no finite fit was found.
        /// </summary>
        public int Fit(double lambdaMin = 0.001, double lambdaMax = 0.999, double keppaMin = 0.0001, double keppaMax = 0.9999, double epsF = 1e-6, double epsX = 1e-6)
        {
            if (Mats == null || Rates == null || Mats.Length != Rates.Length || Mats.Length < 4)
                return -1;
            for (int i = 0; i < Mats.Length; i++)
            {
                if (double.IsNaN(Mats[i]) || double.IsInfinity(Mats[i]) || double.IsNaN(Rates[i]) || double.IsInfinity(Rates[i]))
                    return -1;
            }
            if (!(lambdaMin > 0) || !(keppaMin > 0) || lambdaMax < lambdaMin || keppaMax < keppaMin)
                return -1;

            // The search runs on the logarithms of the decay rates, which spreads the grid evenly
            // over short and long humps.
            double[] lo = { Math.Log(lambdaMin), Math.Log(keppaMin) };
            double[] hi = { Math.Log(lambdaMax), Math.Log(keppaMax) };

            // 1. grid
            const int nGrid = 30;
            double[] best = null;
            double bestSSE = double.PositiveInfinity;
            for (int i = 0; i < nGrid; i++)
            {
                for (int j = 0; j < nGrid; j++)
                {
                    double[] x = { lo[0] + (hi[0] - lo[0]) * i / (nGrid - 1), lo[1] + (hi[1] - lo[1]) * j / (nGrid - 1) };
                    double sse = SSE(x, lo, hi, out _);
                    if (sse < bestSSE)
                    {
                        bestSSE = sse;
                        best = x;
                    }
                }
            }
            if (best == null)
                return -2;

            // 2. Nelder-Mead from the best grid point, first steps one grid cell wide
            double[][] simplex =
            {
                best,
                new[] { best[0] + (hi[0] - lo[0]) / (nGrid - 1), best[1] },
                new[] { best[0], best[1] + (hi[1] - lo[1]) / (nGrid - 1) },
            };
            double[] f = new double[3];
            for (int v = 0; v < 3; v++)
                f[v] = SSE(simplex[v], lo, hi, out _);

            for (int iter = 0; iter < 2000; iter++)
            {
                // order: best first, worst last
                for (int a = 0; a < 2; a++)
                {
                    for (int b = a + 1; b < 3; b++)
                    {
                        if (f[b] < f[a])
                        {
                            (f[a], f[b]) = (f[b], f[a]);
                            (simplex[a], simplex[b]) = (simplex[b], simplex[a]);
                        }
                    }
                }

                double size = 0;
                for (int v = 1; v < 3; v++)
                    size = Math.Max(size, Math.Max(Math.Abs(simplex[v][0] - simplex[0][0]), Math.Abs(simplex[v][1] - simplex[0][1])));
                if (Math.Abs(f[2] - f[0]) <= epsF && size <= epsX)
                    break;

                double[] c = { (simplex[0][0] + simplex[1][0]) / 2, (simplex[0][1] + simplex[1][1]) / 2 };
                double[] xr = Towards(c, simplex[2], -1.0);
                double fr = SSE(xr, lo, hi, out _);
                if (fr < f[0])
                {
                    double[] xe = Towards(c, simplex[2], -2.0);
                    double fe = SSE(xe, lo, hi, out _);
                    if (fe < fr) { simplex[2] = xe; f[2] = fe; }
                    else { simplex[2] = xr; f[2] = fr; }
                }
                else if (fr < f[1])
                {
                    simplex[2] = xr; f[2] = fr;
                }
                else
                {
                    double[] xc = fr < f[2] ? Towards(c, xr, 0.5) : Towards(c, simplex[2], 0.5);
                    double fc = SSE(xc, lo, hi, out _);
                    if (fc < Math.Min(fr, f[2]))
                    {
                        simplex[2] = xc; f[2] = fc;
                    }
                    else
                    {
                        // shrink towards the best point
                        for (int v = 1; v < 3; v++)
                        {
                            simplex[v] = Towards(simplex[0], simplex[v], 0.5);
                            f[v] = SSE(simplex[v], lo, hi, out _);
                        }
                    }
                }
            }

            int ib = 0;
            for (int v = 1; v < 3; v++)
                if (f[v] < f[ib]) ib = v;
            if (f[ib] > bestSSE)
            {
                f[ib] = bestSSE;
                simplex[ib] = best;
            }

            SSE(simplex[ib], lo, hi, out double[] betas);
            if (betas == null || double.IsInfinity(f[ib]) || double.IsNaN(f[ib]))
                return -2;

            double[] x0 = Clamp(simplex[ib], lo, hi);
            Params = new[] { betas[0], betas[1], betas[2], betas[3], Math.Exp(x0[0]), Math.Exp(x0[1]) };
            return 0;
        }

        /// <summary>Point a + t·(b - a).</summary>
        private static double[] Towards(double[] a, double[] b, double t)
        {
            return new[] { a[0] + t * (b[0] - a[0]), a[1] + t * (b[1] - a[1]) };
        }

        private static double[] Clamp(double[] x, double[] lo, double[] hi)
        {
            return new[] { Math.Max(lo[0], Math.Min(hi[0], x[0])), Math.Max(lo[1], Math.Min(hi[1], x[1])) };
        }

        /// <summary>
        /// Sum of squared errors at the log decay rates x (clamped to the bounds, with a penalty
        /// for the distance outside), the betas solved by least squares. Infinite when the betas
        /// cannot be solved (the two decay rates too close together).
        /// </summary>
        private double SSE(double[] x, double[] lo, double[] hi, out double[] betas)
        {
            double[] xc = Clamp(x, lo, hi);
            betas = null;
            // equal decay rates make the Beta2 and Beta3 loadings the same column
            if (Math.Abs(xc[0] - xc[1]) < 0.01)
                return double.PositiveInfinity;
            double lambda = Math.Exp(xc[0]), keppa = Math.Exp(xc[1]);
            int n = Mats.Length;

            // normal equations X'X b = X'y
            double[,] A = new double[4, 4];
            double[] rhs = new double[4];
            double[][] rows = new double[n][];
            for (int i = 0; i < n; i++)
            {
                rows[i] = Basis(Mats[i], lambda, keppa, Forwards);
                for (int p = 0; p < 4; p++)
                {
                    rhs[p] += rows[i][p] * Rates[i];
                    for (int q = 0; q < 4; q++)
                        A[p, q] += rows[i][p] * rows[i][q];
                }
            }
            alglib.rmatrixinverse(A, 4, out alglib.matinvreport rep);
            if (rep.terminationtype != 1)
                return double.PositiveInfinity;
            betas = Matrix.ToVector(Matrix.Mult(A, rhs));

            double sse = 0;
            for (int i = 0; i < n; i++)
            {
                double e = Rates[i];
                for (int p = 0; p < 4; p++)
                    e -= rows[i][p] * betas[p];
                sse += e * e;
            }
            double outside = Math.Abs(x[0] - xc[0]) + Math.Abs(x[1] - xc[1]);
            return sse * (1 + outside);
        }

        /// <summary>
        /// The four loadings of the betas at maturity t (at or below zero: the limit t → 0, which
        /// is 1, 1, 0, 0 for spot and forward rates alike).
        /// </summary>
        private static double[] Basis(double t, double lambda, double keppa, bool forwards)
        {
            if (t <= 0)
                return new[] { 1.0, 1.0, 0.0, 0.0 };
            double el = Math.Exp(-lambda * t), ek = Math.Exp(-keppa * t);
            if (forwards)
                return new[] { 1.0, el, lambda * t * el, keppa * t * ek };
            double ll = (1 - el) / (lambda * t), lk = (1 - ek) / (keppa * t);
            return new[] { 1.0, ll, ll - el, lk - ek };
        }

        /// <summary>Curve rate at maturity t with the current parameters.</summary>
        private double Rate(double t)
        {
            double[] b = Basis(t, Params[4], Params[5], Forwards);
            return Params[0] * b[0] + Params[1] * b[1] + Params[2] * b[2] + Params[3] * b[3];
        }

        /// <summary>The rates at the output maturities (Fit must have succeeded, or parameters been given).</summary>
        public double[] ResultSimple()
        {
            if (Params == null)
                throw new InvalidOperationException("The NSS curve has no parameters: the fit has not run or has failed.");
            double[] result = new double[OutMats.Length];
            for (int i = 0; i < OutMats.Length; i++)
                result[i] = Rate(OutMats[i]);
            return result;
        }

        /// <summary>
        /// Results as tables in the layout of the NSS input sheets: "Fitted" (Maturity, Rate at
        /// the output maturities) and "Parameters" (Parameter, Value: Beta0, Beta1, Beta2, Beta3,
        /// Lambda, Keppa).
        /// </summary>
        public void ResultDTs(out DataTable fitted, out DataTable parameters)
        {
            double[] rates = ResultSimple();

            fitted = new DataTable("Fitted");
            fitted.Columns.Add("Maturity", typeof(double));
            fitted.Columns.Add("Rate", typeof(double));
            for (int i = 0; i < OutMats.Length; i++)
                fitted.Rows.Add(OutMats[i], rates[i]);

            parameters = new DataTable("Parameters");
            parameters.Columns.Add("Parameter", typeof(string));
            parameters.Columns.Add("Value", typeof(double));
            for (int i = 0; i < ParamNames.Length; i++)
                parameters.Rows.Add(ParamNames[i], Params[i]);
        }
    }
}
