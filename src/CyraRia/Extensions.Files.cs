using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace CyraRia
{
    /// <summary>
    /// Workbook and text file helpers.
    /// </summary>
    public static partial class Extensions
    {
        /// <summary>
        /// The sheet names of an .xls/.xlsx workbook, in order; a .csv file has one sheet named after the file.
        /// </summary>
        public static string[] GetAllSheetNames(this string path)
        {
            if (Path.GetExtension(path).ToLowerInvariant() == ".csv") return new[] { Path.GetFileNameWithoutExtension(path) };

            var names = new List<string>();
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do { names.Add(reader.Name); } while (reader.NextResult());
            }
            return names.ToArray();
        }

        /// <summary>
        /// True when the workbook has a sheet of that name (ignoring case).
        /// </summary>
        public static bool ContainsSheet(string path, string sheet) => path.GetAllSheetNames().ContainsIC(sheet, true);

        /// <summary>
        /// Asks where to save (suggesting defaultName.ext) and writes the lines; nothing happens on Cancel.
        /// </summary>
        public static void WriteToFile(IEnumerable<string> lines, SaveFileDialog dlg, string defaultName, string ext)
        {
            dlg.FileName = defaultName + "." + ext;
            dlg.DefaultExt = ext;
            dlg.Filter = ext.ToUpperInvariant() + " files (*." + ext + ")|*." + ext + "|All files (*.*)|*.*";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            File.WriteAllLines(dlg.FileName, lines.ToArray());
        }
    }
}
