/*
 * Declares a COM interface for one laid-out page. It gives the page number, the page height, the
 * end footer height and the page's containers, each container fetched by index together with its
 * bounding GrrRect. Through PreserveSig every method returns the native status int and fills only
 * out parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Provides ordered access to containers and their content. Referenced by <c>[Guid("83C02091-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02091-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPage
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPageNumber(out int num);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContainerCount(out int cnt);

        /// <summary>
        /// The bounds and the container come back from one call, so a caller laying out a page
        /// needs no separate lookup for the rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getContainer(int index, out GrrRect bounds, [Out][MarshalAs(UnmanagedType.Interface)] out IPageContainer cell);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPageHeight(out Double height);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPageEndFooterHeight(out Double height);
    }
}
