/*
 * Declares the logging contract: a set of outputs that are added and removed by reference, and
 * many Write overloads. Each overload combines either a message with its parameters or an
 * exception with an optional log id, level and secret flag. Init and Close bracket the engine's
 * use. Client listeners are started and stopped by index.
 */
using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Logovací stroj kontextu (IGServerContext.Log): výstupy logu a zápis zpráv a výjimek s
    /// identifikací logu, úrovní a příznakem tajného obsahu.
    /// </summary>
    public interface IGLogEngine
    {
        int OutputCount { get; }
        GLogOutput[] OutputList { get; }

        void Init();
        void Close();
        /// <summary>
        /// AddOutput and RemoveOutput take the output by ref, so an implementation may replace the
        /// caller's variable.
        /// </summary>
        void AddOutput(ref GLogOutput logOutput);
        void RemoveOutput(ref GLogOutput logOutput);
        /// <summary>
        /// The overloads with params object[] take parameters for the message; those without take
        /// the message alone.
        /// </summary>
        void Write(string message, params object[] parameters);
        void Write(string logId, string message, params object[] parameters);
        void Write(string logId, LogLevel level, string message, params object[] parameters);
        void Write(string message);
        void Write(string logId, string message);
        void Write(string logId, LogLevel level, string message);
        /// <summary>
        /// The secret variants mirror the plain ones, adding the flag before the message or
        /// exception.
        /// </summary>
        void Write(bool secret, string message, params object[] parameters);
        void Write(string logId, bool secret, string message, params object[] parameters);
        void Write(string logId, LogLevel level, bool secret, string message, params object[] parameters);
        void Write(bool secret, string message);
        void Write(string logId, bool secret, string message);
        void Write(string logId, LogLevel level, bool secret, string message);
        void Write(Exception exception);
        void Write(LogLevel level, Exception exception);
        void Write(string logId, Exception exception);
        void Write(string logId, LogLevel level, Exception exception);
        void Write(bool secret, Exception exception);
        void Write(LogLevel level, bool secret, Exception exception);
        void Write(string logId, bool secret, Exception exception);
        void Write(string logId, LogLevel level, bool secret, Exception exception);
        /// <summary>
        /// Listeners are addressed by an integer index, so stopping one needs the index it was
        /// started with.
        /// </summary>
        void StartClientListener(int listenerIndex);
        void StopClientListener(int listenerIndex);
    }
}
