using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using MiniExcelLibs;

namespace CyraRia
{
    /// <summary>
    /// Excel input and output: workbooks (.xls, .xlsx, .xlsm) and .csv files are read with
    /// ExcelDataReader; tables are written to a new .xlsx workbook with MiniExcel, which is then
    /// opened with the desktop's default program.
    /// </summary>
    public static partial class Utilities
    {
        /// <summary>
        /// The path of the last workbook written by ExportDTsToExcel (or DataTable.ExportToExcel).
        /// </summary>
        public static string LastExportPath;

        #region Excel input
        /// <summary>
        /// Reads one sheet of a workbook (or a .csv file, whose one table is taken whatever the
        /// sheet name) into a DataTable. Cells keep the types Excel gives them (double, DateTime,
        /// string, bool) in columns of type object; empty cells are DBNull and rows with no value
        /// at all are left out.
        /// </summary>
        /// <param name="sFileName">the file to read</param>
        /// <param name="ignoreFirstRow">leave the first row out of the data</param>
        /// <param name="wantFirstRowAsColNames">name the columns after the first row's cells
        /// (blank ones "Column" + index), else Column0, Column1, ...</param>
        /// <param name="sSheetName">the sheet to read</param>
        /// <returns>the table, or null (after a message) when the file cannot be read or has no
        /// such sheet</returns>
        public static DataTable ReadSingleDTFromExcel(string sFileName, bool ignoreFirstRow, bool wantFirstRowAsColNames, string sSheetName)
        {
            try
            {
                DataTable[] dts = ReadSheets(sFileName, ignoreFirstRow, wantFirstRowAsColNames, new[] { sSheetName });
                if (dts[0] == null)
                {
                    MessageBox2.Show("Sheet '" + sSheetName + "' not found in " + Path.GetFileName(sFileName) + ".", "Error", MessageBoxButtons.OK, 400);
                    return null;
                }
                return dts[0];
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                return null;
            }
        }

