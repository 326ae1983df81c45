// Stand-in for the ALGLIB numerics library (see alglib.cs): sparse matrix and the linear
// programming solver (minlp*) the bond optimiser (FormLLO) calls. Own code: the LP is solved by a
// bounded-variable two-phase primal simplex method on a dense tableau (see SimplexLP below).
using System;
using System.Collections.Generic;

public partial class alglib
{
    // ------------------------------------------------------------------------------------------
    // Sparse matrix
    // ------------------------------------------------------------------------------------------

    /// <summary>Sparse m x n matrix; create it with <see cref="sparsecreate"/>.</summary>
    public class sparsematrix
    {
        internal int m, n;
        internal Dictionary<long, double> cells = new Dictionary<long, double>();
    }

    /// <summary>Creates an empty (all-zero) m x n sparse matrix.</summary>
    public static void sparsecreate(int m, int n, out sparsematrix s)
    {
        if (m < 0 || n < 0) throw new ArgumentException("sparsecreate: m and n must be non-negative.");
        s = new sparsematrix { m = m, n = n };
    }

    /// <summary>Sets element (i, j) to v; a zero removes a stored element.</summary>
    public static void sparseset(sparsematrix s, int i, int j, double v)
    {
        if (s == null) throw new ArgumentNullException(nameof(s));
        if (i < 0 || i >= s.m || j < 0 || j >= s.n) throw new ArgumentException("sparseset: index out of range.");
        long key = (long)i * s.n + j;
        if (v == 0.0) s.cells.Remove(key);
        else s.cells[key] = v;
    }

    // ------------------------------------------------------------------------------------------
    // Linear programming: minimise c'x subject to bndl <= x <= bndu and al <= A x <= au
    // ------------------------------------------------------------------------------------------

    /// <summary>LP solver state.</summary>
    public class minlpstate
    {
        internal int n;
        internal double[] c, bndl, bndu;
        internal double[][] a = new double[0][];
        internal double[] al = new double[0], au = new double[0];
        internal double[] x;
        internal int terminationtype;
    }

    /// <summary>
    /// LP result report. terminationtype: 1 solved; 5 iteration limit reached (feasible point);
    /// -2 no feasible point found within the iteration limit; -3 infeasible; -4 unbounded.
    /// </summary>
    public class minlpreport
    {
        public int terminationtype;
    }

    /// <summary>Creates an LP with n variables, zero cost, no bounds and no constraints.</summary>
    public static void minlpcreate(int n, out minlpstate state)
    {
        if (n < 1) throw new ArgumentException("minlpcreate: n must be positive.");
        state = new minlpstate { n = n, c = new double[n], bndl = new double[n], bndu = new double[n] };
        for (int j = 0; j < n; j++) { state.bndl[j] = double.NegativeInfinity; state.bndu[j] = double.PositiveInfinity; }
    }

    /// <summary>Sets the cost vector c (the solver minimises c'x).</summary>
    public static void minlpsetcost(minlpstate state, double[] c)
    {
        if (c == null || c.Length < state.n) throw new ArgumentException("minlpsetcost: c is shorter than n.");
        for (int j = 0; j < state.n; j++)
        {
            if (double.IsNaN(c[j]) || double.IsInfinity(c[j])) throw new ArgumentException("minlpsetcost: c contains infinite or NaN values.");
            state.c[j] = c[j];
        }
    }

    /// <summary>Sets the box constraints bndl <= x <= bndu (infinite values allowed).</summary>
    public static void minlpsetbc(minlpstate state, double[] bndl, double[] bndu)
    {
        if (bndl == null || bndu == null || bndl.Length < state.n || bndu.Length < state.n)
            throw new ArgumentException("minlpsetbc: bounds are shorter than n.");
        for (int j = 0; j < state.n; j++)
        {
            if (double.IsNaN(bndl[j]) || double.IsNaN(bndu[j]) || double.IsPositiveInfinity(bndl[j]) || double.IsNegativeInfinity(bndu[j]))
                throw new ArgumentException("minlpsetbc: bad bound for variable " + j + ".");
            state.bndl[j] = bndl[j];
            state.bndu[j] = bndu[j];
        }
    }

