/*
 * Reads or sets a chart legend's position and exposes Delete on the legend obtained from
 * Chart.Legend.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("92D41A6E-F07E-4CA4-AF6F-BEF486AA4E6F"), TypeIdentifier]
    public interface Legend
    {
        /// <summary>
        /// Returns a VARIANT boxed as object whose meaning the declaration does not fix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete();
        /// <summary>
        /// Position uses the XlLegendPosition enum, passed as its underlying integer with no
        /// managed validation.
        /// </summary>
        [DispId(0x85)]
        XlLegendPosition Position
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x85)]
            get;
            [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
