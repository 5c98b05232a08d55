using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Starts a process from a service (session 0) in the session of the user logged on at the console, with that
    /// user's token (WTSQueryUserToken, CreateProcessAsUser; the service needs the SeTcbPrivilege).
    /// </summary>
    public class GProcessImpersonation
    {
        private readonly GDocConvLog m_oLog;

        public GProcessImpersonation(GDocConvLog log)
        {
            m_oLog = log;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct STARTUPINFO
        {
            public int cb;
            public string lpReserved, lpDesktop, lpTitle;
            public int dwX, dwY, dwXSize, dwYSize, dwXCountChars, dwYCountChars, dwFillAttribute, dwFlags;
            public short wShowWindow, cbReserved2;
            public IntPtr lpReserved2, hStdInput, hStdOutput, hStdError;
        }

        [DllImport("kernel32.dll")]
        private static extern uint WTSGetActiveConsoleSessionId();

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSQueryUserToken(uint sessionId, out IntPtr token);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool CreateProcessAsUser(IntPtr token, string applicationName, string commandLine, IntPtr processAttributes,
            IntPtr threadAttributes, bool inheritHandles, uint creationFlags, IntPtr environment, string currentDirectory,
            ref STARTUPINFO startupInfo, out PROCESS_INFORMATION processInformation);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>Runs applicationName with the arguments on the console user's desktop, without a window.</summary>
        public bool StartProcessAndBypassUAC(string applicationName, string arguments, out PROCESS_INFORMATION procInfo, out string error)
        {
            procInfo = new PROCESS_INFORMATION();
            error = null;
            IntPtr token = IntPtr.Zero;
            try
            {
                if (!WTSQueryUserToken(WTSGetActiveConsoleSessionId(), out token))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                STARTUPINFO si = new STARTUPINFO { lpDesktop = @"winsta0\default", dwFlags = 1 /*STARTF_USESHOWWINDOW*/ };
                si.cb = Marshal.SizeOf(si);
                // CREATE_NO_WINDOW | CREATE_UNICODE_ENVIRONMENT
                if (!CreateProcessAsUser(token, applicationName, "\"" + applicationName + "\" " + arguments, IntPtr.Zero, IntPtr.Zero, false,
                    0x08000000 | 0x00000400, IntPtr.Zero, null, ref si, out procInfo))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                return true;
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn("StartProcessAndBypassUAC: " + ex.Message, LogSeverity.Warning);
                error = ex.Message;
                return false;
            }
            finally
            {
                if (token != IntPtr.Zero)
                    CloseHandle(token);
            }
        }
    }
}
