/*
 * Adds a chart to a shape collection and returns the new Shape, whose Chart property leads into
 * the chart interfaces.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derives from IEnumerable, so foreach over the collection goes through the COM enumerator.
    /// </summary>
    [ComImport, TypeIdentifier, DefaultMember("Item"), Guid("91493475-5A91-11CF-8700-00AA0060263B")]
    public interface Shapes : System.Collections.IEnumerable
    {
        /// <summary>
        /// Every optional argument is a compile-time default copied into each call site. When
        /// omitted, -1 and false are passed to the host literally, and Type's default is -1 cast to
        /// XlChartType.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape AddChart2([In] int Style = -1, [In] Microsoft.Office.Core.XlChartType Type = (Microsoft.Office.Core.XlChartType)(-1), [In] float Left = -1, [In] float Top = -1, [In] float Width = -1, [In] float Height = -1, [In] bool NewLayout = false);
    }
}
