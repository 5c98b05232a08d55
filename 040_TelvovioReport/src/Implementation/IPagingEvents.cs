/*
 * Declares a COM callback interface that native paging calls into. It receives onBeginProcessing,
 * onPageComplete with a page number, and onEndProcessing with a result code. Because of
 * PreserveSig, each method returns an int status to the native caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Event callback for report paging. Referenced by <c>[Guid("83C02098-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02098-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPagingEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int onBeginProcessing();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int onEndProcessing(int result);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int onPageComplete(int pageno);
    }
}
