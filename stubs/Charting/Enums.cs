// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: the enumerations the program uses, with the names of the public API.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How a series is drawn.</summary>
    public enum SeriesChartType
    {
        Point = 0,
        Line = 3,
        Spline = 4,
        Bar = 7,
        Column = 10,
        StackedColumn = 11,
        StackedArea = 15,
        Pie = 17,
    }

    /// <summary>What a hit test found under a position.</summary>
    public enum ChartElementType
    {
        Nothing = 0,
        DataPoint = 16,
    }

    /// <summary>The marker drawn on each point of a line, spline or point series.</summary>
    public enum MarkerStyle
    {
        None = 0,
        Circle = 2,
        Diamond = 3,
    }

    /// <summary>Line style of borders, lines and grid lines.</summary>
    public enum ChartDashStyle
    {
        NotSet = 0,
        Dash = 1,
        Solid = 5,
    }

    /// <summary>Type of the X or Y values of a series.</summary>
    public enum ChartValueType
    {
        Auto = 0,
        Int64 = 4,
        String = 9,
    }

    /// <summary>How the automatic axis interval is worked out.</summary>
    public enum IntervalAutoMode
    {
        FixedCount = 0,
        VariableCount = 1,
    }

    /// <summary>Whether an axis is shown.</summary>
    public enum AxisEnabled
    {
        Auto = 0,
        True = 1,
    }

    /// <summary>Primary (left/bottom) or secondary (right/top) axis of a series.</summary>
    public enum AxisType
    {
        Primary = 0,
        Secondary = 1,
    }

    /// <summary>Order of Series.Sort.</summary>
    public enum PointSortOrder
    {
        Ascending = 0,
    }

    /// <summary>Gradient of a series' fill; kept, the plain drawing fills solid.</summary>
    public enum GradientStyle
    {
        None = 0,
        DiagonalLeft = 5,
    }

    /// <summary>Formulas of DataManipulator.FinancialFormula.</summary>
    public enum FinancialFormula
    {
        Forecasting = 10,
    }

    /// <summary>File formats of Chart.SaveImage.</summary>
    public enum ChartImageFormat
    {
        Png = 1,
    }
}
