using System;
using NLog;

namespace Telvovio.General {
    /// <summary>IGLogger over an NLog logger of the same name.</summary>
    public class GLogger : IGLogger {
        /// <summary>Property of the log event that marks a secret record.</summary>
        public const string SecretProperty = "secret";

        private readonly Logger m_oLogger;

        public GLogger(Logger logger) {
            if (logger == null) {
                throw new ArgumentNullException("logger");
            }
            m_oLogger = logger;
        }

        /// <summary>The NLog logger written to.</summary>
        public Logger Logger {
            get { return m_oLogger; }
        }

        public string Name {
            get { return m_oLogger.Name; }
        }

        public static LogLevel ToNLogLevel(GLogLevel level) {
            switch (level) {
                case GLogLevel.Trace: return LogLevel.Trace;
                case GLogLevel.Debug: return LogLevel.Debug;
                case GLogLevel.Info: return LogLevel.Info;
                case GLogLevel.Warn: return LogLevel.Warn;
                case GLogLevel.Error: return LogLevel.Error;
                case GLogLevel.Fatal: return LogLevel.Fatal;
                default: return LogLevel.Off;
            }
        }

        public bool IsEnabled(GLogLevel level) {
            return level != GLogLevel.Off && m_oLogger.IsEnabled(ToNLogLevel(level));
        }

        public void Log(GLogLevel level, string message, params object[] args) {
            LogFull(level, false, null, message, args);
        }

        public void Log(GLogLevel level, Exception exception, string message, params object[] args) {
            LogFull(level, false, exception, message, args);
        }

        /// <summary>Writes one record: the message template is filled by NLog from args.</summary>
        public void LogFull(GLogLevel level, bool secret, Exception exception, string message, object[] args) {
            if (!IsEnabled(level)) {
                return;
            }
            LogEventInfo eventInfo = new LogEventInfo(ToNLogLevel(level), m_oLogger.Name, null, message ?? string.Empty, args, exception);
            if (secret) {
                eventInfo.Properties[SecretProperty] = true;
            }
            m_oLogger.Log(typeof(GLogger), eventInfo);
        }

        public bool IsTraceEnabled {
            get { return m_oLogger.IsTraceEnabled; }
        }

        public void Trace(string message, params object[] args) {
            LogFull(GLogLevel.Trace, false, null, message, args);
        }

        public void Trace(Exception exception) {
            LogFull(GLogLevel.Trace, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Trace(Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Trace, false, exception, message, args);
        }

        public void Trace(bool secret, string message, params object[] args) {
            LogFull(GLogLevel.Trace, secret, null, message, args);
        }

        public void Trace(bool secret, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Trace, secret, exception, message, args);
        }

        public void Trace(IGLogger alsoTo, string message, params object[] args) {
            LogFull(GLogLevel.Trace, false, null, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Trace, false, null, message, args);
            }
        }

