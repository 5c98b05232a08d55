/*
 * Builds a log line stamped with time and thread and writes it through a server context's log, but
 * only when that context is authorized and has a log; otherwise the text is silently dropped. The
 * exception overloads join the message, inner exception and stack trace, and flag the entry as an
 * error.
 */
using Telvovio.General.ApplicationServer;
using System;
using System.Threading;

namespace Telvovio.Pdu.Server
{
    public class GPduServerLog
    {
        #region Private variables

        private string moPrefix = "";
        /// <summary>
        /// Each logger creates its own context, and WriteLn re-checks IsAuthorized and Log on every
        /// call.
        /// </summary>
        private GServerContext m_oServerContext = new GServerContext();

        #endregion Private variables

        #region Construction

        /// <summary>
        /// Konstruktor objektu GPduServerLog, který nastaví jednotnou předponu
        /// </summary>
        /// <param name="prefix">Počáteční text logu</param>
        public GPduServerLog(string prefix)
        {
            moPrefix = prefix;
        }

        #endregion Construction

        #region Public methods (write log)

        public void WriteLn(Exception ex)
        {
            // The inner exception is joined through its string form with no separator, and a null
            // one adds nothing.
            WriteLn(ex.Message + ex.InnerException + ex.StackTrace, true);
        }

        public void WriteLn(string logText, Exception ex)
        {
            WriteLn(logText + ": " + ex.Message + ex.InnerException + ex.StackTrace, true);
        }


        public void WriteLn(string sDebugText, bool error = false)
        {
            DateTime dt = DateTime.Now;
            // "hh" is a 12-hour clock with no AM/PM, and milliseconds are not padded, so
            // 14:05:09.007 becomes [02:05:09-7].
            string prefix = "[" + moPrefix + "]" + "[" + dt.ToString("hh:mm:ss") + "-" + (dt.Millisecond).ToString() + "]" + "[ thread: " + Thread.CurrentThread.ManagedThreadId.ToString() + "] ";
            if (error)
            {
                prefix += " ----- CHYBA ----- ";
            }
            // A null sDebugText throws on Trim.
            prefix += " - " + sDebugText.Trim();
            
            bool bValid = false;
            if (this.m_oServerContext != null)
            {
                if (this.m_oServerContext.IsAuthorized && this.m_oServerContext.Log != null)
                {
                    bValid = true;
                }
            }



            if (bValid)
            {
                this.m_oServerContext.Log.Write(prefix);
            }
        }

        #endregion Public methods (write log)
    }
}
