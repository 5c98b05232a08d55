/*
 * Declares a COM interface that gives the wrapped lines of a text item. It provides a line count
 * and then, for each line, its x and y position, a raw text pointer and two int indices.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Telvovio.Report.Implementation
{
    /// <summary>
    /// Text rendering information for [!:IPageContainer]. Referenced by <c>[Guid("83C0209E-C16D-11D5-A873-00047697077E")]</c>.
    /// </summary>
    [Guid("83C0209E-C16D-11D5-A873-00047697077E")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [SecurityCritical]
    public interface IPageTextRenderInfo
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getTextWWInfoLineCount(out int count);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int getTextWWInfoLine(int index, out Double x, out Double y, out IntPtr text, out int bindex, out int eindex);
        
        /// <summary>
        /// Without PreserveSig, COM interop treats this int as the return value and raises failures
        /// as exceptions. EditorBrowsable hides the member from IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        int __getInternal();
    }
}
