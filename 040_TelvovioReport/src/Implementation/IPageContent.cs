/*
 * Declares a COM interface for one content item on a page, such as text or a subregion. It exposes
 * the item's tag name, attributes, child format tags, region, format and cell style. Its members
 * and their order match the first eight of IPageContainer, and each returns the native int status
 * through PreserveSig.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Page content item like text or subregion. Referenced by <c>[Guid("83C02099-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02099-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPageContent
    {
        /// <summary>
        /// The tag name arrives as a raw pointer rather than a managed string, as do attribute
        /// values from getAttribute, so the caller must read the native text.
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
    }
}
