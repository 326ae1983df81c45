/*
 * Controls one data point's label: its text, width, font through ChartFont and frame shape through
 * ChartFormat. The label is reached through Point.DataLabel.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("92D41A61-F07E-4CA4-AF6F-BEF486AA4E6F"), TypeIdentifier]
    public interface DataLabel
    {
        /// <summary>
        /// Select returns a VARIANT boxed as object, and the declaration does not fix what it
        /// contains.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xeb)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select();
        /// <summary>
        /// Font and Format each return a runtime-wrapped interface pointer. Property changes made
        /// through them go to the host label, not to a managed copy.
        /// </summary>
        [DispId(0x92)]
        ChartFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Text is marshalled as a BSTR each way.
        /// </summary>
        [DispId(0x8a)]
        string Text
        {
            [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x7d1)]
        ChartFormat Format
        {
            [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Width is a plain double passed by value, with no range check on the managed side.
        /// </summary>
        [DispId(0x7ee)]
        double Width
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7ee)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7ee)]
            [param: In]
            set;
        }

    }
}
