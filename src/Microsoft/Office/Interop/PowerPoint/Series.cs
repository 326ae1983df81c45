/*
 * Describes one chart series: its name, chart type, axis group, border and fill, plus access to
 * its points. Border and Interior return the ChartBorder and Interior interfaces from neighbouring
 * files. Points returns an untyped IDispatch that callers must cast.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("92D41A75-F07E-4CA4-AF6F-BEF486AA4E6F")]
    public interface Series
    {
        /// <summary>
        /// Uses the same XlAxisGroup enum that Chart.Axes takes, passed as its integer value.
        /// </summary>
        [DispId(0x2f)]
        XlAxisGroup AxisGroup
        {
            [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// Border and Interior each return a runtime-wrapped interface pointer, so assigning their
        /// properties changes the host series.
        /// </summary>
        [DispId(0x80)]
        ChartBorder Border
        {
            [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x81)]
        Interior Interior
        {
            [DispId(0x81), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Name crosses as a BSTR each way.
        /// </summary>
        [DispId(0x6e)]
        string Name
        {
            [DispId(0x6e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6e)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Index is an optional VARIANT, so an omitted index reaches the host as Type.Missing. The
        /// result is returned as IDispatch and needs a cast, for example to Point.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Points([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Uses the Office core XlChartType enum, the same type Shapes.AddChart2 takes. It is
        /// passed as its underlying integer without managed validation.
        /// </summary>
        [DispId(0x578)]
        Microsoft.Office.Core.XlChartType ChartType
        {
            [DispId(0x578), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x578), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
