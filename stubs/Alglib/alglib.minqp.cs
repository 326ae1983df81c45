// Stand-in for the ALGLIB numerics library (see alglib.cs): the convex quadratic programming
// solver (minqp*) the asset-allocation optimiser (FormEF) calls. Own code: a primal active-set
// method (Nocedal & Wright, "Numerical Optimization", Algorithm 16.3) with null-space steps,
// started from a feasible vertex found by the LP simplex in alglib.minlp.cs.
using System;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra;

public partial class alglib
{
    /// <summary>QP solver state: minimise 1/2 x'Ax + b'x under linear and box constraints.</summary>
    public class minqpstate
    {
        internal int n;
        internal double[,] a;
        internal double[] b, bndl, bndu;
        internal double[,] c = new double[0, 0];
        internal int[] ct = new int[0];
        internal int maxits;
        internal double[] x;
        internal int terminationtype;
    }

    /// <summary>
    /// QP result report. terminationtype: 4 solved (the KKT conditions hold); 5 iteration limit
    /// reached (feasible point); -2 no feasible point found within the LP's iteration limit;
    /// -3 the constraints are infeasible; -4 unbounded below (only possible with an indefinite A).
    /// </summary>
    public class minqpreport
    {
        public int terminationtype;
    }

    /// <summary>Creates a QP in n variables: zero objective, no constraints.</summary>
    public static void minqpcreate(int n, out minqpstate state)
    {
        if (n < 1) throw new ArgumentException("minqpcreate: n must be positive.");
        state = new minqpstate { n = n, a = new double[n, n], b = new double[n], bndl = new double[n], bndu = new double[n] };
        for (int j = 0; j < n; j++)
        {
            state.bndl[j] = double.NegativeInfinity;
            state.bndu[j] = double.PositiveInfinity;
        }
    }

    /// <summary>Sets the quadratic term A (symmetric, positive semidefinite) from its upper
    /// (isupper) or lower triangle.</summary>
    public static void minqpsetquadraticterm(minqpstate state, double[,] a, bool isupper)
    {
        int n = state.n;
        if (a == null || a.GetLength(0) < n || a.GetLength(1) < n) throw new ArgumentException("minqpsetquadraticterm: A is smaller than n x n.");
        for (int i = 0; i < n; i++)
            for (int j = 0; j < n; j++)
            {
                double v = isupper ? (i <= j ? a[i, j] : a[j, i]) : (i >= j ? a[i, j] : a[j, i]);
                if (double.IsNaN(v) || double.IsInfinity(v)) throw new ArgumentException("minqpsetquadraticterm: A contains infinite or NaN values.");
                state.a[i, j] = v;
            }
    }

    /// <summary>Sets the linear term b.</summary>
    public static void minqpsetlinearterm(minqpstate state, double[] b)
    {
        if (b == null || b.Length < state.n) throw new ArgumentException("minqpsetlinearterm: b is shorter than n.");
        for (int j = 0; j < state.n; j++)
        {
            if (double.IsNaN(b[j]) || double.IsInfinity(b[j])) throw new ArgumentException("minqpsetlinearterm: b contains infinite or NaN values.");
            state.b[j] = b[j];
        }
    }

    /// <summary>
    /// Sets k linear constraints from C (k x (n+1), last column the right-hand side) and ct:
    /// 0 means C[i,0..n-1] x = C[i,n], -1 means <=, +1 means >=.
    /// </summary>
    public static void minqpsetlc(minqpstate state, double[,] c, int[] ct)
    {
        int n = state.n;
        if (c == null || ct == null) throw new ArgumentNullException(c == null ? "c" : "ct");
        int k = c.GetLength(0);
        if (ct.Length < k) throw new ArgumentException("minqpsetlc: ct is shorter than the rows of C.");
        if (k > 0 && c.GetLength(1) < n + 1) throw new ArgumentException("minqpsetlc: C needs n+1 columns.");
        var cc = new double[k, n + 1];
        for (int i = 0; i < k; i++)
            for (int j = 0; j <= n; j++)
            {
                if (double.IsNaN(c[i, j]) || double.IsInfinity(c[i, j])) throw new ArgumentException("minqpsetlc: C contains infinite or NaN values.");
                cc[i, j] = c[i, j];
            }
        state.c = cc;
        state.ct = new int[k];
        Array.Copy(ct, state.ct, k);
    }

    /// <summary>Sets the box constraints bndl <= x <= bndu (infinite values allowed).</summary>
    public static void minqpsetbc(minqpstate state, double[] bndl, double[] bndu)
    {
        if (bndl == null || bndu == null || bndl.Length < state.n || bndu.Length < state.n)
            throw new ArgumentException("minqpsetbc: bounds are shorter than n.");
        for (int j = 0; j < state.n; j++)
        {
            if (double.IsNaN(bndl[j]) || double.IsNaN(bndu[j]) || double.IsPositiveInfinity(bndl[j]) || double.IsNegativeInfinity(bndu[j]))
                throw new ArgumentException("minqpsetbc: bad bound for variable " + j + ".");
            state.bndl[j] = bndl[j];
            state.bndu[j] = bndu[j];
        }
    }

