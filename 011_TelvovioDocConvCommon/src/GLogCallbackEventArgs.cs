/*
 * Carries one finished log line to LogCallback handlers, with its severity and flags saying
 * whether the line already contains a timestamp and caller information.
 */
using System;

namespace Telvovio.DocConv.Common
{
    public delegate void GLogCallbackEventHandler(Object sender, GLogCallbackEventArgs e);
    public class GLogCallbackEventArgs
    {
        #region properties
        public string LogEntry
        {
            get;
        } = "";
        public LogSeverity Severity
        {
            get;
        }
        /// <summary>
        /// Taken from the logger's WriteTime when the line is raised. True means the time is
        /// already inside LogEntry.
        /// </summary>
        public bool TimeWritten
        {
            get;
            private set;
        }
        public bool CallingObjectInfoWritten
        {
            get;
            private set;
        }
        #endregion

        public GLogCallbackEventArgs(string logEntry, bool timeWritten, bool objectInfoWritten, LogSeverity severity)
        {
            LogEntry = logEntry;
            TimeWritten = timeWritten;
            CallingObjectInfoWritten = objectInfoWritten;
            this.Severity = severity;
        }
    }
}
