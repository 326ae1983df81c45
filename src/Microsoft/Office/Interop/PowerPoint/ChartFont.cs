/*
 * Declares the font properties of a data label, returned by DataLabel.Font, each passed to the
 * host as a VARIANT.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("92D41A69-F07E-4CA4-AF6F-BEF486AA4E6F")]
    public interface ChartFont
    {
        /// <summary>
        /// Every property here is typed object with MarshalAs Struct, so values cross as VARIANTs.
        /// A C# int, double or string is boxed on set, and a get returns whatever variant type the
        /// host supplies, which callers should convert rather than cast directly.
        /// </summary>
        [DispId(0x7d3)]
        object Color
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// FontStyle, Name and Size share the same pattern. Nothing in the declaration limits the
        /// accepted values, so bad input shows up only as an exception raised from the host's
        /// failing HRESULT.
        /// </summary>
        [DispId(0x7d5)]
        object FontStyle
        {
            [DispId(0x7d5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x7d5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x7d7)]
        object Name
        {
            [DispId(0x7d7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x7d7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x7da)]
        object Size
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7da)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7da)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
