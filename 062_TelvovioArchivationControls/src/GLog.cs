/*
 * Writes timestamped debug lines and exceptions to the log of the current user process, only when
 * that process exists, is authorized and has a log; otherwise output is dropped.
 */
using System;

namespace Telvovio.Archivation.Controls
{
    public class GLog
    {
        private static string moPrefix = "GSAPDU01";
        /// <summary>
        /// Captured once when the class is first used, so later changes of GUserProcess.Current are
        /// not seen here.
        /// </summary>
        private static Telvovio.General.ApplicationClient.GUserProcess UserProcess = Telvovio.General.ApplicationClient.GUserProcess.Current;

        public static void WriteLine(string sDebugText)
        {
            DateTime dt = DateTime.Now;
            // Hours use the 12-hour clock and milliseconds are not zero-padded, e.g. 7 rather than
            // 007.
            string s = "[" + moPrefix + "][" + dt.ToString("hh:mm:ss") + "-" + dt.Millisecond.ToString() + "]" + "[ thread: " + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + "] " + sDebugText.Trim();

            bool addToLog = false;

            if (UserProcess != null && UserProcess.IsAuthorized && UserProcess.Log != null)
                addToLog = true;
                    
            if (addToLog)
                UserProcess.Log.Write(s);
        }

        public static void WriteLine(Exception ex)
        {
            bool addToLog = false;

            if (UserProcess != null && UserProcess.IsAuthorized && UserProcess.Log != null)
                addToLog = true;

            if (addToLog)
                UserProcess.Log.Write(ex);
        }
    }
}