        /// <summary>
        /// Reads the sheets asked for, by name, into one DataTable each (as ReadSingleDTFromExcel
        /// does), in the order asked for.
        /// </summary>
        /// <param name="sFileName">the file to read</param>
        /// <param name="firstRowAsColNames">the first row of each sheet holds the column names
        /// (and is not data); else every row is data and the columns are Column0, Column1,
        /// ...</param>
        /// <param name="sheetNames">the sheets to read</param>
        /// <returns>one table per sheet asked for, or null when the file cannot be read or lacks
        /// one of the sheets</returns>
        public static DataTable[] ReadDTsFromExcel_v2(string sFileName, bool firstRowAsColNames, string[] sheetNames)
        {
            try
            {
                DataTable[] dts = ReadSheets(sFileName, firstRowAsColNames, firstRowAsColNames, sheetNames);
                return dts.Contains(null) ? null : dts;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// One table per name asked for, null where the workbook has no such sheet (a .csv file
        /// has one table, given for every name).
        /// </summary>
        private static DataTable[] ReadSheets(string sFileName, bool ignoreFirstRow, bool firstRowAsColNames, string[] sheetNames)
        {
            var found = new DataTable[sheetNames.Length];
            bool isCsv = string.Equals(Path.GetExtension(sFileName), ".csv", StringComparison.OrdinalIgnoreCase);
            // FileShare.ReadWrite lets a workbook that is open in Excel be read too.
            using (var stream = File.Open(sFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = isCsv ? ExcelReaderFactory.CreateCsvReader(stream) : ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    // the sheet is read once; a second name for it gets its own copy
                    DataTable sheet = null;
                    for (int i = 0; i < sheetNames.Length; i++)
                    {
                        if (found[i] != null || !(isCsv || string.Equals(reader.Name?.Trim(), sheetNames[i]?.Trim(), StringComparison.OrdinalIgnoreCase)))
                            continue;
                        found[i] = sheet == null ? (sheet = ReadSheet(reader, ignoreFirstRow, firstRowAsColNames)) : sheet.Copy();
                        found[i].TableName = sheetNames[i];
                    }
                } while (!isCsv && reader.NextResult());
            }
            return found;
        }

        private static DataTable ReadSheet(IExcelDataReader reader, bool ignoreFirstRow, bool firstRowAsColNames)
        {
            var rows = new List<object[]>();
            int nCols = 0;
            while (reader.Read())
            {
                var vals = new object[reader.FieldCount];
                for (int c = 0; c < vals.Length; c++)
                    vals[c] = reader.GetValue(c);
                rows.Add(vals);
                nCols = Math.Max(nCols, vals.Length);
            }

            object[] header = rows.Count > 0 ? rows[0] : new object[0];
            var dt = new DataTable();
            for (int c = 0; c < nCols; c++)
            {
                string name = null;
                if (firstRowAsColNames && c < header.Length && header[c] != null)
                    name = Convert.ToString(header[c], CultureInfo.InvariantCulture);
                if (string.IsNullOrEmpty(name))
                    name = "Column" + c;
                // Repeated names get a suffix: Rate, Rate_1, Rate_2 ...
                string unique = name;
                for (int k = 1; dt.Columns.Contains(unique); k++)
                    unique = name + "_" + k;
                dt.Columns.Add(unique, typeof(object));
            }

            for (int r = (ignoreFirstRow ? 1 : 0); r < rows.Count; r++)
            {
                object[] vals = rows[r];
                if (vals.All(v => v == null || (v is string s && s.Length == 0)))
                    continue;
                DataRow dr = dt.NewRow();
                for (int c = 0; c < vals.Length; c++)
                    dr[c] = vals[c] ?? DBNull.Value;
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        #region Excel output
        /// <summary>
        /// Writes the tables to a new .xlsx workbook, one sheet each, and opens it with the
        /// desktop's default program. As Excel's Sheets.Add puts each new sheet before the last
        /// one, the sheets are added from the first table to the last, so the last table's sheet
        /// comes first in the workbook (the callers give their tables in reverse).
        /// </summary>
        /// <param name="sheetNames">the sheet name of each table (made valid for Excel: at most
        /// 31 characters, no []:*?/\, unique)</param>
        /// <param name="withColNames">per sheet: write the column names as the first row; null
        /// writes them on every sheet</param>
        /// <param name="sFileName">the workbook to write; null writes a new file in the temp
        /// folder</param>
        /// <param name="dts">the tables, one per sheet name</param>
        public static void ExportDTsToExcel(string[] sheetNames, bool[] withColNames, string sFileName, params DataTable[] dts)
        {
            if (dts == null || dts.Length == 0) return;

            var sheets = new Dictionary<string, object>();
            for (int i = dts.Length - 1; i >= 0; i--)
            {
                string name = (sheetNames != null && i < sheetNames.Length) ? sheetNames[i] : null;
                bool colNames = withColNames == null || i >= withColNames.Length || withColNames[i];
                sheets.Add(ValidSheetName(name, sheets.Keys, sheets.Count + 1), SheetRows(dts[i], colNames));
            }

            string path = sFileName;
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Path.GetTempPath(), "CyraRia " + DateTime.Now.ToString("yyyy-MM-dd HHmmss fff", CultureInfo.InvariantCulture) + ".xlsx");

            MiniExcel.SaveAs(path, sheets, printHeader: false, overwriteFile: true);
            LastExportPath = path;

            // The original handed the workbook to Excel; here the desktop's default program opens
            // it, and a machine without one just keeps the file.
            try
            {
                VisitLink(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The rows of a sheet, the column names first where wanted. Empty cells stay empty, and
        /// so does a number that is not finite (NaN or infinity), which no cell can hold.
        /// </summary>
        private static DataTable SheetRows(DataTable dt, bool colNames)
        {
            var sheet = new DataTable();
            int nCols = dt == null ? 0 : dt.Columns.Count;
            for (int c = 0; c < nCols; c++)
                sheet.Columns.Add("C" + c, typeof(object));
            if (dt == null) return sheet;

            if (colNames)
                sheet.Rows.Add(dt.Columns.Cast<DataColumn>().Select(col => (object)col.ColumnName).ToArray());
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                sheet.Rows.Add(dr.ItemArray.Select(v => v is DBNull || (v is double d && (double.IsNaN(d) || double.IsInfinity(d))) ? null : v).ToArray());
            }
            return sheet;
        }

        private static string ValidSheetName(string name, IEnumerable<string> taken, int n)
        {
            string s = new string((name ?? "").Select(ch => "[]:*?/\\".IndexOf(ch) >= 0 ? '_' : ch).ToArray()).Trim('\'').Trim();
            if (s.Length == 0) s = "Sheet" + n;
            if (s.Length > 31) s = s.Substring(0, 31);
            string unique = s;
            for (int k = 2; taken.Contains(unique, StringComparer.OrdinalIgnoreCase); k++)
            {
                string suffix = " (" + k + ")";
                unique = (s.Length + suffix.Length > 31 ? s.Substring(0, 31 - suffix.Length) : s) + suffix;
            }
            return unique;
        }

        /// <summary>
        /// Stacks the tables' rows into one table. Columns are matched by name; a column that
        /// only some tables have is added and left empty in the rows of the others.
        /// </summary>
        public static DataTable MergeDataTables(DataTable[] dts)
        {
            var merged = new DataTable();
            foreach (DataTable dt in dts)
            {
                if (dt == null) continue;
                foreach (DataColumn col in dt.Columns)
                    if (!merged.Columns.Contains(col.ColumnName))
                        merged.Columns.Add(col.ColumnName, typeof(object));
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    DataRow row = merged.NewRow();
                    foreach (DataColumn col in dt.Columns)
                        row[col.ColumnName] = dr[col];
                    merged.Rows.Add(row);
                }
            }
            return merged;
        }

        /// <summary>
        /// Ends every Excel process on the machine, hidden or not.
        /// </summary>
        public static void KillAllExcelProcess()
        {
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
            {
                try
                {
                    p.Kill();
                }
                catch
                {
                }
                finally
                {
                    p.Dispose();
                }
            }
        }
        #endregion
    }
}
