/*
 * Reaches the chart hosted in a shape, such as one returned by Shapes.AddChart2.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, ComImport, Guid("91493479-5A91-11CF-8700-00AA0060263B")]
    public interface Shape
    {
        /// <summary>
        /// Returns the typed Chart interface rather than an IDispatch object, so no cast is needed.
        /// </summary>
        [DispId(0x7e5)]
        Chart Chart
        {
            [DispId(0x7e5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
