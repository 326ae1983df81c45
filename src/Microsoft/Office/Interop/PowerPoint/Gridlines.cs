/*
 * Lets managed code call Delete on a set of chart gridlines.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("92D41A6A-F07E-4CA4-AF6F-BEF486AA4E6F"), TypeIdentifier]
    public interface Gridlines
    {
        /// <summary>
        /// Returns a VARIANT boxed as object. The dispatch ID is the same as Legend.Delete's, which
        /// is allowed because dispatch IDs are scoped to each interface.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Delete();
    }
}
