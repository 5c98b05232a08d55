using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Enables retrieval of text content for <see cref="IPageContent"/>. Referenced by <c>[Guid("83C0209B-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C0209B-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPageContentText
    {
        /// <summary>
        /// The text comes back as a raw pointer rather than a string, so the caller decides how to
        /// read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getText(out IntPtr text);
    }
}
