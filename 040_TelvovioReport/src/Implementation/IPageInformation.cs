/*
 * Declares a COM interface that reports page geometry for the page cache. getPaperSize fills a
 * GrrSize and getPageBounds fills a GrrRect, and each returns the native status int unchanged
 * through PreserveSig.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Information available on pages cache. Referenced by <c>[Guid("83C02092-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02092-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPageInformation
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPaperSize(out GrrSize psize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getPageBounds(out GrrRect pbounds);
    }
}