    /// <summary>
    /// Sets k two-sided linear constraints al[i] <= A[i,:] x <= au[i] from the first k rows of the
    /// sparse matrix a (infinite values allowed; al == au gives an equality).
    /// </summary>
    public static void minlpsetlc2(minlpstate state, sparsematrix a, double[] al, double[] au, int k)
    {
        if (k < 0) throw new ArgumentException("minlpsetlc2: k must be non-negative.");
        if (k > 0 && (a == null || a.m < k || a.n != state.n)) throw new ArgumentException("minlpsetlc2: a has the wrong size.");
        if (k > 0 && (al == null || au == null || al.Length < k || au.Length < k)) throw new ArgumentException("minlpsetlc2: al/au are shorter than k.");
        var rows = new double[k][];
        for (int i = 0; i < k; i++) rows[i] = new double[state.n];
        if (k > 0)
            foreach (var cell in a.cells)
            {
                int i = (int)(cell.Key / a.n), j = (int)(cell.Key % a.n);
                if (i >= k) continue;
                if (double.IsNaN(cell.Value) || double.IsInfinity(cell.Value)) throw new ArgumentException("minlpsetlc2: a contains infinite or NaN values.");
                rows[i][j] = cell.Value;
            }
        var l = new double[k];
        var u = new double[k];
        for (int i = 0; i < k; i++)
        {
            if (double.IsNaN(al[i]) || double.IsNaN(au[i]) || double.IsPositiveInfinity(al[i]) || double.IsNegativeInfinity(au[i]))
                throw new ArgumentException("minlpsetlc2: bad bound for constraint " + i + ".");
            l[i] = al[i];
            u[i] = au[i];
        }
        state.a = rows;
        state.al = l;
        state.au = u;
    }

    /// <summary>
    /// Selects ALGLIB's interior-point method. The stand-in has one method (the simplex below), which
    /// it uses whatever is selected; the call is accepted so the caller runs unchanged.
    /// </summary>
    public static void minlpsetalgoipm(minlpstate state)
    {
        if (state == null) throw new ArgumentNullException(nameof(state));
    }

    /// <summary>Solves the LP.</summary>
    public static void minlpoptimize(minlpstate state)
    {
        state.terminationtype = SimplexLP.Solve(state.n, state.c, state.bndl, state.bndu, state.a, state.al, state.au, out state.x);
    }

    /// <summary>Returns the solution and the report (terminationtype > 0 means success).</summary>
    public static void minlpresults(minlpstate state, out double[] x, out minlpreport rep)
    {
        x = state.x != null ? (double[])state.x.Clone() : new double[state.n];
        rep = new minlpreport { terminationtype = state.terminationtype };
    }

    /// <summary>
    /// Bounded-variable two-phase primal simplex method on a dense tableau (textbook form, e.g.
    /// Chvatal, "Linear Programming", ch. 8; Bixby's bounded simplex). Each constraint row gets an
    /// activity variable s_i = A_i x bounded by [al_i, au_i], so the rows read A x - s = 0 and every
    /// variable is a bounded column. Rows whose start activity violates its bounds get an
    /// artificial variable; phase 1 minimises their sum, phase 2 the cost. Pricing is Dantzig's
    /// rule, switching to Bland's rule after a run of degenerate steps (no cycling); the ratio test
    /// is Harris's two-pass test. Rows are scaled to a largest coefficient of 1.
    /// Returns 1 solved, 5 iteration limit in phase 2, -2 iteration limit in phase 1,
    /// -3 infeasible, -4 unbounded.
    /// </summary>
    internal sealed class SimplexLP
    {
        const double TolPivot = 1e-9, TolFeas = 1e-9, TolCost = 1e-9;

