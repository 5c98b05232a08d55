/*
 * Declares a COM interface for one page container, such as a header, body or footer. It exposes
 * the tag name, attributes, child format tags, region, format and cell style, and then the
 * container's content items by index. The first eight members match IPageContent in name,
 * signature and order. PreserveSig keeps each native int status, and because the interface derives
 * from IUnknown, the declaration order is the vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Page container like header, body, footer. Referenced by <c>[Guid("83C0209A-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C0209A-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPageContainer
    {
        /// <summary>
        /// The tag name and attribute values are returned as raw pointers, not strings, so the
        /// caller reads the native text itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getTagName(out IntPtr name);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttributes([Out][MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, out IntPtr value);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getChildCount(out int count);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getChild(int index, [Out][MarshalAs(UnmanagedType.Interface)] out IGFormatTag tag);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRegion([Out][MarshalAs(UnmanagedType.Interface)] out IGFormatRegion reg);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getFormat([Out][MarshalAs(UnmanagedType.Interface)] out IGFormat fmt);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getStyle([Out][MarshalAs(UnmanagedType.Interface)] out IGFormatGRRCellStyle style);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContentCount(out int count);
        
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContent(int index, out object cc);

        /// <summary>
        /// Each getContent and getContent2 overload is a separate vtable slot, taken in declaration
        /// order. This one lets the caller pass the IID of the interface it wants for the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContent2(int index, ref Guid IID, [Out][MarshalAs(UnmanagedType.Interface)] out object cc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContent(int index, out GrrRect bounds, [Out][MarshalAs(UnmanagedType.Interface)] out object cc);

        /// <summary>
        /// Besides the bounds and the item, this variant also returns an IPageRenderingInfo for the
        /// item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContent2(int index, out GrrRect bounds, [Out][MarshalAs(UnmanagedType.Interface)] out object cc, [Out][MarshalAs(UnmanagedType.Interface)] out IPageRenderingInfo info);
    }
}
