// Stand-in for the ALGLIB numerics library (class `alglib`), which no package registry here serves.
// This is a plain, own replacement of only the members CyraRia calls, written from the call sites
// and textbook methods; it hands the work to MathNet.Numerics where MathNet has it.
//   alglib.cs         1-D splines, dense linear algebra (inverse, Cholesky), sample statistics
//   alglib.minqp.cs   convex QP (asset-allocation optimiser, FormEF)
//   alglib.minlp.cs   sparse matrix and LP (bond optimiser, FormLLO)
// Like ALGLIB, the in-place routines (rmatrixinverse, spdmatrixcholesky) overwrite the array the
// caller passes; the callers pass it without `ref`, which is enough because arrays are references.
using System;
using System.Linq;
using MathNet.Numerics.Interpolation;
using MathNet.Numerics.LinearAlgebra;

public partial class alglib
{
    // ------------------------------------------------------------------------------------------
    // 1-D splines
    // ------------------------------------------------------------------------------------------

    /// <summary>A built 1-D spline; evaluate it with <see cref="spline1dcalc"/>.</summary>
    public class spline1dinterpolant
    {
        internal IInterpolation f;
        internal double lo = double.NegativeInfinity, hi = double.PositiveInfinity;
        internal spline1dinterpolant(IInterpolation f) { this.f = f; }
    }

    /// <summary>
    /// Value of the spline at t. Outside the knots the end pieces are extended, except for the
    /// monotone spline, which is constant there (its value at the nearer end knot).
    /// </summary>
    public static double spline1dcalc(spline1dinterpolant c, double t)
    {
        if (c == null) throw new ArgumentNullException(nameof(c));
        return c.f.Interpolate(Math.Min(Math.Max(t, c.lo), c.hi));
    }

    /// <summary>Linear spline through the points (sorted by x).</summary>
    public static void spline1dbuildlinear(double[] x, double[] y, out spline1dinterpolant c)
    {
        SortedKnots(x, y, Len(x, y), 2, out var xs, out var ys);
        c = new spline1dinterpolant(LinearSpline.InterpolateSorted(xs, ys));
    }

    /// <summary>Cubic spline with the default ends (parabolically terminated at both ends).</summary>
    public static void spline1dbuildcubic(double[] x, double[] y, out spline1dinterpolant c)
    {
        spline1dbuildcubic(x, y, Len(x, y), 0, 0.0, 0, 0.0, out c);
    }

    /// <summary>
    /// Cubic spline through the first n points. Boundary types: 0 parabolically terminated,
    /// 1 given first derivative (boundl/boundr), 2 given second derivative (0 gives a natural end).
    /// </summary>
    public static void spline1dbuildcubic(double[] x, double[] y, int n, int boundltype, double boundl,
        int boundrtype, double boundr, out spline1dinterpolant c)
    {
        SortedKnots(x, y, n, 2, out var xs, out var ys);
        c = new spline1dinterpolant(CubicSpline.InterpolateBoundariesSorted(xs, ys,
            Boundary(boundltype), boundl, Boundary(boundrtype), boundr));
    }

    /// <summary>Monotone (shape-preserving, PCHIP / Fritsch-Carlson) cubic Hermite spline, constant outside the knots.</summary>
    public static void spline1dbuildmonotone(double[] x, double[] y, out spline1dinterpolant c)
    {
        SortedKnots(x, y, Len(x, y), 2, out var xs, out var ys);
        if (xs.Length == 2) { c = new spline1dinterpolant(LinearSpline.InterpolateSorted(xs, ys)) { lo = xs[0], hi = xs[1] }; return; }
        c = new spline1dinterpolant(CubicSpline.InterpolatePchipSorted(xs, ys)) { lo = xs[0], hi = xs[xs.Length - 1] };
    }

    /// <summary>Akima spline through the first n points (at least 5, as Akima's method needs).</summary>
    public static void spline1dbuildakima(double[] x, double[] y, int n, out spline1dinterpolant c)
    {
        SortedKnots(x, y, n, 5, out var xs, out var ys);
        c = new spline1dinterpolant(CubicSpline.InterpolateAkimaSorted(xs, ys));
    }

