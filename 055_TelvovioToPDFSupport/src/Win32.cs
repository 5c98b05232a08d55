/*
 * Declares user32 and kernel32 functions and message constants for finding, reading and driving
 * other windows, and builds snapshots of the visible top-level windows. GetAllWindows enumerates
 * top-level windows. For each visible one it gathers all child window texts and child button
 * captions through WM_GETTEXT, looks up the owning process, and records everything in a
 * WindowInfo. Windows owned by explorer are left out, and a window whose details cannot be read is
 * skipped without stopping the scan.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using System.Text;


namespace Telvovio.ToPDF.Support
{
    public class Win32
    {
        [DllImport("user32.dll", EntryPoint = "GetParent", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr GetParent(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        public static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        [DllImport("user32.dll", EntryPoint = "FindWindowEx", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);
        /// <summary>
        /// Overload used with WM_GETTEXT: wParam gives the buffer size in characters, and the text
        /// is copied into the StringBuilder.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, UInt32 Msg, int wParam, StringBuilder str);
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, UInt32 Msg, int wParam, IntPtr lParam);//umozneni posilani null
        [DllImport("user32.dll", EntryPoint = "GetWindowText")]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        public const UInt32 BN_CLICKED = 245;
        public const uint WM_CLOSE = 0x0010;
        public const int WM_SETTEXT = 0x000C;
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_CLOSE = 0xF060;
        public const uint WM_LBUTTONUP = 0x0202;
        public const uint WM_LBUTTONDOWN = 0x0201;
        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "EnumWindows", SetLastError = true)]
        private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "IsWindowVisible")]
        private static extern bool IsWindowVisible(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "EnumChildWindows")]
  
        private static extern bool EnumChildWindows(IntPtr hWnd, EnumWindowsProc lpEnumFunc, IntPtr lParam);
        private const uint WM_GETTEXT = 0x000D;

        /// <summary>
        /// The process ID comes from the out parameter; the thread ID that the function returns is
        /// dropped.
        /// </summary>
        private static uint GetProcessIdFromWindowHandle(IntPtr hWnd)
        {
            GetWindowThreadProcessId(hWnd, out uint processId);
            return processId;
        }

        /// <summary>
        /// Buffer sizes in characters for window text and class names; longer text is cut to fit,
        /// leaving at most 255 characters plus the terminator.
        /// </summary>
        private const int MaxTitleLength = 256;
        private const int MaxClassNameLength = 256;

        [DllImport("user32.dll", EntryPoint = "GetClassName", SetLastError = true)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        /// <summary>
        /// Snapshot of one window as collected by GetAllWindows; when no process object is set,
        /// ProcessName holds the text 'null' and ProcessStartTime is null.
        /// </summary>
        public class WindowInfo
        {
            public IntPtr Handle { get; set; }
            public string Title { get; set; }
            public string ClassName { get; set; }
            public bool IsVisible { get; set; }
            public List<string> Content { get; set; } = new List<string>();
            public List<string> Buttons { get; set; } = new List<string>();
            public string ProcessName { get; set; }
            public DateTime? ProcessStartTime { get; set; }

            public override string ToString()
            {
                return ToString(true);
            }

            /// <summary>
            /// Writes the header 'Title [Handle, ClassName, ProcessName]' and a line break. When
            /// content is true the child texts follow one per line, and the button captions always
            /// come last, one per line.
            /// </summary>
            public string ToString(bool content)
            {
                string out1 = $"{Title} [{Handle}, {ClassName}, {ProcessName}] {Environment.NewLine}";
                string out2 = content ? string.Join(Environment.NewLine, Content) ?? "" : "";
                return out1+ out2 +  string.Join(Environment.NewLine, Buttons);
            }
        }


        /// <summary>
        /// Returns visible top-level windows in the order EnumWindows reports them. With
        /// onlyWithButtons set, windows with no child button that has a non-blank caption are left
        /// out.
        /// </summary>
        public static List<WindowInfo> GetAllWindows(bool onlyWithButtons = false)
        {
            List<WindowInfo> windows = new List<WindowInfo>();

            EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                try
                {
                    StringBuilder windowText = new StringBuilder(MaxTitleLength);
                    StringBuilder className = new StringBuilder(MaxClassNameLength);

                    GetWindowText(hWnd, windowText, MaxTitleLength);
                    GetClassName(hWnd, className, MaxClassNameLength);

                    // Hidden windows are skipped here, before the child enumeration and process
                    // lookup run for them.
                    if (!IsWindowVisible(hWnd)) return true;
                    var content = GetChildWindowTexts(hWnd);
                    var buttons = GetChildWindowButtons(hWnd);
                    if (onlyWithButtons && buttons.Count == 0) return true;

                    var processId = GetProcessIdFromWindowHandle(hWnd);
                    Process process = null;
                    if (processId >= 0)
                    {
                        // Process.GetProcessById throws when no process has that ID, and reading
                        // StartTime below can throw for a process that cannot be inspected. Either
                        // way the catch drops the window from the list.
                        process = Process.GetProcessById((int)processId);
                    }

                    // Windows owned by a process named explorer are excluded from the result.
                    if (process != null && process.ProcessName == "explorer")
                    {
                        return true;
                    }


                    windows.Add(new WindowInfo
                    {
                        Handle = hWnd,
                        Title = windowText.ToString(),
                        ClassName = className.ToString(),
                        Content = content,
                        Buttons = buttons,
                        IsVisible = IsWindowVisible(hWnd),
                        ProcessName = process != null ? process.ProcessName : "null",
                        ProcessStartTime = process != null ? process.StartTime : (DateTime?)null
                    });
                }

                catch (Exception)
                {
                }

                // Returning true tells EnumWindows to continue, so one failing window never ends
                // the scan.
                return true;
            }, IntPtr.Zero);

            return windows;
        }

        /// <summary>
        /// EnumChildWindows visits every descendant, not only direct children. Each non-blank text
        /// is kept in visit order, read with WM_GETTEXT into a 256-character buffer.
        /// </summary>
        private static List<string> GetChildWindowTexts(IntPtr parentHandle)
        {
            List<string> content = new List<string>();
            EnumChildWindows(parentHandle, (childHandle, lParam) =>
            {
                StringBuilder innerSB = new StringBuilder(MaxTitleLength);
                SendMessage(childHandle, WM_GETTEXT, MaxTitleLength, innerSB);

                if (!string.IsNullOrWhiteSpace(innerSB.ToString()))
                {
                    content.Add(innerSB.ToString());
                }

                return true;
            }, IntPtr.Zero);

            return content;
        }

        /// <summary>
        /// Same walk as GetChildWindowTexts, but keeps only windows whose class is 'Button', in any
        /// letter case. That Win32 class also covers check boxes, radio buttons and group boxes, so
        /// their captions appear here too.
        /// </summary>
        private static List<string> GetChildWindowButtons(IntPtr parentHandle)
        {
            List<string> buttons = new List<string>();
            EnumChildWindows(parentHandle, (childHandle, lParam) =>
            {
                StringBuilder className = new StringBuilder(MaxClassNameLength);
                GetClassName(childHandle, className, MaxClassNameLength);

                if (className.ToString().Equals("Button", StringComparison.OrdinalIgnoreCase))
                {
                    StringBuilder textBuilder = new StringBuilder(MaxTitleLength);
                    SendMessage(childHandle, WM_GETTEXT, MaxTitleLength, textBuilder);

                    if (!string.IsNullOrWhiteSpace(textBuilder.ToString()))
                    {
                        buttons.Add(textBuilder.ToString());
                    }
                }

                return true;
            }, IntPtr.Zero);

            return buttons;
        }
    }
}
