// Stand-in for the Microsoft Office shared types (office.dll, namespace Microsoft.Office.Core),
// which are not on this machine: only the enum values the program's PowerPoint declarations and
// chart export use. Compiled into the program together with the rest of stubs/Office.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }

    public enum MsoAutoShapeType
    {
        msoShapeRectangle = 1
    }

    public enum XlChartType
    {
        xlLine = 4,
        xlColumnClustered = 51,
        xlColumnStacked = 52,
        xlXYScatterLines = 74,
        xlAreaStacked100 = 78,
        xlXYScatter = -4169
    }
}
