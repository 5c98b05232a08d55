/*
 * Lets a standard ToolTip drive the custom hint window. The native tip is shrunk to zero size on
 * each popup, and GToolTipService shows the hint at the native tip's position instead. On the
 * first popup the native window procedure is replaced by MessageReceived, which hides the custom
 * hint when the native tip reports TTN_POP and passes every message on to the saved procedure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    internal class GToolTipShim : ToolTip
    {
        public const int TTN_NEEDTEXTW = -530;
        public const int TTN_NEEDTEXTA = -520;
        public const int TTN_POP = -522;
        public const int TTN_SHOW = -521;

        /// <summary>
        /// Held in a field so the delegate stays alive while native code calls through its pointer;
        /// a non-null value also marks that subclassing has already happened.
        /// </summary>
        public WindowProc newWindowDeleg;

        private IntPtr oldWindowProc;

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW")]
        private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        public GToolTipShim()
        {
            Popup += GToolTipShim_Popup;
        }

        protected internal IntPtr Handle
        {
            get
            {
                // Reads ToolTip's non-public Handle through reflection, and IntPtr.Zero comes back
                // if that property is not found.
                var hWndProperty = typeof(ToolTip).GetProperty("Handle",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (hWndProperty != null)
                    return (IntPtr)hWndProperty.GetValue(this, null);
                return IntPtr.Zero;
            }
        }

        private IntPtr MessageReceived(IntPtr hwnd, uint uMsg, IntPtr wParam, IntPtr lParam)
        {
            if (uMsg == 0x2000 + 0x4E)
            {
                var data = (NMHDR)Marshal.PtrToStructure(lParam, typeof(NMHDR));
                if (data.code == TTN_POP)
                    GToolTipService.HideHint();
            }

            // Forwarding to the original procedure keeps the native tooltip working.
            return UnsafeNativeMethods.CallWindowProc(oldWindowProc, hwnd, uMsg, wParam, lParam);
        }

        private void GToolTipShim_Popup(object sender, PopupEventArgs e)
        {
            e.ToolTipSize = new System.Drawing.Size(0, 0);

            var hWnd = Handle;

            if (newWindowDeleg == null)
            {
                newWindowDeleg = MessageReceived;
                var newWindowPtr = Marshal.GetFunctionPointerForDelegate(newWindowDeleg);
                // A 64-bit process needs the pointer-sized setter; a 32-bit process uses SetWindowLong.
                if (IntPtr.Size == 8)
                {
                    oldWindowProc = SetWindowLongPtr64(hWnd, UnsafeNativeMethods.GWL_WNDPROC, newWindowPtr);
                }
                else
                {
                    var wndProc = newWindowPtr.ToInt32();
                    var oldValue = UnsafeNativeMethods.SetWindowLong(hWnd, UnsafeNativeMethods.GWL_WNDPROC, wndProc);
                    oldWindowProc = (IntPtr)oldValue;
                }
            }

            // AutoPopDelay 0 becomes int.MaxValue, which the service treats as no timeout and
            // bounds to the control's client rectangle; for example, 5000 stays 5000 and the hint
            // hides after 5 seconds.
            var nominalDuration = AutoPopDelay == 0 ? int.MaxValue : AutoPopDelay;
            var rect = new UnsafeNativeMethods.RECT();
            UnsafeNativeMethods.GetWindowRect(hWnd, ref rect);
            var p = new System.Drawing.Point(rect.left, rect.top);
            // ShowHint expects client coordinates and converts them back to screen coordinates,
            // adding an 8,8 offset.
            p = e.AssociatedControl.PointToClient(p);
            GToolTipService.ShowHint(GetToolTip(e.AssociatedControl), e.AssociatedControl, p, nominalDuration,
                e.IsBalloon);
        }

        public struct NMHDR
        {
            public IntPtr hwndFrom;
            public IntPtr idFrom;
            public int code;

            private NMHDR(int x)
            {
                hwndFrom = IntPtr.Zero;
                idFrom = IntPtr.Zero;
                code = 0;
            }
        }

        public delegate IntPtr WindowProc(IntPtr hwnd, uint uMsg, IntPtr wParam, IntPtr lParam);
    }
}
