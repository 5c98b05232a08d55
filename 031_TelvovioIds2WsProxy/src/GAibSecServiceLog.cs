/*
 * Forwards log entries raised by the security service logger to the platform's AibLoggerNET48. The
 * constructor subscribes a handler to LogCallback, and that handler maps each entry's severity to
 * a platform log level before writing it.
 */
using Telvovio.Aib.Server;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using LogLevel = Telvovio.Aib.Server.LogLevel;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// Adaptace logu platformy Aib a security service XtoY
    /// </summary>
    class GAibSecServiceLog : GSecServiceLog
    {
        readonly AibLoggerNET48 AibLogger;

        internal GAibSecServiceLog(AibLoggerNET48 aibLogger) : base("logger")
        {
            // The handler is attached before AibLogger is assigned; entries reach the platform
            // logger only through this subscription.
            LogCallback += GAibSecServiceLog_LogCallback;
            AibLogger = aibLogger;
        }

        private void GAibSecServiceLog_LogCallback(object sender, GLogCallbackEventArgs args)
        {
            AibLogger.Write(ToLogLevel(args.Severity), args.LogEntry);
        }

        /// <summary>
        /// Maps Trace to Debug and Debug to Brief. Summary and every other severity map to None.
        /// </summary>
        private LogLevel ToLogLevel(LogSeverity severity)
        {
            switch (severity)
            {
                case LogSeverity.Trace:
                    return LogLevel.Debug;
                case LogSeverity.Debug:
                    return LogLevel.Brief;
                case LogSeverity.Summary:
                    return LogLevel.None;
            }
            return LogLevel.None;
        }
    }
}
