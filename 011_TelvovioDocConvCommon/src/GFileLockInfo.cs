/*
 * Reports which processes currently hold a given file open, each as a "name (pid)" string. The
 * path is first made absolute, and then the platform decides the method. On Windows NT, a Restart
 * Manager session is opened, the file is registered, and the list is read in two calls: one to
 * learn the count, one to fill an array of that size. Elsewhere, the process directories under
 * /proc are scanned, and each fd link is resolved with libc readlink and compared with the path.
 * Failures to read a single process are skipped rather than reported. Windows API errors, however,
 * throw an exception with the status code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Finds the processes that hold a file open: on Windows through the Restart Manager, elsewhere
    /// through the open descriptors under /proc. Each process is described as "name (pid)".
    /// </summary>
    public class GFileLockInfo
    {
        /// <summary>
        /// Values passed to and compared with the Restart Manager API. ERROR_MORE_DATA is the Win32
        /// status RmGetList returns when the given array is too small.
        /// </summary>
        private const int RmRebootReasonNone = 0;
        private const int CCH_RM_MAX_APP_NAME = 255;
        private const int CCH_RM_MAX_SVC_NAME = 63;
        private const int ERROR_MORE_DATA = 234;

        [StructLayout(LayoutKind.Sequential)]
        private struct RM_UNIQUE_PROCESS
        {
            public int dwProcessId;
            public System.Runtime.InteropServices.ComTypes.FILETIME ProcessStartTime;
        }

        /// <summary>
        /// The layout must match the native RM_PROCESS_INFO. The fixed string sizes add one
        /// character for the terminating null, giving 256 and 64.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct RM_PROCESS_INFO
        {
            public RM_UNIQUE_PROCESS Process;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCH_RM_MAX_APP_NAME + 1)]
            public string strAppName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCH_RM_MAX_SVC_NAME + 1)]
            public string strServiceShortName;
            public int ApplicationType;
            public uint AppStatus;
            public uint TSSessionId;
            [MarshalAs(UnmanagedType.Bool)]
            public bool bRestartable;
        }

        [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
        private static extern int RmStartSession(out uint pSessionHandle, int dwSessionFlags, string strSessionKey);

        [DllImport("rstrtmgr.dll")]
        private static extern int RmEndSession(uint pSessionHandle);

        [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
        private static extern int RmRegisterResources(uint pSessionHandle, uint nFiles, string[] rgsFilenames, uint nApplications, RM_UNIQUE_PROCESS[] rgApplications, uint nServices, string[] rgsServiceNames);

        [DllImport("rstrtmgr.dll")]
        private static extern int RmGetList(uint dwSessionHandle, out uint pnProcInfoNeeded, ref uint pnProcInfo, [In, Out] RM_PROCESS_INFO[] rgAffectedApps, ref uint lpdwRebootReasons);

        /// <summary>The processes holding the file open (empty when none).</summary>
        public List<string> GetProcessesLockingFile(string filePath)
        {
            // An absolute path is needed on both routes. On the /proc route, it is compared
            // exactly against the absolute targets of the fd links.
            string fullPath = Path.GetFullPath(filePath);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return GetByRestartManager(fullPath);
            }
            return GetByProcDescriptors(fullPath);
        }

        private static List<string> GetByRestartManager(string fullPath)
        {
            List<string> result = new List<string>();
            uint handle;
            // A fresh GUID string serves as the session key, so concurrent calls get separate
            // sessions.
            int res = RmStartSession(out handle, 0, Guid.NewGuid().ToString());
            if (res != 0)
                throw new Exception("Could not begin restart session (" + res + ")");
            try
            {
                res = RmRegisterResources(handle, 1, new string[] { fullPath }, 0, null, 0, null);
                if (res != 0)
                    throw new Exception("Could not register resource (" + res + ")");
                uint needed;
                uint count = 0;
                uint reasons = RmRebootReasonNone;
                // The first call passes a count of 0 and no array. It returns 0 when no process
                // holds the file, leaving the list empty, or ERROR_MORE_DATA with the needed count
                // set.
                res = RmGetList(handle, out needed, ref count, null, ref reasons);
                if (res == ERROR_MORE_DATA)
                {
                    RM_PROCESS_INFO[] infos = new RM_PROCESS_INFO[needed];
                    count = needed;
                    // The second call sets count to the number of entries it actually filled. The
                    // loop uses that number, not the array length. A non-zero result, including a
                    // list that grew between the calls, throws.
                    res = RmGetList(handle, out needed, ref count, infos, ref reasons);
                    if (res != 0)
                        throw new Exception("Could not list processes locking resource (" + res + ")");
                    for (int i = 0; i < count; i++)
                        result.Add(string.Format("{0} ({1})", infos[i].strAppName, infos[i].Process.dwProcessId));
                }
                else if (res != 0)
                {
                    throw new Exception("Could not list processes locking resource (" + res + ")");
                }
            }
            finally
            {
                // The session is ended on every path, including the exceptions thrown above.
                RmEndSession(handle);
            }
            return result;
        }

        private static List<string> GetByProcDescriptors(string fullPath)
        {
            List<string> result = new List<string>();
            // Without /proc, there is nothing to scan, and an empty list is returned.
            if (!Directory.Exists("/proc"))
                return result;
            foreach (string procDir in Directory.GetDirectories("/proc"))
            {
                int pid;
                // Only numeric directory names are process ids; entries such as /proc/self or
                // /proc/sys are skipped.
                if (!int.TryParse(Path.GetFileName(procDir), out pid))
                    continue;
                string[] fds;
                try
                {
                    // Reading another user's fd directory can be refused, and a process can exit
                    // during the scan. Either way, that process is skipped.
                    fds = Directory.GetFiles(Path.Combine(procDir, "fd"));
                }
                catch (Exception)
                {
                    continue; // not ours to read, or gone
                }
                foreach (string fd in fds)
                {
                    string target = ReadLink(fd);
                    // Exact ordinal comparison, so a path that differs only in case does not
                    // match. The break lists each process once, however many descriptors it has on
                    // the file.
                    if (target != null && string.Equals(target, fullPath, StringComparison.Ordinal))
                    {
                        result.Add(string.Format("{0} ({1})", GetProcessName(procDir, pid), pid));
                        break;
                    }
                }
            }
            return result;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] buf, IntPtr bufsiz);

        private static string ReadLink(string path)
        {
            // readlink does not write a terminating null and returns the byte count, so only len
            // bytes are decoded. A target longer than 4096 bytes comes back cut off and then does
            // not match.
            byte[] buf = new byte[4096];
            try
            {
                long len = readlink(path, buf, (IntPtr)buf.Length).ToInt64();
                // A result of -1 (error) or 0 means no usable target.
                if (len <= 0)
                    return null;
                return System.Text.Encoding.UTF8.GetString(buf, 0, (int)len);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string GetProcessName(string procDir, int pid)
        {
            try
            {
                // The comm file ends with a newline, which Trim removes. If the file cannot be
                // read, the process name comes from Process.GetProcessById, and "?" is used when
                // that fails too.
                return File.ReadAllText(Path.Combine(procDir, "comm")).Trim();
            }
            catch (Exception)
            {
                try { return Process.GetProcessById(pid).ProcessName; }
                catch (Exception) { return "?"; }
            }
        }
    }
}
