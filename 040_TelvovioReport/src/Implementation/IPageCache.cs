/*
 * Declares the COM interface over a paged result. getPageCount reports the number of pages and
 * getPage returns the IPage at an index; both return the native status int and fill out
 * parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Provides ordered acces to result pages. Referenced by <c>[Guid("83C02090-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02090-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPageCache
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPageCount(out int cnt);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPage(int index, [Out][MarshalAs(UnmanagedType.Interface)] out IPage di);
    }
}
