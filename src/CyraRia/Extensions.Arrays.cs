using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// Helpers on numbers, arrays, matrices, lists and dictionaries.
    /// </summary>
    public static partial class Extensions
    {
        #region Scalars

        public static double Pow(double x, double y) => Math.Pow(x, y);

        /// <summary>
        /// Rounds half away from zero, as Excel's ROUND does.
        /// </summary>
        public static double Round(this double x, int digits) => Math.Round(x, digits, MidpointRounding.AwayFromZero);

        public static double ABS(this double x) => Math.Abs(x);

        /// <summary>
        /// The argument with the largest absolute value, sign kept.
        /// </summary>
        public static double MaxABS(params double[] xs)
        {
            if (xs == null || xs.Length == 0) return 0;
            double best = xs[0];
            foreach (double x in xs) if (Math.Abs(x) > Math.Abs(best)) best = x;
            return best;
        }

        public static int Floor(double x) => (int)Math.Floor(x);

        /// <summary>
        /// The value repeated n times, e.g. 1.0.Rep(3) gives {1, 1, 1}.
        /// </summary>
        public static T[] Rep<T>(this T v, int n) => Enumerable.Repeat(v, Math.Max(0, n)).ToArray();

        /// <summary>
        /// An r by c matrix filled with the value.
        /// </summary>
        public static T[,] Rep<T>(this T v, int r, int c)
        {
            var m = new T[r, c];
            for (int i = 0; i < r; i++) for (int j = 0; j < c; j++) m[i, j] = v;
            return m;
        }

        /// <summary>
        /// 1, 2, ..., n as doubles (row numbers).
        /// </summary>
        public static double[] MakeIncreSeriesArr(this int n) => Enumerable.Range(1, Math.Max(0, n)).Select(i => (double)i).ToArray();

        #endregion

        #region Arrays: joining and picking

        public static T[] Copy<T>(this T[] a) => a == null ? null : (T[])a.Clone();

        /// <summary>
        /// The two arrays one after the other.
        /// </summary>
        public static T[] Add<T>(this T[] a, T[] b) => (a ?? new T[0]).Concat(b ?? new T[0]).ToArray();

        public static string[] Add(this string[] a, string b) => a.Append(b);

        public static string[] Add(this string a, string b) => new[] { a, b };

        public static string[] Add(this string a, string[] b) => new[] { a }.Concat(b ?? new string[0]).ToArray();

        public static List<string> Add(this List<string> a, List<string> b) => (a ?? new List<string>()).Concat(b ?? new List<string>()).ToList();

        /// <summary>
        /// Adds the scalar to every element.
        /// </summary>
        public static double[] Add(this double[] a, double x) => a?.Select(v => v + x).ToArray();

        /// <summary>
        /// The array with one more element at the end.
        /// </summary>
        public static T[] Append<T>(this T[] a, T x) => (a ?? new T[0]).Concat(new[] { x }).ToArray();

        public static double[] Join(this double[] a, double[] b) => a.Add(b);

        /// <summary>
        /// The elements of a that are not in b, order kept.
        /// </summary>
        public static T[] Except<T>(this T[] a, IEnumerable<T> b)
        {
            var set = new HashSet<T>(b ?? new T[0]);
            return (a ?? new T[0]).Where(x => !set.Contains(x)).ToArray();
        }

        public static List<T> Except<T>(this List<T> a, IEnumerable<T> b)
        {
            var set = new HashSet<T>(b ?? new T[0]);
            return (a ?? new List<T>()).Where(x => !set.Contains(x)).ToList();
        }

        /// <summary>
        /// Adds to the list the items of b it does not hold yet.
        /// </summary>
        public static void Merge<T>(this List<T> a, IEnumerable<T> b)
        {
            if (a == null || b == null) return;
            foreach (T x in b) if (!a.Contains(x)) a.Add(x);
        }

        /// <summary>
        /// Removes from the list every item that is in b.
        /// </summary>
        public static void Remove<T>(this List<T> a, IEnumerable<T> b)
        {
            if (a == null || b == null) return;
            var set = new HashSet<T>(b);
            a.RemoveAll(set.Contains);
        }

        /// <summary>
        /// The array n times over, e.g. {1}.Repeat(3) gives {1, 1, 1}.
        /// </summary>
        public static T[] Repeat<T>(this T[] a, int n) => Enumerable.Range(0, Math.Max(0, n)).SelectMany(i => a).ToArray();

        public static T[] Unique<T>(this T[] a) => a == null ? null : a.Distinct().ToArray();

        public static T[] RemoveAt<T>(this T[] a, int index) => a.Where((x, i) => i != index).ToArray();

        public static double[] RemoveElement(this double[] a, int index) => a.RemoveAt(index);

        public static double[] RemoveElement(this List<double> a, int index) => a.ToArray().RemoveAt(index);

        public static double[] RemoveNAN(this double[] a) => a.Where(x => !double.IsNaN(x)).ToArray();

        public static string[] Trim(this string[] a) => a?.Select(s => s?.Trim()).ToArray();

        public static void Populate<T>(this T[] a, T v)
        {
            for (int i = 0; i < a.Length; i++) a[i] = v;
        }

        public static string[] ToStringArray(this double[] a) => a.Select(x => x.ToString(CultureInfo.InvariantCulture)).ToArray();

        public static string[] ToStringArray(this int[] a) => a.Select(x => x.ToString(CultureInfo.InvariantCulture)).ToArray();

        public static double[] ToDouble(this int[] a) => a?.Select(x => (double)x).ToArray();

        /// <summary>
        /// The values joined by the separator, each rounded to the given number of decimals.
        /// </summary>
        public static string JoinAsStr(this double[] a, string sep, int digits) => string.Join(sep, a.Select(x => x.Round(digits).ToString(CultureInfo.InvariantCulture)));

        public static string Print<T>(this IEnumerable<T> a, string sep = ", ") => a == null ? "" : string.Join(sep, a);

        /// <summary>
        /// Comma-separated values, each times scale in the given format plus the suffix; nulls stay empty.
        /// e.g. {0.001, 0.002}.ToCSString("0.000", 100, "%") gives "0.100%,0.200%".
        /// </summary>
        public static string ToCSString(this List<double?> a, string fmt = null, double scale = 1, string suffix = "")
        {
            if (a == null) return "";
            return string.Join(",", a.Select(x => x == null ? "" : (fmt == null ? (x.Value * scale).ToString(CultureInfo.InvariantCulture) : (x.Value * scale).ToString(fmt, CultureInfo.InvariantCulture)) + suffix));
        }

        #endregion

        #region Arrays: arithmetic

        /// <summary>
        /// Every element times x; null stays null.
        /// </summary>
        public static double[] Times(this double[] a, double x) => a?.Select(v => v * x).ToArray();

        /// <summary>
        /// Adds src element by element into target, in place; a null on either side does nothing.
        /// </summary>
        public static void AddElementsFrom(this double[] target, double[] src)
        {
            if (target == null || src == null) return;
            for (int i = 0; i < Math.Min(target.Length, src.Length); i++) target[i] += src[i];
        }

        public static double[] Subtract(this double[] a, double[] b) => a.Select((x, i) => x - b[i]).ToArray();

        /// <summary>
        /// Element-wise product.
        /// </summary>
        public static double[] Dot(this double[] a, double[] b) => a.Select((x, i) => x * b[i]).ToArray();

        /// <summary>
        /// Every element times x.
        /// </summary>
        public static double[] Dot(this double[] a, double x) => a.Times(x);

        public static double[,] Dot(this double[,] m, double x)
        {
            int r = m.GetLength(0), c = m.GetLength(1);
            var res = new double[r, c];
            for (int i = 0; i < r; i++) for (int j = 0; j < c; j++) res[i, j] = m[i, j] * x;
            return res;
        }

        public static double SumProduct(this double[] a, double[] b) => a.Select((x, i) => x * b[i]).Sum();

        public static double[] Round(this IEnumerable<double> a, int digits) => a.Select(x => x.Round(digits)).ToArray();

        public static double[,] Round(this double[,] m, int digits)
        {
            int r = m.GetLength(0), c = m.GetLength(1);
            var res = new double[r, c];
            for (int i = 0; i < r; i++) for (int j = 0; j < c; j++) res[i, j] = m[i, j].Round(digits);
            return res;
        }

        public static double[] Sqrt(this double[] a) => a.Select(Math.Sqrt).ToArray();

        public static double SumNegativeOnly(this IEnumerable<double> a) => a.Where(x => x < 0).Sum();

        public static double SumPositiveOnly(this IEnumerable<double> a) => a.Where(x => x > 0).Sum();

        /// <summary>
        /// Population standard deviation (as Normal.StandardDeviation).
        /// </summary>
        public static double StandardDeviation(this double[] a) => Normal.StandardDeviation(a);

        /// <summary>
        /// Sample standard deviation (Excel STDEV.S); 0 for fewer than two values.
        /// </summary>
        public static double SD(this double[] a)
        {
            if (a == null || a.Length < 2) return 0;
            double mean = a.Average();
            return Math.Sqrt(a.Sum(x => (x - mean) * (x - mean)) / (a.Length - 1));
        }

        /// <summary>
        /// Excel PERCENTILE.INC: p between 0 and 1, linear interpolation between sorted values.
        /// </summary>
        public static double GetExcelPercentile(this double[] a, double p)
        {
            if (a == null || a.Length == 0) return double.NaN;
            var s = a.OrderBy(x => x).ToArray();
            double h = (s.Length - 1) * Math.Min(Math.Max(p, 0), 1);
            int lo = (int)Math.Floor(h);
            if (lo >= s.Length - 1) return s[s.Length - 1];
            return s[lo] + (h - lo) * (s[lo + 1] - s[lo]);
        }

        #endregion

        #region Survival probabilities

        /// <summary>
        /// Probability of surviving the first `years` years: the product of (1 - pd) over years 0..years-1.
        /// Years beyond the list reuse its last probability; null entries count as 0.
        /// </summary>
        public static double cumuSurvival(this List<double?> pdProb, int years)
        {
            if (pdProb == null || pdProb.Count == 0) return 1.0;
            return cumuSurvival(pdProb.Select(x => x ?? 0.0).ToArray(), years);
        }

        public static double cumuSurvival(double[] pdProb, int years)
        {
            if (pdProb == null || pdProb.Length == 0) return 1.0;
            double surv = 1.0;
            for (int y = 0; y < years; y++) surv *= 1 - pdProb[Math.Min(y, pdProb.Length - 1)];
            return surv;
        }

        #endregion

        #region Matrices

        public static void InitVals(double[,] m, double v)
        {
            for (int i = 0; i < m.GetLength(0); i++) for (int j = 0; j < m.GetLength(1); j++) m[i, j] = v;
        }

        /// <summary>
        /// The array as a 1 x n row matrix (asRow, the default) or an n x 1 column matrix.
        /// </summary>
        public static double[,] ToMatrix(this double[] a, bool asRow = true) => Matrix.ToMatrix(a, !asRow);

        public static double[,] Transpose(this double[,] m) => Matrix.Transpose(m);

        public static double[] GetRow(this double[,] m, int r) => Enumerable.Range(0, m.GetLength(1)).Select(j => m[r, j]).ToArray();

        public static double[] GetColumn(this double[,] m, int c) => Enumerable.Range(0, m.GetLength(0)).Select(i => m[i, c]).ToArray();

        public static void SetRowVals(this double[,] m, int r, double[] vals)
        {
            for (int j = 0; j < Math.Min(m.GetLength(1), vals.Length); j++) m[r, j] = vals[j];
        }

        /// <summary>
        /// Column c alone, as an n x 1 matrix.
        /// </summary>
        public static double[,] ColumnAs1DMatrix(this double[,] m, int c) => m.GetColumn(c).ToMatrix(false);

        public static double[,] RemoveColumn(this double[,] m, int c)
        {
            int r = m.GetLength(0), n = m.GetLength(1);
            var res = new double[r, n - 1];
            for (int i = 0; i < r; i++) for (int j = 0, k = 0; j < n; j++) if (j != c) res[i, k++] = m[i, j];
            return res;
        }

        /// <summary>
        /// The rows of b below the rows of a (same number of columns; an empty a takes b's width).
        /// </summary>
        public static double[,] VStack(this double[,] a, double[,] b)
        {
            if (a == null || a.Length == 0) return (double[,])b.Clone();
            int ra = a.GetLength(0), rb = b.GetLength(0), c = a.GetLength(1);
            if (b.GetLength(1) != c) throw new ArgumentException("VStack: column counts differ (" + c + " and " + b.GetLength(1) + ").");
            var res = new double[ra + rb, c];
            for (int i = 0; i < ra; i++) for (int j = 0; j < c; j++) res[i, j] = a[i, j];
            for (int i = 0; i < rb; i++) for (int j = 0; j < c; j++) res[ra + i, j] = b[i, j];
            return res;
        }

        /// <summary>
        /// The matrix with the array added as its last row.
        /// </summary>
        public static double[,] VStack(this double[,] a, double[] row) => a.VStack(row.ToMatrix());

        /// <summary>
        /// A two-row matrix: a on top of b.
        /// </summary>
        public static double[,] VStack(this double[] a, double[] b) => a.ToMatrix().VStack(b);

        /// <summary>
        /// The matrix with the array added as its last column.
        /// </summary>
        public static double[,] HStack(this double[,] a, double[] col)
        {
            int r = a.GetLength(0), c = a.GetLength(1);
            if (col.Length != r) throw new ArgumentException("HStack: row counts differ (" + r + " and " + col.Length + ").");
            var res = new double[r, c + 1];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++) res[i, j] = a[i, j];
                res[i, c] = col[i];
            }
            return res;
        }

        /// <summary>
        /// E * C * E' (e.g. exposures times a correlation matrix, giving a covariance matrix).
        /// </summary>
        public static double[,] quad_form(this double[,] e, double[,] c) => Matrix.Mult(Matrix.Mult(e, c), Matrix.Transpose(e));

        public static double[] Diag(this double[,] m) => Enumerable.Range(0, Math.Min(m.GetLength(0), m.GetLength(1))).Select(i => m[i, i]).ToArray();

        /// <summary>
        /// For each row, the sum of its elements times w (e.g. period returns by asset times weights gives portfolio returns).
        /// </summary>
        public static double[] RowDotSum(this double[,] m, double[] w)
        {
            var res = new double[m.GetLength(0)];
            for (int i = 0; i < res.Length; i++) for (int j = 0; j < w.Length; j++) res[i] += m[i, j] * w[j];
            return res;
        }

        #endregion

        #region Dictionaries

        public static Dictionary<TKey, TValue> Copy<TKey, TValue>(this Dictionary<TKey, TValue> d) => d == null ? null : new Dictionary<TKey, TValue>(d);

        public static Dictionary<string, double[]> Copy(this Dictionary<string, double[]> d) => d?.ToDictionary(kv => kv.Key, kv => kv.Value.Copy());

        public static Dictionary<string, CurveSet> Copy(this Dictionary<string, CurveSet> d) => d?.ToDictionary(kv => kv.Key, kv => kv.Value?.Copy());

        public static Dictionary<string, SMparameters> Copy(this Dictionary<string, SMparameters> d) => d?.ToDictionary(kv => kv.Key, kv => kv.Value == null ? null : new SMparameters(kv.Value));

        /// <summary>
        /// Removes every item whose key ends with the suffix (e.g. "_PRA").
        /// </summary>
        public static void RemoveAllItemsWithSuffix<TValue>(this Dictionary<string, TValue> d, string suffix)
        {
            if (d == null) return;
            foreach (string k in d.Keys.Where(k => k.EndsWith(suffix)).ToList()) d.Remove(k);
        }

        /// <summary>
        /// For every key ending with the suffix whose base key (suffix removed) exists, the base item takes a copy
        /// of the suffixed value; then the suffixed items are removed.
        /// </summary>
        public static void OverwriteAccordingToSuffix(this Dictionary<string, double[]> d, string suffix)
        {
            if (d == null) return;
            foreach (string k in d.Keys.Where(k => k.EndsWith(suffix)).ToList())
            {
                string baseKey = k.Substring(0, k.Length - suffix.Length);
                if (d.ContainsKey(baseKey)) d[baseKey] = d[k].Copy();
            }
            d.RemoveAllItemsWithSuffix(suffix);
        }

        /// <summary>
        /// The n items with the largest values (by absolute value when byAbs), largest first.
        /// </summary>
        public static Dictionary<string, double> SelectTopNLargest(this Dictionary<string, double> d, int n, bool byAbs)
        {
            return d.OrderByDescending(kv => byAbs ? Math.Abs(kv.Value) : kv.Value).Take(n).ToDictionary(kv => kv.Key, kv => kv.Value);
        }

        /// <summary>
        /// "key,value" lines.
        /// </summary>
        public static string[] ToStrArr(this Dictionary<string, double> d) => d.Select(kv => kv.Key + "," + kv.Value.ToString(CultureInfo.InvariantCulture)).ToArray();

        #endregion
    }
}
