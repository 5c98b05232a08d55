/*
 * Carries the application's log calls to one NLog logger. Every level-named overload, and both Log
 * overloads, hand their arguments to LogFull. LogFull checks the level, builds one NLog event from
 * the message template, arguments and exception, marks it secret when asked, and passes it to
 * NLog. The alsoTo overloads call LogFull on this logger first and then on the other one, and each
 * logger applies its own level settings. The only state is the wrapped NLog logger, which is set
 * once in the constructor and never replaced.
 */
using System;
using NLog;

namespace Telvovio.General {
    /// <summary>IGLogger over an NLog logger of the same name.</summary>
    public class GLogger : IGLogger {
        /// <summary>Property of the log event that marks a secret record.</summary>
        public const string SecretProperty = "secret";

        /// <summary>
        /// Set once in the constructor and never null after it, so the members use it without
        /// checks.
        /// </summary>
        private readonly Logger m_oLogger;

        /// <summary>
        /// Rejects a null logger at once, so a wrong setup fails here rather than at the first log
        /// call.
        /// </summary>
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

        /// <summary>
        /// Maps each level one to one onto NLog's level of the same name. GLogLevel.Off and any
        /// value not listed, such as an integer cast to GLogLevel, become LogLevel.Off.
        /// </summary>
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

        /// <summary>
        /// Off is refused before NLog is asked, so IsEnabled(GLogLevel.Off) is always false. Every
        /// other level is decided by the NLog rules for this logger's name.
        /// </summary>
        public bool IsEnabled(GLogLevel level) {
            return level != GLogLevel.Off && m_oLogger.IsEnabled(ToNLogLevel(level));
        }

        /// <summary>
        /// Log and the alsoTo overloads always pass false for secret. Besides LogFull, only the
        /// bool-taking overloads of each level can mark a record secret.
        /// </summary>
        public void Log(GLogLevel level, string text, params object[] args) {
            LogFull(level, false, null, text, args);
        }

        public void Log(GLogLevel level, Exception exception, string text, params object[] args) {
            LogFull(level, false, exception, text, args);
        }

        /// <summary>Writes one record: the message template is filled by NLog from args.</summary>
        public void LogFull(GLogLevel level, bool secret, Exception exception, string text, params object[] args) {
            // The level check comes first, so a disabled record never builds an event object.
            if (!IsEnabled(level)) {
                return;
            }
            // A null text becomes an empty template, so the event never carries a null message. No
            // format provider is passed, and the arguments and exception go into the event
            // unchanged.
            LogEventInfo eventInfo = new LogEventInfo(ToNLogLevel(level), m_oLogger.Name, null, text ?? string.Empty, args, exception);
            // Only secret records get the property. Other records lack it entirely rather than
            // holding false, so a target filter must test for its presence or for true.
            if (secret) {
                eventInfo.Properties[SecretProperty] = true;
            }
            // Passing typeof(GLogger) as the wrapper type lets NLog skip this class's frames when
            // it works out the call site. Layouts that show the caller then name the code that
            // called GLogger.
            m_oLogger.Log(typeof(GLogger), eventInfo);
        }

        /// <summary>
        /// Reads NLog's own flag directly. IsEnabled(GLogLevel.Trace) asks the same logger through
        /// ToNLogLevel and gives the same answer.
        /// </summary>
        public bool IsTraceEnabled {
            get { return m_oLogger.IsTraceEnabled; }
        }

        public void Trace(string text, params object[] args) {
            LogFull(GLogLevel.Trace, false, null, text, args);
        }

        /// <summary>
        /// The exception's message becomes the text, with no arguments. A null exception gives a
        /// record with empty text and no exception.
        /// </summary>
        public void Trace(Exception exception) {
            LogFull(GLogLevel.Trace, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Trace(Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Trace, false, exception, text, args);
        }

        public void Trace(bool secret, string text, params object[] args) {
            LogFull(GLogLevel.Trace, secret, null, text, args);
        }

        public void Trace(bool secret, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Trace, secret, exception, text, args);
        }

