/*
 * Gathers Win32 window-style, message and positioning constants, the structures passed across the
 * native boundary, and P/Invoke declarations from user32 and gdi32. It also has helpers that split
 * a packed message parameter into 16-bit halves. Callers combine these pieces themselves, for
 * example creating a font handle from a LOGFONT and later releasing it with DeleteObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// user32.dll calls and constants used by the controls.
    /// </summary>
    internal static class UnsafeNativeMethods
    {
        public const int GWL_WNDPROC = -4;
        public const int GWL_STYLE = -16;
        /// <summary>
        /// 0x80000000 does not fit a positive int, so unchecked reinterprets the bit pattern as
        /// int.MinValue, the form style values take in GetWindowLong and SetWindowLong.
        /// </summary>
        public const int WS_POPUP = unchecked((int)0x80000000);
        public const int WS_DISABLED = 0x08000000;
        public const int WS_EX_LAYERED = 0x00080000;
        public const int WS_EX_TRANSPARENT = 0x00000020;
        public const int CS_DROPSHADOW = 0x00020000;
        /// <summary>
        /// Passed as an IntPtr in the hWndInsertAfter argument of SetWindowPos, where it places the
        /// window above all non-topmost windows.
        /// </summary>
        public const int HWND_TOPMOST = -1;
        public const int SW_SHOWNOACTIVATE = 4;
        public const int SWP_NOSIZE = 0x0001;
        public const int SWP_NOMOVE = 0x0002;
        public const int SWP_NOACTIVATE = 0x0010;
        public const int SWP_SHOWWINDOW = 0x0040;
        public const int MA_NOACTIVATE = 3;
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_RBUTTONDOWN = 0x0204;
        public const int WM_MOUSEACTIVATE = 0x0021;
        public const int WM_NCMOUSEMOVE = 0x00A0;
        public const int WM_MOUSELEAVE = 0x02A3;

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left, top, right, bottom;
        }

        /// <summary>
        /// Field order and sizes follow the Win32 LOGFONT. CharSet.Auto selects the wide-character
        /// form on Unicode Windows, the same choice made for CreateFontIndirect, so both sides
        /// agree on the face-name width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class LOGFONT
        {
            public int lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
            /// <summary>
            /// Marshalled as one byte each because the native fields are single bytes, not the
            /// four-byte form a bool gets by default.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)] public bool lfItalic;
            [MarshalAs(UnmanagedType.U1)] public bool lfUnderline;
            [MarshalAs(UnmanagedType.U1)] public bool lfStrikeOut;
            public byte lfCharSet, lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
            /// <summary>
            /// Stored inline as a fixed 32-character buffer; a longer name is cut to fit by the
            /// marshaller.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string lfFaceName;
        }

        /// <summary>
        /// Returns a GDI font handle, or IntPtr.Zero on failure; each handle stays allocated until
        /// it is passed to DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFontIndirect([In, MarshalAs(UnmanagedType.LPStruct)] LOGFONT lf);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [Flags]
        public enum HitTestFlags
        {
            TCHT_NOWHERE = 0x0001,
            TCHT_ONITEMICON = 0x0002,
            TCHT_ONITEMLABEL = 0x0004,
            /// <summary>
            /// Combined value 0x0006, meaning the point lies over the icon or the label of an item.
            /// </summary>
            TCHT_ONITEM = TCHT_ONITEMICON | TCHT_ONITEMLABEL,
        }

        /// <summary>TCM_HITTEST argument: the point to test and the part hit.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TCHITTESTINFO
        {
            /// <summary>
            /// System.Drawing.Point is two ints in x, y order, so with sequential layout it matches
            /// the native POINT that precedes the flags.
            /// </summary>
            public System.Drawing.Point pt;
            public HitTestFlags flags;

            public TCHITTESTINFO(System.Drawing.Point point, HitTestFlags flags)
            {
                pt = point;
                this.flags = flags;
            }
        }

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int flags);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr CallWindowProc(IntPtr prevWndFunc, IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int index, int newLong);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int index);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(System.Drawing.Point p);

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);

        [DllImport("user32.dll")]
        static extern bool RedrawWindow(IntPtr hWnd, IntPtr rcUpdate, IntPtr hrgnUpdate, int flags);

        /// <summary>Repaints the window with its non-client area (RDW_INVALIDATE | RDW_FRAME | RDW_ERASE | RDW_ALLCHILDREN).</summary>
        public static void InvalidateWithNC(IntPtr hWnd)
        {
            RedrawWindow(hWnd, IntPtr.Zero, IntPtr.Zero, 0x0001 | 0x0400 | 0x0004 | 0x0080);
        }

        /// <summary>
        /// These use the low 32 bits of the value. For 0xFFFE0005, LOWORD gives 5 and HIWORD gives
        /// 65534, while SignedHIWORD casts through short and gives -2; this is how negative
        /// coordinates packed into mouse messages are recovered.
        /// </summary>
        public static int LOWORD(IntPtr n) { return (int)((long)n & 0xFFFF); }
        public static int HIWORD(IntPtr n) { return (int)(((long)n >> 16) & 0xFFFF); }
        public static int SignedLOWORD(IntPtr n) { return (short)((long)n & 0xFFFF); }
        public static int SignedHIWORD(IntPtr n) { return (short)(((long)n >> 16) & 0xFFFF); }
    }
}