    /// <summary>
    /// Catmull-Rom (cardinal) Hermite spline with tension in [0,1]: interior tangents are
    /// (1-tension)*(y[i+1]-y[i-1])/(x[i+1]-x[i-1]). Boundary type 0 (the one supported) ends
    /// parabolically: the first and last pieces are parabolas matching the inner tangent.
    /// </summary>
    public static void spline1dbuildcatmullrom(double[] x, double[] y, int n, int boundtype, double tension,
        out spline1dinterpolant c)
    {
        if (boundtype != 0) throw new ArgumentException("spline1dbuildcatmullrom: only boundary type 0 is supported.");
        if (tension < 0 || tension > 1) throw new ArgumentException("spline1dbuildcatmullrom: tension must be in [0,1].");
        SortedKnots(x, y, n, 2, out var xs, out var ys);
        int k = xs.Length;
        if (k == 2) { c = new spline1dinterpolant(LinearSpline.InterpolateSorted(xs, ys)); return; }
        var d = new double[k];
        for (int i = 1; i < k - 1; i++)
            d[i] = (1 - tension) * (ys[i + 1] - ys[i - 1]) / (xs[i + 1] - xs[i - 1]);
        d[0] = 2 * (ys[1] - ys[0]) / (xs[1] - xs[0]) - d[1];
        d[k - 1] = 2 * (ys[k - 1] - ys[k - 2]) / (xs[k - 1] - xs[k - 2]) - d[k - 2];
        c = new spline1dinterpolant(CubicSpline.InterpolateHermiteSorted(xs, ys, d));
    }

    static int Len(double[] x, double[] y)
    {
        if (x == null || y == null) throw new ArgumentNullException(x == null ? "x" : "y");
        if (x.Length != y.Length) throw new ArgumentException("spline1d: x and y differ in length.");
        return x.Length;
    }

    static SplineBoundaryCondition Boundary(int type)
    {
        switch (type)
        {
            case 0: return SplineBoundaryCondition.ParabolicallyTerminated;
            case 1: return SplineBoundaryCondition.FirstDerivative;
            case 2: return SplineBoundaryCondition.SecondDerivative;
            default: throw new ArgumentException("spline1dbuildcubic: boundary type " + type + " is not supported.");
        }
    }

    /// <summary>Copies the first n points, checks them and sorts them by x.</summary>
    static void SortedKnots(double[] x, double[] y, int n, int minPoints, out double[] xs, out double[] ys)
    {
        if (x == null || y == null) throw new ArgumentNullException(x == null ? "x" : "y");
        if (n < minPoints) throw new ArgumentException("spline1d: at least " + minPoints + " points are needed.");
        if (x.Length < n || y.Length < n) throw new ArgumentException("spline1d: x or y is shorter than n.");
        xs = new double[n];
        ys = new double[n];
        Array.Copy(x, xs, n);
        Array.Copy(y, ys, n);
        for (int i = 0; i < n; i++)
            if (double.IsNaN(xs[i]) || double.IsInfinity(xs[i]) || double.IsNaN(ys[i]) || double.IsInfinity(ys[i]))
                throw new ArgumentException("spline1d: x or y contains infinite or NaN values.");
        Array.Sort(xs, ys);
        for (int i = 1; i < n; i++)
            if (xs[i] == xs[i - 1]) throw new ArgumentException("spline1d: x contains duplicate points.");
    }

    // ------------------------------------------------------------------------------------------
    // Dense linear algebra
    // ------------------------------------------------------------------------------------------

    /// <summary>Report of a matrix inversion: terminationtype 1 = success, -3 = singular.</summary>
    public class matinvreport
    {
        public int terminationtype;
    }

    /// <summary>
    /// Inverts the leading n x n block of a in place (LU with partial pivoting). A singular or
    /// numerically singular matrix gives terminationtype -3 and a block of zeros.
    /// </summary>
    public static void rmatrixinverse(double[,] a, int n, out matinvreport rep)
    {
        if (a == null) throw new ArgumentNullException(nameof(a));
        if (n < 1 || a.GetLength(0) < n || a.GetLength(1) < n) throw new ArgumentException("rmatrixinverse: bad size n.");
        rep = new matinvreport();
        var m = Matrix<double>.Build.Dense(n, n, (i, j) => a[i, j]);
        bool ok = m.Enumerate().All(v => !double.IsNaN(v) && !double.IsInfinity(v));
        Matrix<double> inv = null;
        if (ok)
        {
            var lu = m.LU();
            // Reciprocal 1-norm condition number from the explicit inverse; below machine
            // precision the matrix counts as singular.
            double norm1 = m.L1Norm();
            if (norm1 > 0 && lu.Determinant != 0)
            {
                inv = lu.Inverse();
                double rcond = 1.0 / (norm1 * inv.L1Norm());
                ok = !double.IsNaN(rcond) && rcond > 2.2e-16
                     && inv.Enumerate().All(v => !double.IsNaN(v) && !double.IsInfinity(v));
            }
            else ok = false;
        }
        for (int i = 0; i < n; i++)
            for (int j = 0; j < n; j++)
                a[i, j] = ok ? inv[i, j] : 0.0;
        rep.terminationtype = ok ? 1 : -3;
    }

