/*
 * Sets or reads the fill colour of a series, reached through Series.Interior.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("92D41A6C-F07E-4CA4-AF6F-BEF486AA4E6F")]
    public interface Interior
    {
        /// <summary>
        /// Color is a VARIANT, so a colour value is boxed as object on assignment. It is read back
        /// as whatever numeric variant type the host returns.
        /// </summary>
        [DispId(0x7d1)]
        object Color
        {
            [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
