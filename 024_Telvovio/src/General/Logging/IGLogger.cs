using System;

namespace Telvovio.General {
    /// <summary>
    /// Logger of the application: NLog message templates ("{Name}" takes the next argument as a
    /// named property), an exception to attach, and secret records (marked so that targets can
    /// keep them out of common logs). Another logger given first (GLogManager.SIEM) receives
    /// the record too.
    /// </summary>
    public interface IGLogger {
        string Name { get; }
        bool IsEnabled(GLogLevel level);
        void Log(GLogLevel level, string message, params object[] args);
        void Log(GLogLevel level, Exception exception, string message, params object[] args);
        void LogFull(GLogLevel level, bool secret, Exception exception, string message, object[] args);

        bool IsTraceEnabled { get; }
        void Trace(string message, params object[] args);
        void Trace(Exception exception);
        void Trace(Exception exception, string message, params object[] args);
        void Trace(bool secret, string message, params object[] args);
        void Trace(bool secret, Exception exception, string message, params object[] args);
        void Trace(IGLogger alsoTo, string message, params object[] args);
        void Trace(IGLogger alsoTo, Exception exception, string message, params object[] args);
        void Trace(FormattableString message);

        bool IsDebugEnabled { get; }
        void Debug(string message, params object[] args);
        void Debug(Exception exception);
        void Debug(Exception exception, string message, params object[] args);
        void Debug(bool secret, string message, params object[] args);
        void Debug(bool secret, Exception exception, string message, params object[] args);
        void Debug(IGLogger alsoTo, string message, params object[] args);
        void Debug(IGLogger alsoTo, Exception exception, string message, params object[] args);
        void Debug(FormattableString message);

        bool IsInfoEnabled { get; }
        void Info(string message, params object[] args);
        void Info(Exception exception);
        void Info(Exception exception, string message, params object[] args);
        void Info(bool secret, string message, params object[] args);
        void Info(bool secret, Exception exception, string message, params object[] args);
        void Info(IGLogger alsoTo, string message, params object[] args);
        void Info(IGLogger alsoTo, Exception exception, string message, params object[] args);
        void Info(FormattableString message);

        bool IsWarnEnabled { get; }
        void Warn(string message, params object[] args);
        void Warn(Exception exception);
        void Warn(Exception exception, string message, params object[] args);
        void Warn(bool secret, string message, params object[] args);
        void Warn(bool secret, Exception exception, string message, params object[] args);
        void Warn(IGLogger alsoTo, string message, params object[] args);
        void Warn(IGLogger alsoTo, Exception exception, string message, params object[] args);
        void Warn(FormattableString message);

        bool IsErrorEnabled { get; }
        void Error(string message, params object[] args);
        void Error(Exception exception);
        void Error(Exception exception, string message, params object[] args);
        void Error(bool secret, string message, params object[] args);
        void Error(bool secret, Exception exception, string message, params object[] args);
        void Error(IGLogger alsoTo, string message, params object[] args);
        void Error(IGLogger alsoTo, Exception exception, string message, params object[] args);
        void Error(FormattableString message);

        bool IsFatalEnabled { get; }
        void Fatal(string message, params object[] args);
        void Fatal(Exception exception);
        void Fatal(Exception exception, string message, params object[] args);
        void Fatal(bool secret, string message, params object[] args);
        void Fatal(bool secret, Exception exception, string message, params object[] args);
        void Fatal(IGLogger alsoTo, string message, params object[] args);
        void Fatal(IGLogger alsoTo, Exception exception, string message, params object[] args);
        void Fatal(FormattableString message);
    }
}
