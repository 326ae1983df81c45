using System.Data;

namespace CyraRia
{
    public static partial class Extensions
    {
        /// <summary>
        /// Writes the table to a one-sheet .xlsx workbook (the given path, or a new file in the
        /// temp folder) and opens it, as Utilities.ExportDTsToExcel does.
        /// </summary>
        public static void ExportToExcel(this DataTable dt, string sheetName, string path = null)
        {
            Utilities.ExportDTsToExcel(new[] { sheetName }, null, path, dt);
        }
    }
}