        /// <summary>
        /// Each logger checks its own level. With this logger set to Info and alsoTo set to Trace,
        /// only alsoTo writes the record. The secret flag is false on both writes.
        /// </summary>
        public void Trace(IGLogger alsoTo, string text, params object[] args) {
            LogFull(GLogLevel.Trace, false, null, text, args);
            // ReferenceEquals keeps the record from being written twice when alsoTo is this same
            // logger. A null alsoTo just skips the second write.
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Trace, false, null, text, args);
            }
        }

        public void Trace(IGLogger alsoTo, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Trace, false, exception, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Trace, false, exception, text, args);
            }
        }

        /// <summary>
        /// A null FormattableString writes nothing, not even an empty record.
        /// </summary>
        public void Trace(FormattableString text) {
            if (text != null) {
                // ToString fills the holes with the current culture before NLog sees the text, and
                // no args are passed. The hole values therefore never reach NLog as separate
                // parameters.
                LogFull(GLogLevel.Trace, false, null, text.ToString(), null);
            }
        }

        public bool IsDebugEnabled {
            get { return m_oLogger.IsDebugEnabled; }
        }

        public void Debug(string text, params object[] args) {
            LogFull(GLogLevel.Debug, false, null, text, args);
        }

        public void Debug(Exception exception) {
            LogFull(GLogLevel.Debug, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Debug(Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Debug, false, exception, text, args);
        }

        public void Debug(bool secret, string text, params object[] args) {
            LogFull(GLogLevel.Debug, secret, null, text, args);
        }

        public void Debug(bool secret, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Debug, secret, exception, text, args);
        }

        public void Debug(IGLogger alsoTo, string text, params object[] args) {
            LogFull(GLogLevel.Debug, false, null, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Debug, false, null, text, args);
            }
        }

        public void Debug(IGLogger alsoTo, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Debug, false, exception, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Debug, false, exception, text, args);
            }
        }

        /// <summary>
        /// ToString runs before LogFull checks the level, so the interpolation is paid for even
        /// when Debug is disabled.
        /// </summary>
        public void Debug(FormattableString text) {
            if (text != null) {
                LogFull(GLogLevel.Debug, false, null, text.ToString(), null);
            }
        }

        public bool IsInfoEnabled {
            get { return m_oLogger.IsInfoEnabled; }
        }

        public void Info(string text, params object[] args) {
            LogFull(GLogLevel.Info, false, null, text, args);
        }

        public void Info(Exception exception) {
            LogFull(GLogLevel.Info, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Info(Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Info, false, exception, text, args);
        }

        public void Info(bool secret, string text, params object[] args) {
            LogFull(GLogLevel.Info, secret, null, text, args);
        }

        public void Info(bool secret, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Info, secret, exception, text, args);
        }

        public void Info(IGLogger alsoTo, string text, params object[] args) {
            LogFull(GLogLevel.Info, false, null, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Info, false, null, text, args);
            }
        }

        public void Info(IGLogger alsoTo, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Info, false, exception, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Info, false, exception, text, args);
            }
        }

        public void Info(FormattableString text) {
            if (text != null) {
                LogFull(GLogLevel.Info, false, null, text.ToString(), null);
            }
        }

        public bool IsWarnEnabled {
            get { return m_oLogger.IsWarnEnabled; }
        }

        public void Warn(string text, params object[] args) {
            LogFull(GLogLevel.Warn, false, null, text, args);
        }

        public void Warn(Exception exception) {
            LogFull(GLogLevel.Warn, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Warn(Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Warn, false, exception, text, args);
        }

        public void Warn(bool secret, string text, params object[] args) {
            LogFull(GLogLevel.Warn, secret, null, text, args);
        }

        public void Warn(bool secret, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Warn, secret, exception, text, args);
        }

        public void Warn(IGLogger alsoTo, string text, params object[] args) {
            LogFull(GLogLevel.Warn, false, null, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Warn, false, null, text, args);
            }
        }

        public void Warn(IGLogger alsoTo, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Warn, false, exception, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Warn, false, exception, text, args);
            }
        }

        public void Warn(FormattableString text) {
            if (text != null) {
                LogFull(GLogLevel.Warn, false, null, text.ToString(), null);
            }
        }

        public bool IsErrorEnabled {
            get { return m_oLogger.IsErrorEnabled; }
        }

        public void Error(string text, params object[] args) {
            LogFull(GLogLevel.Error, false, null, text, args);
        }

        /// <summary>
        /// The exception stays attached to the event, so a layout can show its type and stack trace
        /// as well as the message used as text.
        /// </summary>
        public void Error(Exception exception) {
            LogFull(GLogLevel.Error, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Error(Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Error, false, exception, text, args);
        }

        public void Error(bool secret, string text, params object[] args) {
            LogFull(GLogLevel.Error, secret, null, text, args);
        }

        public void Error(bool secret, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Error, secret, exception, text, args);
        }

        public void Error(IGLogger alsoTo, string text, params object[] args) {
            LogFull(GLogLevel.Error, false, null, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Error, false, null, text, args);
            }
        }

        public void Error(IGLogger alsoTo, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Error, false, exception, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Error, false, exception, text, args);
            }
        }

        public void Error(FormattableString text) {
            if (text != null) {
                LogFull(GLogLevel.Error, false, null, text.ToString(), null);
            }
        }

        /// <summary>
        /// Fatal closes the six level groups. Each group has its Is...Enabled flag and the same
        /// eight calls, which differ only in the GLogLevel they pass to LogFull.
        /// </summary>
        public bool IsFatalEnabled {
            get { return m_oLogger.IsFatalEnabled; }
        }

        public void Fatal(string text, params object[] args) {
            LogFull(GLogLevel.Fatal, false, null, text, args);
        }

        public void Fatal(Exception exception) {
            LogFull(GLogLevel.Fatal, false, exception, exception == null ? null : exception.Message, null);
        }

        public void Fatal(Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Fatal, false, exception, text, args);
        }

        public void Fatal(bool secret, string text, params object[] args) {
            LogFull(GLogLevel.Fatal, secret, null, text, args);
        }

        public void Fatal(bool secret, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Fatal, secret, exception, text, args);
        }

        public void Fatal(IGLogger alsoTo, string text, params object[] args) {
            LogFull(GLogLevel.Fatal, false, null, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Fatal, false, null, text, args);
            }
        }

        public void Fatal(IGLogger alsoTo, Exception exception, string text, params object[] args) {
            LogFull(GLogLevel.Fatal, false, exception, text, args);
            if (alsoTo != null && !ReferenceEquals(alsoTo, this)) {
                alsoTo.LogFull(GLogLevel.Fatal, false, exception, text, args);
            }
        }

        public void Fatal(FormattableString text) {
            if (text != null) {
                LogFull(GLogLevel.Fatal, false, null, text.ToString(), null);
            }
        }
    }
}
