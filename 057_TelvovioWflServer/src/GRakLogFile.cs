/*
 * Writes RAK event messages to a debug logger, each prefixed with the current time and the managed
 * thread id. Init stores a log engine taken from the server context and an on/off flag. Each write
 * method logs only when that flag equals 1, and in every case passes the text on to
 * TraceOutputWrite. The numbered variants differ only in how many tabs they put before the text,
 * so nested messages appear indented.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Stará se o logování událostí RAKu
    /// </summary>
    public static class GRakLogFile
    {
        //logovací engine
        private static IGLogEngine m_oLogEngine = null;

        // je-li m_nPrizLog=1, zaloguje se cokoli
        private static int m_nPrizLog = 1;

        private static readonly General.IGLogger Log = General.GLogManager.CurrentClassLogger();
        /// <summary>
        /// Indent prefixes of one, two and three tabs for successive nesting levels of a message.
        /// </summary>
        public const string left_margin = "\t";
        public const string left_margin2 = "\t\t";
        public const string left_margin3 = "\t\t\t";

        public const string m_csERROR = "Error: ";

        private static string GetPrefix()
        {
            // Example: thread 7 at 14:15:40 on 5 March gives "RAK [05.03  02:15:40] 7", since hh
            // renders the hour on a 12-hour clock.
            return "RAK [" + DateTime.Now.ToString("dd.MM  hh:mm:ss") + "] " + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
        }

        /// <summary>
        /// Logging is already on before Init runs, because the flag starts at 1; passing any other
        /// value here turns it off.
        /// </summary>
        public static void Init( GServerContext context, int nPrizLog)
        {
            m_nPrizLog = nPrizLog;
            m_oLogEngine = context.Log;
        }

        /// <summary>
        /// Zápis informací do aktivního logu
        /// </summary> 
        public static void WriteToLogFile(string output )
        {
            if (m_nPrizLog == 1)
            {
                string logString = GetPrefix();
                
                // The logged message is the prefix, a colon, the same prefix again, and then the
                // text.
                Log.Debug(logString + ":" + logString + output);

                if (m_oLogEngine == null)
                {
                    m_oLogEngine = new GServerContext().Log;
                }
            }
            TraceOutputWrite( output);
        }

        /// <summary>
        /// Zápis informací do aktivního logu
        /// </summary> 
        public static void WriteToLogFile1(string output )
        {
            if (m_nPrizLog == 1)
            {
                // The tab is added only inside the flag check, so with logging off
                // TraceOutputWrite receives the text without it.
                output = left_margin + output;
                if (m_oLogEngine == null)
                {
                    m_oLogEngine = new GServerContext().Log;
                }

                string logString = GetPrefix();

                Log.Debug(logString + ":- " + logString + output);
            }

            TraceOutputWrite(output);
        }

        /// <summary>
        /// Zápis informací do aktivního logu
        /// </summary> 
        public static void WriteToLogFile2(string output)
        {
            if (m_nPrizLog == 1)
            {
                output = left_margin2 + output;
                if (m_oLogEngine == null)
                {
                    m_oLogEngine = new GServerContext().Log;
                }

                string logString = GetPrefix();

                Log.Debug(logString + ":" + logString + output);
            }

            TraceOutputWrite(output);
        }

        /// <summary>
        /// Zápis chyby do aktivního logu
        /// </summary> 
        public static void WriteToLogFileError(string output )
        {
            if (m_nPrizLog == 1)
            {
                // Example: "timeout" becomes "\t\tError: timeout" before it is logged and traced.
                output = left_margin2 + m_csERROR + output;
                if (m_oLogEngine == null)
                {
                    m_oLogEngine = new GServerContext().Log;
                }

                Log.Debug(GetPrefix() + ":" + output);
            }

            TraceOutputWrite(output);           
        }

        public static void TraceOutputWrite(string output)
        {
        }
    }
}
