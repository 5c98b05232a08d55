/*
 * Declares an internal COM view of a script engine. It registers objects by name, runs scripts or
 * evaluates them to a data value, and compiles source into opaque pointers that freeCompiled takes
 * back. It also creates decimal and date values from text or an int. Through PreserveSig each call
 * returns the native int status, and the declaration order is the vtable order.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
//using Telvovio.Pdil.Objects;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Subset of IGScriptEngine interface in OUT Core.
    /// </summary>
    [Guid("83C02002-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    internal interface IGScriptEngine_Grr06
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int addObject([MarshalAs(UnmanagedType.LPStr)] string name, IScriptable obj);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int runScript(IGScript script);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int evaluate(IGScript expression, out IDataScriptable result);

        /// <summary>
        /// Script source goes through RepStringIn, while the expressions, names and literal text in
        /// the other members are marshaled as ANSI null-terminated LPStr strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int compileScript([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringIn))] string script, out System.IntPtr compiled);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int compileExpression([MarshalAs(UnmanagedType.LPStr)] string expression, out System.IntPtr compiled);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int freeCompiled(System.IntPtr compiled);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int createDecimal([MarshalAs(UnmanagedType.LPStr)] string num, out IDecimal dec);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int createDecimal2(int num, out IDecimal dec);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int createDatetime([MarshalAs(UnmanagedType.LPStr)] string dat, out IDatetime dt);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int __runScriptLow(System.IntPtr compiled);
    }
}
