/*
 * Declares the COM-imported chart interface that managed code uses to drive a chart hosted in a
 * shape. SetSourceData binds data, and ChartData exposes the backing workbook. Axes, ChartTitle,
 * Legend and SeriesCollection return the sub-objects declared in the neighbouring files. Every
 * member is implemented by the runtime and forwarded to the COM object, so no managed code runs
 * behind these calls.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport and TypeIdentifier make the runtime treat this as a COM interface and match it by
    /// GUID with equivalent embedded definitions in other assemblies. Members map to vtable slots
    /// in declaration order, so reordering them changes which host method each call reaches.
    /// </summary>
    [ComImport, Guid("92D41A55-F07E-4CA4-AF6F-BEF486AA4E6F"), TypeIdentifier]
    public interface Chart
    {
        /// <summary>
        /// Source is marshalled as a BSTR. PlotBy is a VARIANT, and when the caller omits it C#
        /// passes Type.Missing in its place.
        /// </summary>
        [DispId(0x585), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSourceData([In, MarshalAs(UnmanagedType.BStr)] string Source, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PlotBy);

        [DispId(0x7db)]
        ChartData ChartData
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7db)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// LCIDConversion(2) makes the runtime add the caller's locale ID as the third unmanaged
        /// argument, after Type and AxisGroup. The result comes back as a bare IDispatch object, so
        /// callers must cast it to the interface they expect. AxisGroup falls back to xlPrimary
        /// when it is omitted.
        /// </summary>
        [LCIDConversion(2), DispId(0x7e0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Axes([In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In] XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary);

        [DispId(0x7e3)]
        ChartTitle ChartTitle
        {
            // LCIDConversion(0) means the unmanaged getter takes a runtime-supplied locale ID as
            // its first argument, ahead of the returned pointer.
            [LCIDConversion(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x7f0)]
        bool HasLegend
        {
            // Both accessors take a runtime-supplied locale ID as their first unmanaged argument.
            [LCIDConversion(0), DispId(0x7f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f0), LCIDConversion(0)]
            [param: In]
            set;
        }
        [DispId(0x7f1)]
        bool HasTitle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), LCIDConversion(0), DispId(0x7f1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), LCIDConversion(0), DispId(0x7f1)]
            [param: In]
            set;
        }

        [DispId(0x7f3)]
        Legend Legend
        {
            [DispId(0x7f3), LCIDConversion(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// LCIDConversion(1) places the locale ID after Index, which is an optional VARIANT. The
        /// result is returned as IDispatch and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7fb), LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SeriesCollection([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