        int m, n, N;           // rows, structural columns, all columns (n + m)
        double[][] T;          // m x N: B^-1 [A | -I]
        double[] d;            // reduced costs of the N columns
        double[] lb, ub;       // bounds of the N columns
        double[] val;          // values of nonbasic columns
        int[] head;            // basic variable of each row: a column, or N + i for row i's artificial
        int[] pos;             // row where a column is basic, -1 when nonbasic
        double[] beta;         // values of the basic variables
        bool phase1;
        int iterations, maxIterations;

        internal static int Solve(int n, double[] c, double[] bndl, double[] bndu, double[][] a, double[] al, double[] au, out double[] x)
        {
            x = new double[n];
            int m = a.Length;
            for (int j = 0; j < n; j++)
                if (bndl[j] > bndu[j]) { FillStart(x, bndl, bndu); return -3; }
            for (int i = 0; i < m; i++)
                if (al[i] > au[i]) { FillStart(x, bndl, bndu); return -3; }
            var lp = new SimplexLP();
            return lp.Run(n, c, bndl, bndu, a, al, au, x);
        }

        static void FillStart(double[] x, double[] lo, double[] hi)
        {
            for (int j = 0; j < x.Length; j++)
                x[j] = !double.IsInfinity(lo[j]) ? lo[j] : (!double.IsInfinity(hi[j]) ? hi[j] : 0.0);
        }

        int Run(int n0, double[] c, double[] bndl, double[] bndu, double[][] a, double[] al, double[] au, double[] x)
        {
            n = n0; m = a.Length; N = n + m;
            lb = new double[N]; ub = new double[N]; val = new double[N];
            head = new int[m]; pos = new int[N]; beta = new double[m];
            T = new double[m][];
            d = new double[N];
            maxIterations = 50 * (m + N) + 1000;

            for (int j = 0; j < n; j++)
            {
                lb[j] = bndl[j]; ub[j] = bndu[j];
                val[j] = !double.IsInfinity(lb[j]) ? lb[j] : (!double.IsInfinity(ub[j]) ? ub[j] : 0.0);
                pos[j] = -1;
            }

            // Row scaling and the starting basis: the activity variable where the start activity
            // is within its bounds, an artificial variable otherwise.
            for (int i = 0; i < m; i++)
            {
                double scale = 0;
                for (int j = 0; j < n; j++) scale = Math.Max(scale, Math.Abs(a[i][j]));
                if (scale == 0) scale = 1;
                int s = n + i;
                lb[s] = al[i] / scale; ub[s] = au[i] / scale;
                var row = new double[N];
                double act = 0;
                for (int j = 0; j < n; j++) { row[j] = a[i][j] / scale; act += row[j] * val[j]; }
                row[s] = -1;
                if (act >= lb[s] - TolFeas && act <= ub[s] + TolFeas)
                {
                    for (int j = 0; j < N; j++) row[j] = -row[j];
                    head[i] = s; pos[s] = i; beta[i] = act;
                }
                else
                {
                    val[s] = act < lb[s] ? lb[s] : ub[s];
                    pos[s] = -1;
                    double r = act - val[s];
                    double sigma = r > 0 ? -1.0 : 1.0;  // artificial value = |r|
                    if (sigma < 0) for (int j = 0; j < N; j++) row[j] = -row[j];
                    head[i] = N + i; beta[i] = Math.Abs(r);
                }
                T[i] = row;
            }

            // Phase 1: minimise the sum of the artificial variables.
            phase1 = true;
            var cost1 = new double[N];
            ComputeReducedCosts(cost1, 1.0);
            int st = Iterate();
            double infeas = 0, bscale = 1;
            for (int i = 0; i < m; i++)
            {
                if (head[i] >= N) infeas += Math.Max(beta[i], 0);
                if (!double.IsInfinity(lb[n + i])) bscale = Math.Max(bscale, Math.Abs(lb[n + i]));
                if (!double.IsInfinity(ub[n + i])) bscale = Math.Max(bscale, Math.Abs(ub[n + i]));
            }
            if (st == 5 && infeas > 1e-7 * bscale) { Extract(x); return -2; }
            if (infeas > 1e-7 * bscale) { Extract(x); return -3; }
            phase1 = false;
            DriveOutArtificials();

            // Phase 2: the cost, scaled to a largest coefficient of 1.
            double cscale = 0;
            for (int j = 0; j < n; j++) cscale = Math.Max(cscale, Math.Abs(c[j]));
            if (cscale == 0) cscale = 1;
            var cost2 = new double[N];
            for (int j = 0; j < n; j++) cost2[j] = c[j] / cscale;
            ComputeReducedCosts(cost2, 0.0);
            st = Iterate();
            Extract(x);
            if (st == -4) return -4;
            return st == 5 ? 5 : 1;
        }

