/*
 * Provides a message type for the loggers that a plain string reaches only by an explicit cast,
 * plus logging extensions on IGLogger that take it. Every extension hands level, secret flag,
 * exception and text to LogFull, except the FormattableString error, which goes to Log. The Func
 * overloads check the level first, so neither text nor arguments are computed when that level is
 * off. GNLogExtensions writes an NLog event and marks secret events with a property.
 */
using System;

namespace Telvovio.General {
    /// <summary>
    /// A message text for the loggers, made explicitly from a string ((GLogString)"text {0}").
    /// The GLoggerExtensions methods take it; its placeholders are filled from the arguments as
    /// in any message of IGLogger.
    /// </summary>
    [Serializable]
    public struct GLogString {
        /// <summary>
        /// Null for default(GLogString); Text turns that into an empty string.
        /// </summary>
        private readonly string m_sText;

        public GLogString(string text) {
            m_sText = text;
        }

        public string Text {
            get { return m_sText ?? string.Empty; }
        }

        /// <summary>
        /// Explicit only, so a string argument does not bind to the GLogString overloads without a
        /// (GLogString) cast.
        /// </summary>
        public static explicit operator GLogString(string text) {
            return new GLogString(text);
        }

        public override string ToString() {
            return Text;
        }
    }

    /// <summary>The logging calls of IGLogger with a GLogString message.</summary>
    public static class GLoggerExtensions {
        /// <summary>
        /// Not secret and without an exception. The other overloads of each level differ only in
        /// these two values.
        /// </summary>
        public static void Trace(this IGLogger logger, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Trace, false, null, text.Text, args);
        }

        public static void Trace(this IGLogger logger, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Trace, false, exception, text.Text, args);
        }

        /// <summary>
        /// The secret flag goes to LogFull unchanged.
        /// </summary>
        public static void Trace(this IGLogger logger, bool secret, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Trace, secret, null, text.Text, args);
        }

        public static void Trace(this IGLogger logger, bool secret, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Trace, secret, exception, text.Text, args);
        }

        /// <summary>Trace record whose text and arguments are worked out only when tracing is on.</summary>
        public static void Trace(this IGLogger logger, Func<GLogString> text, params Func<object>[] args) {
            // The text function and each argument function run only when tracing is on.
            // Array.ConvertAll evaluates the arguments in order. With tracing off, none of them is
            // called.
            if (logger.IsTraceEnabled) {
                logger.LogFull(GLogLevel.Trace, false, null, text().Text, Array.ConvertAll(args, a => a()));
            }
        }

        /// <summary>The same with a plain text (041's callers give a string).</summary>
        public static void Trace(this IGLogger logger, Func<string> text, params Func<object>[] args) {
            // Wraps the string function so the call lands in the overload above. The text stays
            // unevaluated while tracing is off.
            logger.Trace(() => (GLogString)text(), args);
        }

        public static void Debug(this IGLogger logger, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Debug, false, null, text.Text, args);
        }

        public static void Debug(this IGLogger logger, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Debug, false, exception, text.Text, args);
        }

        public static void Debug(this IGLogger logger, bool secret, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Debug, secret, null, text.Text, args);
        }

        public static void Debug(this IGLogger logger, bool secret, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Debug, secret, exception, text.Text, args);
        }

        public static void Info(this IGLogger logger, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Info, false, null, text.Text, args);
        }

        public static void Info(this IGLogger logger, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Info, false, exception, text.Text, args);
        }

        public static void Info(this IGLogger logger, bool secret, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Info, secret, null, text.Text, args);
        }

        public static void Info(this IGLogger logger, bool secret, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Info, secret, exception, text.Text, args);
        }

        public static void Warn(this IGLogger logger, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Warn, false, null, text.Text, args);
        }

        public static void Warn(this IGLogger logger, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Warn, false, exception, text.Text, args);
        }

        public static void Warn(this IGLogger logger, bool secret, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Warn, secret, null, text.Text, args);
        }

        public static void Warn(this IGLogger logger, bool secret, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Warn, secret, exception, text.Text, args);
        }

        /// <summary>Warning whose text and arguments are worked out only when warnings are on.</summary>
        public static void Warn(this IGLogger logger, Func<string> text, params Func<object>[] args) {
            // Unlike the other Warn overloads, this one takes the text as a plain string from the
            // function. The arguments are evaluated only after IsWarnEnabled has passed.
            if (logger.IsWarnEnabled) {
                logger.LogFull(GLogLevel.Warn, false, null, text(), Array.ConvertAll(args, a => a()));
            }
        }

        /// <summary>An error with its exception and a message formatted as an interpolated string is.</summary>
        public static void Error(this IGLogger logger, Exception exception, FormattableString text) {
            // The interpolated string's Format keeps numbered placeholders and GetArguments holds
            // the values. For example, $"Row {id} failed" with id 5 passes "Row {0} failed" and
            // [5]. This overload calls Log rather than LogFull and passes no secret flag.
            logger.Log(GLogLevel.Error, exception, text.Format, text.GetArguments());
        }

        public static void Error(this IGLogger logger, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Error, false, null, text.Text, args);
        }

        public static void Error(this IGLogger logger, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Error, false, exception, text.Text, args);
        }

        public static void Error(this IGLogger logger, bool secret, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Error, secret, null, text.Text, args);
        }

        public static void Error(this IGLogger logger, bool secret, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Error, secret, exception, text.Text, args);
        }

        /// <summary>
        /// The Fatal overloads follow the same pattern at GLogLevel.Fatal.
        /// </summary>
        public static void Fatal(this IGLogger logger, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Fatal, false, null, text.Text, args);
        }

        public static void Fatal(this IGLogger logger, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Fatal, false, exception, text.Text, args);
        }

        public static void Fatal(this IGLogger logger, bool secret, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Fatal, secret, null, text.Text, args);
        }

        public static void Fatal(this IGLogger logger, bool secret, Exception exception, GLogString text, params object[] args) {
            logger.LogFull(GLogLevel.Fatal, secret, exception, text.Text, args);
        }
    }
}

namespace Telvovio.General {
    /// <summary>Writing NLog events with the secret mark of the application.</summary>
    public static class GNLogExtensions {
        /// <summary>
        /// Writes the event; a secret event carries the property "secret" = true, by which the
        /// targets keep it out of common logs.
        /// </summary>
        public static void Log(this NLog.Logger logger, bool secret, NLog.LogEventInfo eventInfo) {
            // A null logger or a null event writes nothing and throws nothing.
            if (logger == null || eventInfo == null) {
                return;
            }
            // Only a secret event gets the property. A non-secret event's properties are left as
            // they are, so a property set earlier stays.
            if (secret) {
                eventInfo.Properties[GLogger.SecretProperty] = true;
            }
            // The property is set before the event is written, so every target sees it.
            logger.Log(eventInfo);
        }
    }
}