        public void Trace(IGLogger alsoTo, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Trace, false, exception, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Trace, false, exception, message, args);
            }
        }

        public void Trace(FormattableString message) {
            if (message != null) {
                LogFull(GLogLevel.Trace, false, null, message.ToString(), null);
            }
        }

        public bool IsDebugEnabled {
            get { return m_oLogger.IsDebugEnabled; }
        }

        public void Debug(string message, params object[] args) {
            LogFull(GLogLevel.Debug, false, null, message, args);
        }

        public void Debug(Exception exception) {
            LogFull(GLogLevel.Debug, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Debug(Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Debug, false, exception, message, args);
        }

        public void Debug(bool secret, string message, params object[] args) {
            LogFull(GLogLevel.Debug, secret, null, message, args);
        }

        public void Debug(bool secret, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Debug, secret, exception, message, args);
        }

        public void Debug(IGLogger alsoTo, string message, params object[] args) {
            LogFull(GLogLevel.Debug, false, null, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Debug, false, null, message, args);
            }
        }

        public void Debug(IGLogger alsoTo, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Debug, false, exception, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Debug, false, exception, message, args);
            }
        }

        public void Debug(FormattableString message) {
            if (message != null) {
                LogFull(GLogLevel.Debug, false, null, message.ToString(), null);
            }
        }

        public bool IsInfoEnabled {
            get { return m_oLogger.IsInfoEnabled; }
        }

        public void Info(string message, params object[] args) {
            LogFull(GLogLevel.Info, false, null, message, args);
        }

        public void Info(Exception exception) {
            LogFull(GLogLevel.Info, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Info(Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Info, false, exception, message, args);
        }

        public void Info(bool secret, string message, params object[] args) {
            LogFull(GLogLevel.Info, secret, null, message, args);
        }

        public void Info(bool secret, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Info, secret, exception, message, args);
        }

        public void Info(IGLogger alsoTo, string message, params object[] args) {
            LogFull(GLogLevel.Info, false, null, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Info, false, null, message, args);
            }
        }

        public void Info(IGLogger alsoTo, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Info, false, exception, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Info, false, exception, message, args);
            }
        }

        public void Info(FormattableString message) {
            if (message != null) {
                LogFull(GLogLevel.Info, false, null, message.ToString(), null);
            }
        }

        public bool IsWarnEnabled {
            get { return m_oLogger.IsWarnEnabled; }
        }

        public void Warn(string message, params object[] args) {
            LogFull(GLogLevel.Warn, false, null, message, args);
        }

        public void Warn(Exception exception) {
            LogFull(GLogLevel.Warn, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Warn(Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Warn, false, exception, message, args);
        }

        public void Warn(bool secret, string message, params object[] args) {
            LogFull(GLogLevel.Warn, secret, null, message, args);
        }

        public void Warn(bool secret, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Warn, secret, exception, message, args);
        }

        public void Warn(IGLogger alsoTo, string message, params object[] args) {
            LogFull(GLogLevel.Warn, false, null, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Warn, false, null, message, args);
            }
        }

        public void Warn(IGLogger alsoTo, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Warn, false, exception, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Warn, false, exception, message, args);
            }
        }

        public void Warn(FormattableString message) {
            if (message != null) {
                LogFull(GLogLevel.Warn, false, null, message.ToString(), null);
            }
        }

        public bool IsErrorEnabled {
            get { return m_oLogger.IsErrorEnabled; }
        }

        public void Error(string message, params object[] args) {
            LogFull(GLogLevel.Error, false, null, message, args);
        }

        public void Error(Exception exception) {
            LogFull(GLogLevel.Error, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Error(Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Error, false, exception, message, args);
        }

        public void Error(bool secret, string message, params object[] args) {
            LogFull(GLogLevel.Error, secret, null, message, args);
        }

        public void Error(bool secret, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Error, secret, exception, message, args);
        }

        public void Error(IGLogger alsoTo, string message, params object[] args) {
            LogFull(GLogLevel.Error, false, null, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Error, false, null, message, args);
            }
        }

        public void Error(IGLogger alsoTo, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Error, false, exception, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Error, false, exception, message, args);
            }
        }

        public void Error(FormattableString message) {
            if (message != null) {
                LogFull(GLogLevel.Error, false, null, message.ToString(), null);
            }
        }

        public bool IsFatalEnabled {
            get { return m_oLogger.IsFatalEnabled; }
        }

        public void Fatal(string message, params object[] args) {
            LogFull(GLogLevel.Fatal, false, null, message, args);
        }

        public void Fatal(Exception exception) {
            LogFull(GLogLevel.Fatal, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Fatal(Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Fatal, false, exception, message, args);
        }

        public void Fatal(bool secret, string message, params object[] args) {
            LogFull(GLogLevel.Fatal, secret, null, message, args);
        }

        public void Fatal(bool secret, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Fatal, secret, exception, message, args);
        }

        public void Fatal(IGLogger alsoTo, string message, params object[] args) {
            LogFull(GLogLevel.Fatal, false, null, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Fatal, false, null, message, args);
            }
        }

        public void Fatal(IGLogger alsoTo, Exception exception, string message, params object[] args) {
            LogFull(GLogLevel.Fatal, false, exception, message, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Fatal, false, exception, message, args);
            }
        }

        public void Fatal(FormattableString message) {
            if (message != null) {
                LogFull(GLogLevel.Fatal, false, null, message.ToString(), null);
            }
        }
    }
}