        void ComputeReducedCosts(double[] cost, double artificialCost)
        {
            for (int j = 0; j < N; j++) d[j] = cost[j];
            for (int i = 0; i < m; i++)
            {
                double cb = head[i] >= N ? artificialCost : cost[head[i]];
                if (cb == 0) continue;
                var row = T[i];
                for (int j = 0; j < N; j++) d[j] -= cb * row[j];
            }
            for (int i = 0; i < m; i++) if (head[i] < N) d[head[i]] = 0;
        }

        double BasicLower(int k) => k >= N ? 0.0 : lb[k];
        double BasicUpper(int k) => k >= N ? (phase1 ? double.PositiveInfinity : 0.0) : ub[k];

        /// <summary>Simplex iterations for the current reduced costs: 0 optimal, -4 unbounded, 5 limit.</summary>
        int Iterate()
        {
            int degenerateRun = 0;
            bool bland = false;
            var nz = new List<int>(N);
            while (true)
            {
                if (iterations++ >= maxIterations) return 5;

                // Pricing.
                int e = -1; double best = 0; int dir = 0;
                for (int j = 0; j < N; j++)
                {
                    if (pos[j] >= 0 || lb[j] == ub[j]) continue;
                    double dj = d[j];
                    bool canInc = val[j] < ub[j], canDec = val[j] > lb[j];
                    double score = 0; int dj_dir = 0;
                    if (canInc && dj < -TolCost) { score = -dj; dj_dir = 1; }
                    else if (canDec && dj > TolCost) { score = dj; dj_dir = -1; }
                    if (dj_dir == 0) continue;
                    if (bland) { e = j; dir = dj_dir; break; }
                    if (score > best) { best = score; e = j; dir = dj_dir; }
                }
                if (e < 0) return 0;

                // Harris two-pass ratio test. Pass 1: the smallest step with bounds relaxed by TolFeas.
                double tFlip = dir > 0 ? ub[e] - val[e] : val[e] - lb[e];
                double tRelaxed = double.PositiveInfinity;
                for (int i = 0; i < m; i++)
                {
                    double alpha = T[i][e];
                    if (Math.Abs(alpha) <= TolPivot) continue;
                    double delta = -alpha * dir;
                    int k = head[i];
                    double r;
                    if (delta < 0) { double l = BasicLower(k); if (double.IsInfinity(l)) continue; r = (beta[i] - l + TolFeas) / -delta; }
                    else { double u = BasicUpper(k); if (double.IsInfinity(u)) continue; r = (u - beta[i] + TolFeas) / delta; }
                    if (r < tRelaxed) tRelaxed = r;
                }
                int leave = -1; double tLeave = double.PositiveInfinity;
                if (!double.IsInfinity(tRelaxed))
                {
                    // Pass 2: among the rows whose exact ratio is within pass 1's step, the largest pivot.
                    double bestPivot = -1;
                    for (int i = 0; i < m; i++)
                    {
                        double alpha = T[i][e];
                        if (Math.Abs(alpha) <= TolPivot) continue;
                        double delta = -alpha * dir;
                        int k = head[i];
                        double r;
                        if (delta < 0) { double l = BasicLower(k); if (double.IsInfinity(l)) continue; r = (beta[i] - l) / -delta; }
                        else { double u = BasicUpper(k); if (double.IsInfinity(u)) continue; r = (u - beta[i]) / delta; }
                        if (r > tRelaxed) continue;
                        bool better = bland
                            ? (leave < 0 || k < head[leave])
                            : Math.Abs(alpha) > bestPivot;
                        if (better) { bestPivot = Math.Abs(alpha); leave = i; tLeave = Math.Max(r, 0.0); }
                    }
                }

                if (leave < 0 && double.IsInfinity(tFlip)) return -4;

                bool flip = leave < 0 || tFlip <= tLeave;
                double t = flip ? tFlip : tLeave;
                if (t <= 1e-12) { if (++degenerateRun > 50) bland = true; }
                else { degenerateRun = 0; bland = false; }

                if (t > 0)
                    for (int i = 0; i < m; i++)
                    {
                        double alpha = T[i][e];
                        if (alpha != 0) beta[i] -= alpha * dir * t;
                    }

                if (flip)
                {
                    val[e] = dir > 0 ? ub[e] : lb[e];
                    continue;
                }

                // The leaving variable goes to the bound it reached; the entering one becomes basic.
                int kLeave = head[leave];
                double deltaLeave = -T[leave][e] * dir;
                if (kLeave < N)
                {
                    pos[kLeave] = -1;
                    val[kLeave] = deltaLeave < 0 ? lb[kLeave] : ub[kLeave];
                }
                double enteringValue = val[e] + dir * t;
                Pivot(leave, e, nz);
                beta[leave] = enteringValue;
            }
        }

