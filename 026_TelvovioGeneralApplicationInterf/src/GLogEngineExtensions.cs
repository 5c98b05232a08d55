/*
 * Extension methods on IGLogEngine that turn short calls (Info, Warn, Debug, Trace, Error, Log)
 * into IGLogEngine.Write calls with no log identifier. Every overload accepts a null engine and
 * then does nothing. The FormattableString overloads go through the private Write, which renders
 * the text and then logs any exception as a separate entry at the same level. String overloads
 * with parameters hand the format and its arguments to the engine unchanged. Debug and Trace both
 * end at LogLevel.Verbose.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio
{
    /// <summary>
    /// Zkrácený zápis do logovacího stroje kontextu (IGAppLogic.Log) po úrovních: Info a Error
    /// zapisují zprávu, s výjimkou i výjimku, bez identifikace logu. Jmenný prostor Telvovio: volající
    /// v Telvovio.* je najdou bez dalšího using (jako 005 GDbTslLoader, 057 GWfldprj).
    /// </summary>
    public static class GLogEngineExtensions
    {
        /// <summary>
        /// Because an Info(string) overload also exists, C# binds an interpolated string literal to
        /// that overload, so this one is reached only with an explicit FormattableString value.
        /// </summary>
        public static void Info(this IGLogEngine log, FormattableString message)
        {
            Write(log, LogLevel.Info, false, null, message);
        }

        public static void Info(this IGLogEngine log, Exception exception, FormattableString message)
        {
            Write(log, LogLevel.Info, false, exception, message);
        }

        public static void Warn(this IGLogEngine log, string message)
        {
            log?.Write(null, LogLevel.Warning, message);
        }

        /// <summary>Varování: zpráva (formát s parametry) a pak výjimka (029 GWflsdpo).</summary>
        public static void Warn(this IGLogEngine log, Exception exception, string message, params object[] parameters)
        {
            // Unlike the string-only Warn, the format and its parameters go to the engine
            // together, and a non-null exception follows as its own Warning entry.
            if (log == null)
                return;
            log.Write(null, LogLevel.Warning, false, message, parameters);
            if (exception != null)
                log.Write(null, LogLevel.Warning, false, exception);
        }

        public static void Warn(this IGLogEngine log, Exception exception, string message)
        {
            // Braces are doubled so that rendering the argument-less format gives back the
            // original text; for example "id {x}" becomes "id {{x}}" and is logged as "id {x}"
            // instead of being read as a placeholder.
            Write(log, LogLevel.Warning, false, exception, System.Runtime.CompilerServices.FormattableStringFactory.Create(message.Replace("{", "{{").Replace("}", "}}")));
        }

        /// <summary>Ladicí zpráva s úrovní podrobnosti volajícího (057 GWflHp píše 0); stroj ji zapíše jako každou ladicí.</summary>
        public static void Debug(this IGLogEngine log, int level, string message, params object[] parameters)
        {
            Debug(log, message, parameters);
        }

        public static void Debug(this IGLogEngine log, string message)
        {
            log?.Write(null, LogLevel.Verbose, message);
        }

        public static void Info(this IGLogEngine log, string message)
        {
            // A call with just a text binds here and not to the params overload, because C#
            // prefers the form that does not need a params expansion.
            log?.Write(null, LogLevel.Info, false, message);
        }

        public static void Info(this IGLogEngine log, bool secret, string message, params object[] parameters)
        {
            if (log == null)
                return;
            // A null or empty parameter array selects the engine overload without arguments, so no
            // null array is passed on.
            if (parameters == null || parameters.Length == 0)
                log.Write(null, LogLevel.Info, secret, message);
            else
                log.Write(null, LogLevel.Info, secret, message, parameters);
        }

        public static void Debug(this IGLogEngine log, GLogString text, params object[] parameters)
        {
            Debug(log, text.Text, parameters);
        }

        public static void Info(this IGLogEngine log, string message, params object[] parameters)
        {
            // A null parameters array is replaced by an empty one; unlike Info(secret, ...), the
            // formatting overload is used even when there are no parameters.
            log?.Write(null, LogLevel.Info, message, parameters ?? new object[0]);
        }

        public static void Error(this IGLogEngine log, Exception exception, GLogString text, params object[] parameters)
        {
            Error(log, false, exception, text.Text, parameters);
        }

        public static void Debug(this IGLogEngine log, string message, params object[] parameters)
        {
            if (log == null)
                return;
            if (parameters == null || parameters.Length == 0)
                log.Write(null, LogLevel.Verbose, false, message);
            else
                log.Write(null, LogLevel.Verbose, false, message, parameters);
        }

        public static void Error(this IGLogEngine log, Exception exception, string message, params object[] parameters)
        {
            Error(log, false, exception, message, parameters);
        }

        public static void Debug(this IGLogEngine log, Func<GLogString> text, params Func<object>[] parameters)
        {
            // The text and parameter delegates are invoked only when an engine is present, so
            // building the message is skipped when the engine is null; each parameter delegate
            // runs once, in array order.
            if (log != null)
                Debug(log, text().Text, Array.ConvertAll(parameters ?? new Func<object>[0], p => p()));
        }

        /// <summary>
        /// Same as the GLogString form, but the text delegate returns a plain string.
        /// </summary>
        public static void Debug(this IGLogEngine log, Func<string> text, params Func<object>[] parameters)
        {
            if (log != null)
                Debug(log, text(), Array.ConvertAll(parameters ?? new Func<object>[0], p => p()));
        }

        public static void Error(this IGLogEngine log, Exception exception, string message)
        {
            // The braces are doubled as in Warn(exception, message), so the text is logged
            // literally.
            Write(log, LogLevel.Error, false, exception, System.Runtime.CompilerServices.FormattableStringFactory.Create(message.Replace("{", "{{").Replace("}", "}}")));
        }

        public static void Error(this IGLogEngine log, string message)
        {
            log?.Write(null, LogLevel.Error, false, message);
        }

        public static void Debug(this IGLogEngine log, Exception exception, string message)
        {
            // The message goes first and then the exception as a second Verbose entry; the null
            // check for the second call is made on its own, through ?.
            Debug(log, message);
            log?.Write(null, LogLevel.Verbose, false, exception);
        }

        public static void Error(this IGLogEngine log, string message, Exception exception)
        {
            // This overload takes the arguments in reversed order and forwards them with secret
            // false and an empty params array.
            Error(log, false, exception, message);
        }

        public static void Trace(this IGLogEngine log, string message, params object[] parameters)
        {
            // Trace with format parameters logs at Verbose, the same level as Debug.
            Debug(log, message, parameters);
        }

        public static void Trace(this IGLogEngine log, FormattableString message)
        {
            Write(log, LogLevel.Verbose, false, null, message);
        }

        public static void Warn(this IGLogEngine log, FormattableString message)
        {
            Write(log, LogLevel.Warning, false, null, message);
        }

        public static void Error(this IGLogEngine log, FormattableString message)
        {
            Write(log, LogLevel.Error, false, null, message);
        }

        public static void Error(this IGLogEngine log, Exception exception, FormattableString message)
        {
            Write(log, LogLevel.Error, false, exception, message);
        }

        public static void Error(this IGLogEngine log, bool secret, FormattableString message)
        {
            Write(log, LogLevel.Error, secret, null, message);
        }

        /// <summary>Chyba s příznakem tajného obsahu: zpráva (formát s parametry) a pak výjimka.</summary>
        public static void Error(this IGLogEngine log, bool secret, Exception exception, string message, params object[] parameters)
        {
            if (log == null)
                return;
            // A null message skips the text entry, so a call with only an exception logs just the
            // exception; a null parameters array becomes an empty one.
            if (message != null)
                log.Write(null, LogLevel.Error, secret, message, parameters ?? new object[0]);
            if (exception != null)
                log.Write(null, LogLevel.Error, secret, exception);
        }

        public static void Error(this IGLogEngine log, bool secret, Exception exception, GLogString text, params object[] parameters)
        {
            Error(log, secret, exception, text.Text, parameters);
        }

        /// <summary>Zpráva úrovně platformy: Trace a Debug jako Verbose, Warn jako Warning, Fatal jako Error; Off nic.</summary>
        public static void Log(this IGLogEngine log, Telvovio.General.GLogLevel level, string message, params object[] parameters)
        {
            // Off returns before the ordered comparison, so its place in the enum order never
            // affects the mapping.
            if (log == null || level == Telvovio.General.GLogLevel.Off)
                return;
            // The mapping relies on the declaration order of GLogLevel; for example, Warn is above
            // Debug and is not Info, so it maps to Warning, and anything above Warn maps to Error.
            LogLevel logLevel = level <= Telvovio.General.GLogLevel.Debug ? LogLevel.Verbose : level == Telvovio.General.GLogLevel.Info ? LogLevel.Info
                : level == Telvovio.General.GLogLevel.Warn ? LogLevel.Warning : LogLevel.Error;
            log.Write(null, logLevel, message, parameters ?? new object[0]);
        }

        private static void Write(IGLogEngine log, LogLevel level, bool secret, Exception exception, FormattableString message)
        {
            // Text and exception go to the engine as two separate calls with the same level and
            // secret flag; with both null nothing is written.
            if (log == null)
                return;
            if (message != null)
                log.Write(null, level, secret, message.ToString());
            if (exception != null)
                log.Write(null, level, secret, exception);
        }
    }
}
