/*
 * Logging contract: text or exceptions are written with a severity and optional time, caller and
 * thread details, and each entry can be raised through LogCallback.
 */
using System;

namespace Telvovio.DocConv.Common
{
    public interface IGDocConvLog
    {
        event GLogCallbackEventHandler LogCallback;

        object Tag { get; set; }

        string Prefix { get; set; }

        bool LoggingStopped { get; set; }

        bool WriteTime { get; set; }

        bool WriteCallingObjectInfo { get; set; }

        bool WriteThread { get; set; }

        void WriteLn(string text, params object[] parameters);
        /// <summary>
        /// A LogSeverity passed right after the text selects this overload instead of becoming a
        /// format argument.
        /// </summary>
        void WriteLn(string text, LogSeverity severity = LogSeverity.Info, params object[] parameters);
        void WriteLn(Exception ex);
        void WriteLn(Exception ex, string message);        

    }
}
