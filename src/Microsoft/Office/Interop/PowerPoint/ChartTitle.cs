/*
 * Reads and writes the text of a chart's title, obtained from Chart.ChartTitle.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("92D41A5F-F07E-4CA4-AF6F-BEF486AA4E6F"), TypeIdentifier]
    public interface ChartTitle
    {
        /// <summary>
        /// Text crosses as a BSTR in both directions, so the runtime allocates and frees a native
        /// string on each call.
        /// </summary>
        [DispId(0x7d8)]
        string Text
        {
            [DispId(0x7d8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d8)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
