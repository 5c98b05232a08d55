/*
 * Declares a COM interface that measures text and hands out a native handle. computeTextSize takes
 * ANSI text and a cell style and returns the width and height as doubles in aw and ah.
 * getCalcHandle returns a raw handle, and both methods return the native status int.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Referenced by <c>[Guid("83C02093-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C02093-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IMetrics
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int computeTextSize([MarshalAs(UnmanagedType.LPStr)] string text, [MarshalAs(UnmanagedType.Interface)] IGFormatGRRCellStyle style, out double aw, out double ah);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getCalcHandle(out IntPtr rdc);
    }
}
