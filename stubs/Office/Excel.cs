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
        xlRows = 1,
        xlColumns = 2
    }

    public class Application
    {
        public bool Visible { get; set; }
        public XlWindowState WindowState { get; set; }
        public object Selection { get; set; }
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

        public int Count => sheets.Count;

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

        public Range this[int row, int column] => new Range(sheet, row, column, row, column);
    }

    /// <summary>
    /// A block of cells; Value is the cell's value for one cell, else a 1-based object[,].
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;
        public int Row { get; }
        public int Column { get; }
        public int LastRow { get; }
        public int LastColumn { get; }

        public Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet; Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn;
        }

        public object Value
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                    return sheet.values.TryGetValue((Row, Column), out object v) ? v : null;
                object[,] block = (object[,])System.Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        block[r - Row + 1, c - Column + 1] = sheet.values.TryGetValue((r, c), out object v) ? v : null;
                return block;
            }
            set
            {
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        sheet.values[(r, c)] = value;
            }
        }
    }
}
