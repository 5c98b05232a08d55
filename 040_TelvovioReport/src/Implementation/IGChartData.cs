/*
 * Declares IUnknown-based COM interfaces for reading chart configuration from native code.
 * IGChartLayerConfig holds attributes and a list of IGChartLayer objects. Each layer has a type,
 * attributes and IGChartSet entries, and IGAttrList exposes name/value pairs by index or by name.
 * Member order defines vtable slots, so members must not be reordered. Every method uses
 * PreserveSig and returns an HRESULT, with results in out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// FOR INTERNAL USE ONLY - DO NOT USE IN YOUR SCRIPTS.
    /// </summary>
    [Guid("83C01F94-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
    public interface IGAttrList
    {
        [PreserveSig()]
        int getCount(out int cnt);
        /// <summary>
        /// Returns both the name and the value of the pair at index, each through RepStringOut, and
        /// getCount gives the number of pairs.
        /// </summary>
        [PreserveSig()]
        int getItem(int index,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string name,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);
        [PreserveSig()]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);
    }

    /// <summary>
    /// FOR INTERNAL USE ONLY - DO NOT USE IN YOUR SCRIPTS.
    /// </summary>
    [Guid("83C02051-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
    public interface IGChartLayer
    {
        [PreserveSig()]
        int getType(out int type);

        /// <summary>
        /// name goes as an ANSI LPStr, while defaultValue has no MarshalAs and uses the default
        /// interop string marshaling for COM interfaces, which is BSTR.
        /// </summary>
        [PreserveSig()]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, string defaultValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);
        [PreserveSig()]
        int getSetCount(out int cnt);
        /// <summary>
        /// MarshalAs Interface makes the runtime wrap the returned native pointer in a runtime
        /// callable wrapper typed as IGChartSet.
        /// </summary>
        [PreserveSig()]
        int getSet(int index, [MarshalAs(UnmanagedType.Interface)] out IGChartSet value);
    }

    /// <summary>
    /// FOR INTERNAL USE ONLY - DO NOT USE IN YOUR SCRIPTS.
    /// </summary>
    [Guid("83C02050-C16D-11D5-A873-00047697077E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
    public interface IGChartLayerConfig
    {
        [PreserveSig()]
        int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, string defaultValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))] out string value);

        [PreserveSig()]
        int getLayerCount(out int cnt);
        [PreserveSig()]
        int getLayer(int index, [MarshalAs(UnmanagedType.Interface)] out IGChartLayer value);

        /// <summary>
        /// This is the only setter in these interfaces, and both strings go as ANSI LPStr.
        /// </summary>
        [PreserveSig()]
        int setAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string value);
    }


}
