/*
 * Gives access to the workbook that holds a chart's data, reached from Chart.ChartData.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("92D41A5A-F07E-4CA4-AF6F-BEF486AA4E6F")]
    public interface ChartData
    {
        [DispId(0x7d1)]
        object Workbook
        {
            // Returned as a late-bound IDispatch object with no typed interface, so callers work
            // with it through dynamic or reflection.
            [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
