/*
 * Declares the logging contract the application codes against; GLogger is the implementation over
 * NLog. The general members take the level as a value, and in GLogger every other call reduces to
 * LogFull. Each of the six levels repeats the same set of calls, so a change to one level's set
 * has to be made in all six levels and in GLogger.
 */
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
        /// <summary>
        /// In GLogger, GLogLevel.Off always answers false.
        /// </summary>
        bool IsEnabled(GLogLevel level);
        void Log(GLogLevel level, string text, params object[] args);
        void Log(GLogLevel level, Exception exception, string text, params object[] args);
        /// <summary>
        /// Takes every option at once: level, secret flag, exception, and template with its
        /// arguments. An implementation's alsoTo overloads call it on the other logger, so it must
        /// do the whole write by itself.
        /// </summary>
        void LogFull(GLogLevel level, bool secret, Exception exception, string text, params object[] args);

        bool IsTraceEnabled { get; }
        void Trace(string text, params object[] args);
        /// <summary>
        /// The exception's message serves as the text, with no template arguments.
        /// </summary>
        void Trace(Exception exception);
        void Trace(Exception exception, string text, params object[] args);
        void Trace(bool secret, string text, params object[] args);
        void Trace(bool secret, Exception exception, string text, params object[] args);
        /// <summary>
        /// The record goes to this logger and to alsoTo, and each judges the level for itself.
        /// alsoTo is skipped when it is null or the same object.
        /// </summary>
        void Trace(IGLogger alsoTo, string text, params object[] args);
        void Trace(IGLogger alsoTo, Exception exception, string text, params object[] args);
        /// <summary>
        /// The caller's FormattableString is interpolated before any level check, so the record
        /// carries no separate template arguments.
        /// </summary>
        void Trace(FormattableString text);

        bool IsDebugEnabled { get; }
        void Debug(string text, params object[] args);
        void Debug(Exception exception);
        void Debug(Exception exception, string text, params object[] args);
        void Debug(bool secret, string text, params object[] args);
        void Debug(bool secret, Exception exception, string text, params object[] args);
        void Debug(IGLogger alsoTo, string text, params object[] args);
        void Debug(IGLogger alsoTo, Exception exception, string text, params object[] args);
        void Debug(FormattableString text);

        bool IsInfoEnabled { get; }
        void Info(string text, params object[] args);
        void Info(Exception exception);
        void Info(Exception exception, string text, params object[] args);
        void Info(bool secret, string text, params object[] args);
        void Info(bool secret, Exception exception, string text, params object[] args);
        void Info(IGLogger alsoTo, string text, params object[] args);
        void Info(IGLogger alsoTo, Exception exception, string text, params object[] args);
        void Info(FormattableString text);

        bool IsWarnEnabled { get; }
        void Warn(string text, params object[] args);
        void Warn(Exception exception);
        void Warn(Exception exception, string text, params object[] args);
        void Warn(bool secret, string text, params object[] args);
        void Warn(bool secret, Exception exception, string text, params object[] args);
        void Warn(IGLogger alsoTo, string text, params object[] args);
        void Warn(IGLogger alsoTo, Exception exception, string text, params object[] args);
        void Warn(FormattableString text);

        bool IsErrorEnabled { get; }
        void Error(string text, params object[] args);
        void Error(Exception exception);
        void Error(Exception exception, string text, params object[] args);
        void Error(bool secret, string text, params object[] args);
        void Error(bool secret, Exception exception, string text, params object[] args);
        void Error(IGLogger alsoTo, string text, params object[] args);
        void Error(IGLogger alsoTo, Exception exception, string text, params object[] args);
        void Error(FormattableString text);

        bool IsFatalEnabled { get; }
        void Fatal(string text, params object[] args);
        void Fatal(Exception exception);
        void Fatal(Exception exception, string text, params object[] args);
        void Fatal(bool secret, string text, params object[] args);
        void Fatal(bool secret, Exception exception, string text, params object[] args);
        void Fatal(IGLogger alsoTo, string text, params object[] args);
        void Fatal(IGLogger alsoTo, Exception exception, string text, params object[] args);
        void Fatal(FormattableString text);
    }
}
