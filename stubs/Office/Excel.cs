// Stand-in for the Excel interop types (namespace Microsoft.Office.Interop.Excel). Excel is a host
// program that is not on this machine and there is no COM here: these plain classes hold a
// workbook's cells in memory (the data sheet behind a PowerPoint chart) and let the code that
// attaches to a running Excel compile; ExcelInterop finds no running Excel here and says so.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState
    {
        xlNormal = -4143
    }

    public enum XlRowCol
    {
        xlColumns = 2
    }

    public class Application
    {
        public bool Visible { get; set; }
        public XlWindowState WindowState { get; set; }
        public object Selection { get; }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
    }

    /// <summary>
    /// The workbook's sheets, numbered from 1 as in Excel; a sheet is made on first use.
    /// </summary>
    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public Worksheet this[object index]
        {
            get
            {
                if (index is string name)
                    return sheets.Find(s => s.Name == name);
                int i = (int)index;
                while (sheets.Count < i) sheets.Add(new Worksheet { Name = "Sheet" + (sheets.Count + 1) });
                return sheets[i - 1];
            }
        }
    }

    public class Worksheet
    {
        public string Name { get; set; }
        public Cells Cells { get; }

        public Worksheet() { Cells = new Cells(this); }

        internal readonly Dictionary<(int, int), object> values = new Dictionary<(int, int), object>();
    }

    /// <summary>
    /// Cells[row, column], both from 1.
    /// </summary>
    public class Cells
    {
        private readonly Worksheet sheet;
        internal Cells(Worksheet sheet) { this.sheet = sheet; }

        public Range this[int row, int column] => new Range(sheet, row, column);
    }

    /// <summary>
    /// One cell; Value is its value.
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet; this.row = row; this.column = column;
        }

        public object Value
        {
            get => sheet.values.TryGetValue((row, column), out object v) ? v : null;
            set => sheet.values[(row, column)] = value;
        }
    }
}
