/*
 * Declares the COM interface for a script object. Its source text comes back through the
 * RepStringOut marshaler, its compiled form comes back as a raw pointer, and check returns only a
 * status. Because of PreserveSig all three return the native int unchanged, and the declaration
 * order fixes the vtable slots.
 */
using System;
using System.Runtime.InteropServices;
//using Telvovio.Pdil.Objects;
using Telvovio.Report;
using System.Security.Permissions;
using System.Security;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// A script to run on an IGScriptEngine object. Referenced by <c>[Guid("83C02001-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02001-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IGScript
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getScriptText([Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string script);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getCompiledScript(out IntPtr compiled);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int check();
    }
}
