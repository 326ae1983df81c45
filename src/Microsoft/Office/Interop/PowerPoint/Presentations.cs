/*
 * Creates new presentations through the host's presentations collection.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("91493462-5A91-11CF-8700-00AA0060263B"), TypeIdentifier, DefaultMember("Item")]
    public interface Presentations : Collection
    {

        /// <summary>
        /// WithWindow defaults to msoTrue. C# copies that default into each compiled call site, so
        /// changing it here affects only code recompiled against this interface.
        /// </summary>
        [DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Presentation Add([In] Microsoft.Office.Core.MsoTriState WithWindow = Microsoft.Office.Core.MsoTriState.msoTrue);
    }
}
