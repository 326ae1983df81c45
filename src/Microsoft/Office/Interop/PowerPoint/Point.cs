/*
 * Exposes the label of a single data point, reached through Series.Points.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("92D41A73-F07E-4CA4-AF6F-BEF486AA4E6F")]
    public interface Point
    {
        /// <summary>
        /// Returns the typed DataLabel interface directly, unlike Series.Points, which hands back
        /// IDispatch.
        /// </summary>
        [DispId(0x9e)]
        DataLabel DataLabel
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9e)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A bool without MarshalAs is marshalled as a VARIANT_BOOL in COM interface calls.
        /// </summary>
        [DispId(0x4d)]
        bool HasDataLabel
        {
            [DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
            [param: In]
            set;
        }
    }
}
