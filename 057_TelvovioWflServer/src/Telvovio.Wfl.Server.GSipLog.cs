/*
 * Formats debug lines for package generation with a prefix, time and thread id, and writes them to
 * the log of a server context created with each instance.
 */
using System;
using System.Threading;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída (pokusně) pro ladění a sledování průběhu kódu při generování SIPu.
    /// Záznanmy je vhodné zesynchronizovat, protože kód se paralelně spouští.
    /// </summary>
    public class GSipLog
    {
        private string moPrefix = "";

        public GSipLog(string prefix)
        {
            moPrefix = prefix;
        }


        GServerContext m_oServerContext = new GServerContext();

        public void Write(Exception ex)
        {
            this.Write(ex.Message + ex.InnerException?.ToString() + ex.StackTrace, true);
        }

        public void Write(string logText, Exception ex)
        {
            this.Write(logText + ": " + ex.Message + ex.InnerException?.ToString() + ex.StackTrace, true);
        }

        public void Write(string sDebugText, Boolean error = false)
        {
            DateTime time = DateTime.Now;
            // E.g. prefix SIP at 14:05:09.042 on thread 7 yields [SIP][02:05:09-42][ thread: 7]  -
            // text; hh is the 12-hour clock and milliseconds are not padded.
            string log = "[" + moPrefix + "]" +
                        "[" + time.ToString("hh:mm:ss") + "-" + time.Millisecond.ToString() + "]" +
                        "[ thread: " + Thread.CurrentThread.ManagedThreadId.ToString() + "] ";
            if (error)
            {
                log += " ----- CHYBA ----- ";
            }
            log += " - " + sDebugText.Trim();

            Boolean bLog = false;
            // Lines are dropped unless that context is authorised and has a log.
            if (m_oServerContext != null && m_oServerContext.IsAuthorized && m_oServerContext.Log != null)
            {
                bLog = true;
            }

            if (bLog)
            {
                m_oServerContext.Log.Write(log);
            }
        }
    }
}
