/*
 * Exposes a series border's colour and line style as VARIANT-typed properties, reached through
 * Series.Border.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("92D41A56-F07E-4CA4-AF6F-BEF486AA4E6F")]
    public interface ChartBorder
    {
        /// <summary>
        /// Color is typed object and marshalled as a VARIANT in both directions. A value is boxed
        /// on set, and on get the caller must convert whatever variant type comes back.
        /// </summary>
        [DispId(0x7d1)]
        object Color
        {
            [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d1)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// LineStyle follows the same VARIANT pattern, and nothing on the managed side restricts
        /// which values may be assigned.
        /// </summary>
        [DispId(0x7d3)]
        object LineStyle
        {
            [DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
