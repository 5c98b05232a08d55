/*
 * Declares COM interfaces through which managed code reaches native values. IDataScriptable names
 * a value, reports its GScriptableType and hands the value out as a string, IDecimal, IDatetime or
 * IScriptable. All three interfaces derive from IUnknown, so each method maps to a vtable slot in
 * declaration order, and every member, including the __ placeholders, must keep its position.
 * PreserveSig makes a method return the raw HRESULT instead of throwing, so callers must check the
 * int. Output strings pass through the RepStringOut custom marshaler.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// FOR INTERNAL USE ONLY - DO NOT USE IN YOUR SCRIPTS.
    /// </summary>
    [Guid("5B0B74C1-EFB6-4068-BF3D-512B68B65549")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
    public interface IDataScriptable
    {
        /// <summary>
        /// Returns an HRESULT, and the name comes back through RepStringOut, so the custom
        /// marshaler converts the native string rather than the caller.
        /// </summary>
        [PreserveSig()]
        int getName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string name);
        [PreserveSig()]
        int getDataType(out GScriptableType type);
        [PreserveSig()]
        int getString([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);
        [PreserveSig()]
        int getDecimal(out IDecimal dec);
        [PreserveSig()]
        int getDatetime(out IDatetime dat);
        [PreserveSig()]
        int getObject(out IScriptable o);
    }

    /// <summary>
    /// FOR INTERNAL USE ONLY - DO NOT USE IN YOUR SCRIPTS.
    /// </summary>
    [Guid("5B0B74B1-EFB6-4068-BF3D-512B68B65549")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
    public interface IDatetime
    {
        /// <summary>
        /// Lacks PreserveSig, so a failing HRESULT becomes an exception and the int is the native
        /// return value. The method occupies a vtable slot, and removing it would shift every later
        /// method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __internal1();
        [PreserveSig()]
        int setTo(IDatetime value);
        /// <summary>
        /// This overload takes an ANSI (LPStr) string. Its slot follows the IDatetime overload, so
        /// the two may not be swapped.
        /// </summary>
        [PreserveSig()]
        int setTo([MarshalAs(UnmanagedType.LPStr)] string value);
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __clone();
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __toString();

        /// <summary>
        /// result carries the comparison outcome, and the returned int is only the HRESULT.
        /// </summary>
        [PreserveSig()]
        int compareTo(IDatetime with, out int result);
        [PreserveSig()]
        int format([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string outstr,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringIn))] string formatstr);
    }

    /// <summary>
    /// FOR INTERNAL USE ONLY - DO NOT USE IN YOUR SCRIPTS.
    /// </summary>
    [Guid("5B0B74B0-EFB6-4068-BF3D-512B68B65549")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
    public interface IDecimal
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __internal1();

        [PreserveSig()]
        int setTo(IDecimal value);
        [PreserveSig()]
        int setTo([MarshalAs(UnmanagedType.LPStr)] string value);
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __clone();
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __toString();

        [PreserveSig()]
        int compareTo(IDecimal with, out int result);
        [PreserveSig()]
        int toInt(out int i);
        [PreserveSig()]
        int increment();
        [PreserveSig()]
        int add(IDecimal num);
        [PreserveSig()]
        int minFrom(IDecimal num2);
        [PreserveSig()]
        int maxFrom(IDecimal num2);

        /// <summary>
        /// o_formatspecs is passed as a raw pointer with no marshaling, while formatstr goes in
        /// through RepStringIn.
        /// </summary>
        [PreserveSig()]
        int format([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string outstr,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringIn))] string formatstr, IntPtr o_formatspecs);
    }
}
