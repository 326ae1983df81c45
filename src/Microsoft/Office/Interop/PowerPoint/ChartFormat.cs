/*
 * Exposes the shape type of a data label's frame, reached through DataLabel.Format.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("92D41A5C-F07E-4CA4-AF6F-BEF486AA4E6F"), TypeIdentifier]
    public interface ChartFormat
    {
        /// <summary>
        /// Uses the Office core MsoAutoShapeType enum, which is marshalled as its underlying
        /// integer. Any integer cast to the enum is therefore passed on unchecked.
        /// </summary>
        [DispId(0x7dc)]
        MsoAutoShapeType AutoShapeType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7dc)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7dc)]
            [param: In]
            set;
        }
    }
}
