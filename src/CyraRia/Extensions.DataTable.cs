using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// DataTable helpers. Cells are read as numbers with ToDbl: blank and DBNull count as 0, "5%" as 0.05.
    /// </summary>
    public static partial class Extensions
    {
        #region Cells

        internal static bool IsBlank(object v) => v == null || v == DBNull.Value || string.IsNullOrWhiteSpace(v.ToString());

        private static bool TryDbl(object v, out double d)
        {
            d = 0;
            if (IsBlank(v)) return false;
            if (v is double dd) { d = dd; return true; }
            if (v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool))
            {
                d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                return true;
            }
            string s = v.ToString().Trim().Replace(",", "");
            bool pct = s.EndsWith("%");
            if (pct) s = s.TrimEnd('%').Trim();
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                && !double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return false;
            if (pct) d /= 100.0;
            return true;
        }

        private static double ToDbl(object v) => TryDbl(v, out double d) ? d : 0.0;

        private static int RowCount(DataTable dt, int n) => n < 0 || n > dt.Rows.Count ? dt.Rows.Count : n;

        #endregion

        #region Rows and columns: adding and removing

        /// <summary>
        /// Appends a row holding the values in column order.
        /// </summary>
        public static DataRow AddRow(this DataTable dt, object[] values)
        {
            DataRow r = dt.NewRow();
            for (int i = 0; i < Math.Min(values.Length, dt.Columns.Count); i++) r[i] = values[i] ?? (object)DBNull.Value;
            dt.Rows.Add(r);
            return r;
        }

        /// <summary>
        /// Adds the columns (text) that the table does not hold yet.
        /// </summary>
        public static void AddColumns(this DataTable dt, params string[] names)
        {
            foreach (string n in names) if (!dt.Columns.Contains(n)) dt.Columns.Add(n);
        }

        public static void AddColumnsWithType(this DataTable dt, string[] names, Type[] types)
        {
            for (int i = 0; i < names.Length; i++) if (!dt.Columns.Contains(names[i])) dt.Columns.Add(names[i], types[i]);
        }

        /// <summary>
        /// Adds the columns (text) right after afterCol, in the given order (at the end when afterCol is missing).
        /// A column that already exists is left where it is, unless replaceExisting, which re-creates it empty.
        /// </summary>
        public static void AddColumnsAfter(this DataTable dt, string afterCol, bool replaceExisting, params string[] names)
        {
            int pos = dt.Columns.Contains(afterCol) ? dt.Columns[afterCol].Ordinal + 1 : dt.Columns.Count;
            foreach (string n in names)
            {
                if (dt.Columns.Contains(n))
                {
                    if (!replaceExisting) { pos = dt.Columns[n].Ordinal + 1; continue; }
                    if (dt.Columns[n].Ordinal < pos) pos--;
                    dt.Columns.Remove(n);
                }
                dt.Columns.Add(n).SetOrdinal(Math.Min(pos, dt.Columns.Count - 1));
                pos = dt.Columns[n].Ordinal + 1;
            }
        }

        /// <summary>
        /// A copy of the table without the columns.
        /// </summary>
        public static DataTable RemoveColumns(this DataTable dt, string[] names)
        {
            DataTable res = dt.Copy();
            res.PermanentRemoveColumns(names);
            return res;
        }

        /// <summary>
        /// Removes the columns from the table itself.
        /// </summary>
        public static void PermanentRemoveColumns(this DataTable dt, string[] names)
        {
            foreach (string n in names) if (dt.Columns.Contains(n)) dt.Columns.Remove(n);
        }

        /// <summary>
        /// Removes the columns at the right-hand end whose cells are all blank (e.g. Excel's empty trailing columns).
        /// </summary>
        public static void RemoveEmptyColsFromRHS(this DataTable dt)
        {
            while (dt.Columns.Count > 0)
            {
                int c = dt.Columns.Count - 1;
                if (!dt.Rows.Cast<DataRow>().All(r => r.RowState == DataRowState.Deleted || IsBlank(r[c]))) break;
                dt.Columns.RemoveAt(c);
            }
        }

        /// <summary>
        /// Trims the spaces around every column name.
        /// </summary>
        public static void TrimColNames(this DataTable dt)
        {
            foreach (DataColumn c in dt.Columns) c.ColumnName = c.ColumnName.Trim();
        }

        /// <summary>
        /// Deletes the rows whose cell in column col contains the text.
        /// </summary>
        public static void DeleteRowThatContains(this DataTable dt, string col, string text)
        {
            if (!dt.Columns.Contains(col)) return;
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => r[col].ToString().Contains(text)).ToList()) dt.Rows.Remove(r);
        }

        /// <summary>
        /// Deletes the rows whose cell in column col equals val.
        /// </summary>
        public static void DeleteRow(this DataTable dt, string col, string val)
        {
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => r[col].ToString() == val).ToList()) dt.Rows.Remove(r);
        }

        /// <summary>
        /// Moves the first row whose cell in column col equals val to position index.
        /// </summary>
        public static void MoveRow(this DataTable dt, string col, string val, int index)
        {
            DataRow r = dt.FindRow(col, val);
            if (r == null) return;
            DataRow moved = dt.NewRow();
            moved.ItemArray = r.ItemArray;
            dt.Rows.Remove(r);
            dt.Rows.InsertAt(moved, Math.Max(0, Math.Min(index, dt.Rows.Count)));
        }

        /// <summary>
        /// A new row (not yet added) holding the values of row i.
        /// </summary>
        public static DataRow CloneRow(this DataTable dt, int i)
        {
            DataRow r = dt.NewRow();
            r.ItemArray = dt.Rows[i].ItemArray;
            return r;
        }

        /// <summary>
        /// Fills the column, row by row, with the values.
        /// </summary>
        public static void PopulateColumn(this DataTable dt, string col, double[] vals)
        {
            for (int i = 0; i < Math.Min(vals.Length, dt.Rows.Count); i++) dt.Rows[i][col] = vals[i];
        }

        /// <summary>
        /// A table of the first n rows.
        /// </summary>
        public static DataTable GetTopNRows(this DataTable dt, int n)
        {
            DataTable res = dt.Clone();
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Take(n)) res.ImportRow(r);
            return res;
        }

        #endregion

        #region Finding

        public static string[] ColumnNames(this DataTable dt) => dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

        /// <summary>
        /// The first of the columns that the table holds, or null.
        /// </summary>
        public static string TryCols(this DataTable dt, params string[] cols) => cols.FirstOrDefault(c => dt.Columns.Contains(c));

        /// <summary>
        /// The columns of the list that the table lacks.
        /// </summary>
        public static List<string> FindMissingCols(this DataTable dt, IEnumerable<string> cols) => cols.Where(c => !dt.Columns.Contains(c)).ToList();

        /// <summary>
        /// The first column whose name contains the key, ignoring case; null if none.
        /// </summary>
        public static string FindColumnByKeyStr(this DataTable dt, string key) => dt.ColumnNames().FirstOrDefault(c => c.ContainsIC(key));

        /// <summary>
        /// The first row whose cell in column col equals val (as text), or null.
        /// </summary>
        public static DataRow FindRow(this DataTable dt, string col, string val) => dt.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r[col].ToString() == val);

        public static DataRow Find(this DataTable dt, string col, string val) => dt.FindRow(col, val);

        /// <summary>
        /// True when no row other than rowNo holds val in column col.
        /// </summary>
        public static bool UniqueNewEntry(this DataTable dt, string col, string val, int rowNo)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
                if (i != rowNo && dt.Rows[i].RowState != DataRowState.Deleted && dt.Rows[i][col].ToString() == val) return false;
            return true;
        }

        /// <summary>
        /// True when every non-blank cell of the column is a number (and there is at least one).
        /// </summary>
        public static bool IsNumericColumn(this DataTable dt, string col)
        {
            if (!dt.Columns.Contains(col)) return false;
            Type t = dt.Columns[col].DataType;
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(short)) return true;
            bool any = false;
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted || IsBlank(r[col])) continue;
                if (!TryDbl(r[col], out _)) return false;
                any = true;
            }
            return any;
        }

        #endregion

        #region Reading columns

        private static T ConvertCell<T>(object v)
        {
            if (v == null || v == DBNull.Value) return default(T);
            if (v is T t) return t;
            if (typeof(T) == typeof(string)) return (T)(object)v.ToString();
            return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// All the column's values, in row order.
        /// </summary>
        public static List<T> GetAllEntries<T>(this DataTable dt, string col) => dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => ConvertCell<T>(r[col])).ToList();

        public static IEnumerable<T> ColVals<T>(this DataTable dt, string col) => dt.GetAllEntries<T>(col);

        public static T TopItem<T>(this IEnumerable<T> items) => items.FirstOrDefault();

        /// <summary>
        /// The column's distinct values, in order of first appearance.
        /// </summary>
        public static List<T> GetUniqueEntries<T>(this DataTable dt, string col) => dt.GetAllEntries<T>(col).Distinct().ToList();

        public static List<T> GetUniqueEntries<T>(this DataTable dt, int col) => dt.GetUniqueEntries<T>(dt.Columns[col].ColumnName);

        /// <summary>
        /// The first n values of the column as numbers (all rows when n is negative or too large); blanks give 0.
        /// </summary>
        public static double[] Column2DblArray(this DataTable dt, string col, int n)
        {
            n = RowCount(dt, n);
            var res = new double[n];
            for (int i = 0; i < n; i++) res[i] = ToDbl(dt.Rows[i][col]);
            return res;
        }

        public static string[] Column2StrArray(this DataTable dt, string col, int n)
        {
            n = RowCount(dt, n);
            var res = new string[n];
            for (int i = 0; i < n; i++) res[i] = dt.Rows[i][col].ToString();
            return res;
        }

        /// <summary>
        /// The first n rows of the columns as an n x cols matrix.
        /// </summary>
        public static double[,] Columns2DblMatrix(this DataTable dt, string[] cols, int n)
        {
            n = RowCount(dt, n);
            var m = new double[n, cols.Length];
            for (int i = 0; i < n; i++) for (int j = 0; j < cols.Length; j++) m[i, j] = ToDbl(dt.Rows[i][cols[j]]);
            return m;
        }

        /// <summary>
        /// The whole table as numbers, without its first column when skipFirstCol (row labels).
        /// </summary>
        public static double[,] ToDblArray(this DataTable dt, bool skipFirstCol)
        {
            int c0 = skipFirstCol ? 1 : 0, nc = dt.Columns.Count - c0;
            var m = new double[dt.Rows.Count, Math.Max(0, nc)];
            for (int i = 0; i < dt.Rows.Count; i++) for (int j = 0; j < nc; j++) m[i, j] = ToDbl(dt.Rows[i][j + c0]);
            return m;
        }

        public static string[,] ToStrArray(this DataTable dt, bool skipFirstCol)
        {
            int c0 = skipFirstCol ? 1 : 0, nc = dt.Columns.Count - c0;
            var m = new string[dt.Rows.Count, Math.Max(0, nc)];
            for (int i = 0; i < dt.Rows.Count; i++) for (int j = 0; j < nc; j++) m[i, j] = dt.Rows[i][j + c0].ToString();
            return m;
        }

        /// <summary>
        /// Over the first n rows, the sum of the products of the columns' values (one column gives a plain sum).
        /// </summary>
        public static double SumProductColumns(this DataTable dt, int n, params string[] cols)
        {
            n = RowCount(dt, n);
            double sum = 0;
            for (int i = 0; i < n; i++)
            {
                double p = 1;
                foreach (string c in cols) p *= ToDbl(dt.Rows[i][c]);
                sum += p;
            }
            return sum;
        }

        /// <summary>
        /// Over the first n rows, the sum of the weights in wCol of the rows that hold a number in col.
        /// </summary>
        public static double ConditionalWeightSum(this DataTable dt, int n, string wCol, string col)
        {
            n = RowCount(dt, n);
            double sum = 0;
            for (int i = 0; i < n; i++) if (TryDbl(dt.Rows[i][col], out _)) sum += ToDbl(dt.Rows[i][wCol]);
            return sum;
        }

        /// <summary>
        /// First column as key, the numbers of the other columns as value, up to the last filled
        /// cell; a blank cell before it is NaN, so each value keeps its column's place.
        /// </summary>
        public static Dictionary<string, double[]> ToDic(this DataTable dt)
        {
            var dic = new Dictionary<string, double[]>();
            foreach (DataRow r in dt.Rows)
            {
                string k = r[0].ToString().Trim();
                if (k.Length == 0) continue;
                int n = Enumerable.Range(1, dt.Columns.Count - 1).LastOrDefault(j => !IsBlank(r[j]));
                dic[k] = Enumerable.Range(1, n).Select(j => IsBlank(r[j]) ? double.NaN : ToDbl(r[j])).ToArray();
            }
            return dic;
        }

        #endregion

        #region Sorting

        private static IComparer<object> CellComparer(IEnumerable<object> vals)
        {
            var list = vals.Where(v => !IsBlank(v)).ToList();
            if (list.All(v => TryDbl(v, out _))) return Comparer<object>.Create((a, b) => ToDbl(a).CompareTo(ToDbl(b)));
            if (list.All(v => v is DateTime || TryDate(v, out _)))
                return Comparer<object>.Create((a, b) => (TryDate(a, out DateTime x) ? x : DateTime.MinValue).CompareTo(TryDate(b, out DateTime y) ? y : DateTime.MinValue));
            return Comparer<object>.Create((a, b) => string.Compare(a?.ToString(), b?.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        private static bool TryDate(object v, out DateTime d)
        {
            d = DateTime.MinValue;
            if (v is DateTime dt) { d = dt; return true; }
            if (IsBlank(v)) return false;
            try { d = v.ToString().ToDateTime(true); return true; } catch { return false; }
        }

        /// <summary>
        /// A sorted copy: "ASC" or "DESC" on column col, comparing numbers as numbers and dates (dd/MM/yyyy) as dates.
        /// </summary>
        public static DataTable Sorted(this DataTable dt, string col, string direction)
        {
            var rows = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            var cmp = CellComparer(rows.Select(r => r[col]));
            var sorted = direction != null && direction.Trim().StartsWith("DESC", StringComparison.OrdinalIgnoreCase)
                ? rows.OrderByDescending(r => r[col], cmp) : rows.OrderBy(r => r[col], cmp);
            DataTable res = dt.Clone();
            foreach (DataRow r in sorted) res.ImportRow(r);
            return res;
        }

        /// <summary>
        /// A copy sorted on column col read as T, ascending or descending.
        /// </summary>
        public static DataTable Sorted<T>(this DataTable dt, string col, bool ascending)
        {
            var rows = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            Func<DataRow, T> key = r => typeof(T) == typeof(double) ? (T)(object)ToDbl(r[col]) : ConvertCell<T>(r[col]);
            DataTable res = dt.Clone();
            foreach (DataRow r in (ascending ? rows.OrderBy(key) : rows.OrderByDescending(key)).ToList()) res.ImportRow(r);
            return res;
        }

        /// <summary>
        /// Sorts the table itself ("ASC" or "DESC").
        /// </summary>
        public static void Sort(this DataTable dt, string col, string direction)
        {
            DataTable sorted = dt.Sorted(col, direction);
            dt.Rows.Clear();
            foreach (DataRow r in sorted.Rows) dt.ImportRow(r);
        }

        #endregion

        #region Dates in columns

        /// <summary>
        /// Turns a column into a text column (keeping its values), so dates can be written back as text.
        /// </summary>
        private static void MakeTextColumn(DataTable dt, string col)
        {
            DataColumn c = dt.Columns[col];
            if (c.DataType == typeof(string)) return;
            int ord = c.Ordinal;
            var vals = dt.Rows.Cast<DataRow>().Select(r => r.RowState == DataRowState.Deleted ? null : r[c]).ToList();
            dt.Columns.Remove(c);
            DataColumn n = dt.Columns.Add(col, typeof(string));
            n.SetOrdinal(ord);
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i].RowState != DataRowState.Deleted) dt.Rows[i][n] = vals[i] is DateTime d ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : (object)(vals[i]?.ToString() ?? "");
        }

        /// <summary>
        /// Writes the dates of the columns as text in the format (e.g. "dd/MM/yyyy"), whatever Excel gave: dates,
        /// serial numbers or text (read day first when the format starts with the day). False when a cell is not a date.
        /// </summary>
        public static bool TidyUpExcelDateCol(this DataTable dt, string fmt, params string[] cols)
        {
            bool ukFmt = fmt.TrimStart().StartsWith("d", StringComparison.OrdinalIgnoreCase);
            try
            {
                foreach (string col in cols)
                {
                    if (!dt.Columns.Contains(col)) return false;
                    dt.ParseColAsDateStr(col, ukFmt, fmt);
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// True when the column's dates read day first (dd/MM/yyyy): a first part above 12 says so, a second part
        /// above 12 says month first. Undecided columns count as day first.
        /// </summary>
        public static bool IsUKFmt(this DataTable dt, string col)
        {
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted || r[col] is DateTime || IsBlank(r[col])) continue;
                string[] parts = r[col].ToString().Trim().Split('/', '-', '.');
                if (parts.Length < 3 || parts[0].Length == 4) continue;
                if (int.TryParse(parts[0], out int a) && a > 12) return true;
                if (int.TryParse(parts[1], out int b) && b > 12) return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites the column's dates as text in outFmt, reading them day first when ukFmt.
        /// </summary>
        public static void ParseColAsDateStr(this DataTable dt, string col, bool ukFmt, string outFmt)
        {
            var vals = dt.Rows.Cast<DataRow>().Select(r => r.RowState == DataRowState.Deleted ? null : r[col]).ToList();
            MakeTextColumn(dt, col);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                object v = vals[i];
                if (IsBlank(v)) continue;
                DateTime d = v is DateTime dd ? dd : Convert.ToString(v, CultureInfo.InvariantCulture).ToDateTime(ukFmt);
                dt.Rows[i][col] = d.ToString(outFmt, CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region Building tables

        /// <summary>
        /// One row per line of comma-separated values; the first column is "Name", the others "1", "2", ...
        /// Numbers are stored as numbers. Empty lines are skipped.
        /// </summary>
        public static DataTable ToDT2(this IEnumerable<string> lines)
        {
            var rows = lines.Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => l.Split(',')).ToList();
            DataTable dt = new DataTable();
            int nc = rows.Count == 0 ? 1 : rows.Max(r => r.Length);
            dt.Columns.Add("Name", typeof(string));
            for (int j = 1; j < nc; j++) dt.Columns.Add(j.ToString(), typeof(object));
            foreach (var r in rows)
            {
                DataRow dr = dt.NewRow();
                dr[0] = r[0].Trim();
                for (int j = 1; j < r.Length; j++)
                    dr[j] = double.TryParse(r[j].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? (object)d : r[j].Trim();
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// A two-column table of the dictionary's keys and values.
        /// </summary>
        public static DataTable ToDT(this Dictionary<string, string> d, string keyCol, string valCol)
        {
            DataTable dt = new DataTable();
            dt.AddColumns(keyCol, valCol);
            foreach (var kv in d) dt.Rows.Add(kv.Key, kv.Value);
            return dt;
        }

        /// <summary>
        /// The matrix as a table with the column names; with tenorCol, a first column of that name holds the
        /// row names (1, 2, ... when there are none).
        /// </summary>
        public static DataTable ToDatatable(this double[,] m, string[] colNames, string[] rowNames = null, string tenorcol = null)
        {
            DataTable dt = new DataTable();
            if (tenorcol != null) dt.Columns.Add(tenorcol, typeof(string));
            foreach (string c in colNames) dt.Columns.Add(c, typeof(double));
            int c0 = tenorcol != null ? 1 : 0;
            for (int i = 0; i < m.GetLength(0); i++)
            {
                DataRow r = dt.NewRow();
                if (tenorcol != null) r[0] = rowNames != null ? rowNames[i] : (i + 1).ToString();
                for (int j = 0; j < Math.Min(colNames.Length, m.GetLength(1)); j++) r[j + c0] = m[i, j];
                dt.Rows.Add(r);
            }
            return dt;
        }

        public static DataTable ToDatatable(this string[,] m, string[] colNames)
        {
            DataTable dt = new DataTable();
            dt.AddColumns(colNames);
            for (int i = 0; i < m.GetLength(0); i++)
            {
                DataRow r = dt.NewRow();
                for (int j = 0; j < Math.Min(colNames.Length, m.GetLength(1)); j++) r[j] = m[i, j];
                dt.Rows.Add(r);
            }
            return dt;
        }

        #endregion

        /// <summary>
        /// True when the object's type has a public property of that name.
        /// </summary>
        public static bool HasProperty(this object o, string name) => o != null && o.GetType().GetProperty(name) != null;
    }
}