    /// <summary>Cholesky factorisation of the whole (square) matrix a in place; see the n form.</summary>
    public static bool spdmatrixcholesky(double[,] a, bool isupper)
    {
        if (a == null) throw new ArgumentNullException(nameof(a));
        if (a.GetLength(0) != a.GetLength(1)) throw new ArgumentException("spdmatrixcholesky: the matrix is not square.");
        return spdmatrixcholesky(a, a.GetLength(0), isupper);
    }

    /// <summary>
    /// Cholesky factorisation of the symmetric positive-definite leading n x n block of a, in place.
    /// isupper: only the upper triangle is read and U (A = U'U) is written there; otherwise the lower
    /// triangle is read and L (A = LL') is written there. The other triangle is left as it was.
    /// Returns false (a unchanged) when the matrix is not positive definite.
    /// </summary>
    public static bool spdmatrixcholesky(double[,] a, int n, bool isupper)
    {
        if (a == null) throw new ArgumentNullException(nameof(a));
        if (n < 1 || a.GetLength(0) < n || a.GetLength(1) < n) throw new ArgumentException("spdmatrixcholesky: bad size n.");
        var m = Matrix<double>.Build.Dense(n, n, (i, j) =>
            isupper ? (i <= j ? a[i, j] : a[j, i]) : (i >= j ? a[i, j] : a[j, i]));
        if (m.Enumerate().Any(v => double.IsNaN(v) || double.IsInfinity(v))) return false;
        Matrix<double> l;
        try { l = m.Cholesky().Factor; }
        catch (ArgumentException) { return false; }
        for (int i = 0; i < n; i++)
        {
            if (!(l[i, i] > 0)) return false;
        }
        for (int i = 0; i < n; i++)
            for (int j = 0; j <= i; j++)
            {
                if (isupper) a[j, i] = l[i, j];
                else a[i, j] = l[i, j];
            }
        return true;
    }

    // ------------------------------------------------------------------------------------------
    // Sample statistics (divisor n-1)
    // ------------------------------------------------------------------------------------------

    /// <summary>Sample covariance of x and y (equal lengths); 0 when fewer than 2 points.</summary>
    public static double cov2(double[] x, double[] y)
    {
        if (x == null || y == null) throw new ArgumentNullException(x == null ? "x" : "y");
        if (x.Length != y.Length) throw new ArgumentException("cov2: x and y differ in length.");
        if (x.Length < 2) return 0.0;
        return MathNet.Numerics.Statistics.Statistics.Covariance(x, y);
    }

    /// <summary>Sample variance of x; 0 when fewer than 2 points.</summary>
    public static double samplevariance(double[] x)
    {
        if (x == null) throw new ArgumentNullException(nameof(x));
        if (x.Length < 2) return 0.0;
        return MathNet.Numerics.Statistics.Statistics.Variance(x);
    }

    /// <summary>Sample covariance matrix (m x m) of the m columns of x over its first n rows.</summary>
    public static void covm(double[,] x, int n, int m, out double[,] c)
    {
        c = CenteredCrossProduct(x, n, m);
    }

    /// <summary>Pearson correlation matrix (m x m) of the m columns of x over its first n rows;
    /// a constant column correlates 0 with everything.</summary>
    public static void pearsoncorrm(double[,] x, int n, int m, out double[,] c)
    {
        c = CenteredCrossProduct(x, n, m);
        var sd = new double[m];
        for (int j = 0; j < m; j++) sd[j] = Math.Sqrt(c[j, j]);
        for (int i = 0; i < m; i++)
            for (int j = 0; j < m; j++)
                c[i, j] = (sd[i] > 0 && sd[j] > 0) ? c[i, j] / (sd[i] * sd[j]) : 0.0;
    }

    static double[,] CenteredCrossProduct(double[,] x, int n, int m)
    {
        if (x == null) throw new ArgumentNullException(nameof(x));
        if (n < 0 || m < 1 || x.GetLength(0) < n || x.GetLength(1) < m) throw new ArgumentException("covm: bad sizes n/m.");
        if (n < 2) return new double[m, m];
        var xm = Matrix<double>.Build.Dense(n, m, (i, j) => x[i, j]);
        for (int j = 0; j < m; j++)
        {
            var col = xm.Column(j);
            xm.SetColumn(j, col - col.Average());
        }
        return (xm.TransposeThisAndMultiply(xm) / (n - 1)).ToArray();
    }
}