    /// <summary>Sets the variable scales (positive). The active-set method solves the KKT system
    /// directly, so the scales are only checked: they do not change the result.</summary>
    public static void minqpsetscale(minqpstate state, double[] s)
    {
        if (s == null || s.Length < state.n) throw new ArgumentException("minqpsetscale: s is shorter than n.");
        for (int j = 0; j < state.n; j++)
        {
            if (!(s[j] > 0) || double.IsInfinity(s[j])) throw new ArgumentException("minqpsetscale: scales must be positive and finite.");
        }
    }

    /// <summary>
    /// Selects ALGLIB's BLEIC method with its stopping criteria (zeros mean defaults). The stand-in
    /// has one method, the active-set method below, which stops when the KKT conditions hold to
    /// rounding; epsg/epsf/epsx are therefore not needed; maxits > 0 caps its iterations.
    /// </summary>
    public static void minqpsetalgobleic(minqpstate state, double epsg, double epsf, double epsx, int maxits)
    {
        if (epsg < 0 || epsf < 0 || epsx < 0 || maxits < 0) throw new ArgumentException("minqpsetalgobleic: negative stopping criterion.");
        state.maxits = maxits;
    }

    /// <summary>Solves the QP.</summary>
    public static void minqpoptimize(minqpstate state)
    {
        state.terminationtype = ActiveSetQP.Solve(state, out state.x);
    }

    /// <summary>Returns the solution and the report (terminationtype > 0 means success).</summary>
    public static void minqpresults(minqpstate state, out double[] x, out minqpreport rep)
    {
        x = state.x != null ? (double[])state.x.Clone() : new double[state.n];
        rep = new minqpreport { terminationtype = state.terminationtype };
    }

