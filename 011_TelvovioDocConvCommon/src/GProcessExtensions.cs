/*
 * Finds the parent of a process through the Windows "Process" performance counters. First it finds
 * the counter instance name whose "ID Process" equals the pid, then it reads that instance's
 * "Creating Process ID".
 */
using System.Diagnostics;

namespace Telvovio.DocConv.Common
{
    public static class GProcessExtensions
    {
        private static string FindIndexedProcessName(int pid)
        {
            var processName = Process.GetProcessById(pid).ProcessName;
            var processesByName = Process.GetProcessesByName(processName);
            string processIndexdName = null;

            for (var index = 0; index < processesByName.Length; index++)
            {
                // Counter instances for same-named processes are called "name", "name#1", "name#2"
                // and so on. If none matches, the last name tried is returned.
                processIndexdName = index == 0 ? processName : processName + "#" + index;
                var processId = new PerformanceCounter("Process", "ID Process", processIndexdName);
                if ((int)processId.NextValue() == pid)
                    return processIndexdName;
            }

            return processIndexdName;
        }

        private static Process FindPidFromIndexedProcessName(string indexedProcessName)
        {
            var parentId = new PerformanceCounter("Process", "Creating Process ID", indexedProcessName);
            return Process.GetProcessById((int)parentId.NextValue());
        }

        public static Process Parent(this Process process) => FindPidFromIndexedProcessName(FindIndexedProcessName(process.Id));
    }
}