        /// <summary>Makes column e basic in row r (row operations on T and d).</summary>
        void Pivot(int r, int e, List<int> nz)
        {
            var pr = T[r];
            double piv = pr[e];
            nz.Clear();
            for (int j = 0; j < N; j++)
            {
                if (pr[j] == 0) continue;
                pr[j] /= piv;
                nz.Add(j);
            }
            pr[e] = 1.0;
            int cnt = nz.Count;
            for (int i = 0; i < m; i++)
            {
                if (i == r) continue;
                var row = T[i];
                double f = row[e];
                if (f == 0) continue;
                for (int q = 0; q < cnt; q++) { int j = nz[q]; row[j] -= f * pr[j]; }
                row[e] = 0.0;
            }
            double fd = d[e];
            if (fd != 0)
            {
                for (int q = 0; q < cnt; q++) { int j = nz[q]; d[j] -= fd * pr[j]; }
                d[e] = 0.0;
            }
            head[r] = e;
            pos[e] = r;
        }

        /// <summary>After phase 1, replaces artificial variables (all at zero) by real columns where
        /// the row allows it; a row where none fits is redundant and keeps its artificial fixed at 0.</summary>
        void DriveOutArtificials()
        {
            var nz = new List<int>(N);
            for (int r = 0; r < m; r++)
            {
                if (head[r] < N) continue;
                int e = -1; double best = 1e-7;
                var row = T[r];
                for (int j = 0; j < N; j++)
                    if (pos[j] < 0 && Math.Abs(row[j]) > best) { best = Math.Abs(row[j]); e = j; }
                if (e < 0) { beta[r] = 0.0; continue; }
                double v = val[e];
                Pivot(r, e, nz);
                beta[r] = v;
            }
        }

        void Extract(double[] x)
        {
            for (int j = 0; j < n; j++)
            {
                double v = pos[j] >= 0 ? beta[pos[j]] : val[j];
                if (v < lb[j]) v = lb[j];
                if (v > ub[j]) v = ub[j];
                x[j] = v;
            }
        }
    }
}