    /// <summary>
    /// Primal active-set method for convex QP (Nocedal & Wright, Algorithm 16.3). A feasible start
    /// comes from the LP simplex (zero cost); the working set starts with the equality constraints.
    /// Each step solves the equality-constrained subproblem in the null space of the working
    /// constraints (QR of their normals, Cholesky of the reduced Hessian); a blocking constraint
    /// joins the working set; at a subspace minimiser the Lagrange multipliers are found by least
    /// squares, and the inequality with the most negative multiplier leaves. A ridge of 1e-12 times
    /// the largest diagonal entry keeps a merely semidefinite A strictly convex. Should A be
    /// indefinite (e.g. a pairwise-estimated covariance), steps along negative curvature lead to a
    /// local minimiser; a direction no constraint stops gives -4 (unbounded).
    /// </summary>
    static class ActiveSetQP
    {
        internal static int Solve(minqpstate st, out double[] xOut)
        {
            int n = st.n;
            int k = st.c.GetLength(0);

            // Feasible start.
            var rows = new double[k][];
            var rl = new double[k];
            var ru = new double[k];
            for (int i = 0; i < k; i++)
            {
                rows[i] = new double[n];
                for (int j = 0; j < n; j++) rows[i][j] = st.c[i, j];
                double rhs = st.c[i, n];
                rl[i] = st.ct[i] < 0 ? double.NegativeInfinity : rhs;
                ru[i] = st.ct[i] > 0 ? double.PositiveInfinity : rhs;
            }
            int lpCode = SimplexLP.Solve(n, new double[n], st.bndl, st.bndu, rows, rl, ru, out var x0);
            if (lpCode <= 0) { xOut = x0; return lpCode == -2 ? -2 : -3; }

            // Constraints as unit normals: a'x = b (equality) or a'x >= b (inequality).
            var cons = new List<(double[] a, double b, bool eq)>();
            for (int i = 0; i < k; i++)
            {
                double nrm = 0;
                for (int j = 0; j < n; j++) nrm += rows[i][j] * rows[i][j];
                nrm = Math.Sqrt(nrm);
                if (nrm == 0) continue;   // an empty row: the LP found it satisfied
                var a = new double[n];
                double sign = st.ct[i] < 0 ? -1.0 : 1.0;
                for (int j = 0; j < n; j++) a[j] = sign * rows[i][j] / nrm;
                cons.Add((a, sign * st.c[i, n] / nrm, st.ct[i] == 0));
            }
            for (int j = 0; j < n; j++)
            {
                double lo = st.bndl[j], hi = st.bndu[j];
                if (lo == hi) { cons.Add((Unit(n, j, 1), lo, true)); continue; }
                if (!double.IsInfinity(lo)) cons.Add((Unit(n, j, 1), lo, false));
                if (!double.IsInfinity(hi)) cons.Add((Unit(n, j, -1), -hi, false));
            }

            // Objective with the ridge.
            var H = Matrix<double>.Build.DenseOfArray(st.a);
            double maxDiag = 0;
            for (int j = 0; j < n; j++) maxDiag = Math.Max(maxDiag, Math.Abs(H[j, j]));
            double ridge = 1e-12 * (maxDiag > 0 ? maxDiag : 1.0);
            for (int j = 0; j < n; j++) H[j, j] += ridge;
            var bvec = Vector<double>.Build.DenseOfArray(st.b);
            var x = Vector<double>.Build.DenseOfArray(x0);

            // Working set: the equality constraints with linearly independent normals.
            var W = new List<int>();
            var basis = new List<Vector<double>>();
            for (int i = 0; i < cons.Count; i++)
            {
                if (!cons[i].eq) continue;
                var v = Vector<double>.Build.DenseOfArray(cons[i].a);
                foreach (var q in basis) v -= (q * v) * q;
                double nv = v.L2Norm();
                if (nv > 1e-10) { basis.Add(v / nv); W.Add(i); }
            }
            var inW = new bool[cons.Count];
            foreach (int i in W) inW[i] = true;

            int maxIter = st.maxits > 0 ? st.maxits : 50 * (n + cons.Count) + 500;
            int code = 5;
            for (int iter = 0; iter < maxIter; iter++)
            {
                var g = H * x + bvec;
                int w = W.Count;
                Vector<double> p = Vector<double>.Build.Dense(n);
                bool negativeCurvature = false;
                if (w < n)
                {
                    Matrix<double> Z;
                    if (w == 0) Z = Matrix<double>.Build.DenseIdentity(n);
                    else
                    {
                        var AwT = Matrix<double>.Build.Dense(n, w, (r, c) => cons[W[c]].a[r]);
                        var Q = AwT.QR(MathNet.Numerics.LinearAlgebra.Factorization.QRMethod.Full).Q;
                        Z = Q.SubMatrix(0, n, w, n - w);
                    }
                    var Hz = Z.TransposeThisAndMultiply(H * Z);
                    Hz = (Hz + Hz.Transpose()) * 0.5;
                    MathNet.Numerics.LinearAlgebra.Factorization.Cholesky<double> chol = null;
                    try { chol = Hz.Cholesky(); } catch (ArgumentException) { }
                    if (chol != null) p = Z * -chol.Solve(Z.TransposeThisAndMultiply(g));
                    else
                    {
                        // A not convex on this subspace: follow the most negative curvature
                        // downhill until a constraint blocks (a local minimiser results).
                        var evd = Hz.Evd(Symmetricity.Symmetric);
                        int kmin = 0;
                        for (int q = 1; q < n - w; q++) if (evd.EigenValues[q].Real < evd.EigenValues[kmin].Real) kmin = q;
                        p = Z * evd.EigenVectors.Column(kmin);
                        if (p * g > 0) p = -p;
                        negativeCurvature = true;
                    }
                }

                double pNorm = p.InfinityNorm();
                if (pNorm > 0)
                {
                    // Ratio test against the inequality constraints outside the working set.
                    double alpha = negativeCurvature ? double.PositiveInfinity : 1.0; int block = -1; double blockSlope = 0;
                    for (int i = 0; i < cons.Count; i++)
                    {
                        if (inW[i] || cons[i].eq) continue;
                        var a = cons[i].a;
                        double ap = 0, ax = 0;
                        for (int j = 0; j < n; j++) { ap += a[j] * p[j]; ax += a[j] * x[j]; }
                        if (ap >= -1e-12 * pNorm) continue;
                        double ratio = Math.Max(ax - cons[i].b, 0.0) / -ap;
                        if (ratio < alpha || (ratio == alpha && block >= 0 && -ap > blockSlope))
                        { alpha = ratio; block = i; blockSlope = -ap; }
                    }
                    if (double.IsInfinity(alpha)) { code = -4; break; }   // unbounded below
                    x += alpha * p;
                    if (block >= 0)
                    {
                        W.Add(block); inW[block] = true;
                        continue;
                    }
                    g = H * x + bvec;
                }

                // At the minimiser on the working subspace: multipliers from Aw' lambda = g.
                if (W.Count == 0) { code = 4; break; }
                var Aw = Matrix<double>.Build.Dense(n, W.Count, (r, c) => cons[W[c]].a[r]);
                var lambda = Aw.QR().Solve(g);
                double tol = 1e-10 * Math.Max(g.InfinityNorm(), 1e-300);
                int drop = -1; double most = -tol;
                for (int q = 0; q < W.Count; q++)
                {
                    if (cons[W[q]].eq) continue;
                    if (lambda[q] < most) { most = lambda[q]; drop = q; }
                }
                if (drop < 0) { code = 4; break; }
                inW[W[drop]] = false;
                W.RemoveAt(drop);
            }

            xOut = x.ToArray();
            for (int j = 0; j < n; j++)
            {
                if (xOut[j] < st.bndl[j]) xOut[j] = st.bndl[j];
                if (xOut[j] > st.bndu[j]) xOut[j] = st.bndu[j];
            }
            return code;
        }

        static double[] Unit(int n, int j, double v)
        {
            var a = new double[n];
            a[j] = v;
            return a;
        }
    }
}
