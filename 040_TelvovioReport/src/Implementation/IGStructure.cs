/*
 * Declares the COM entry point to a report structure. It gives version numbers, an identifier with
 * its own version, and the root IGRegion from which the region tree is walked. It also gives named
 * info values, either one at a time or as a list. Results arrive through out parameters, while the
 * int return, kept by PreserveSig, carries the status.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Report core structure in unmanaged memory.
    /// </summary>
    [Guid("83C01FB0-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGStructure
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getVersion(out int major, out int minor);

        /// <summary>
        /// Unlike getVersion, this call also yields an identifier string alongside the major and
        /// minor numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getStructureVersion([Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string ident, out int major, out int minor);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getRoot([Out][MarshalAs(UnmanagedType.Interface)] out IGRegion root);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getAllInfo([Out][MarshalAs(UnmanagedType.Interface)] out IGInfoList info);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getInfo([MarshalAs(UnmanagedType.LPStr)] string name, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);
    }
}
