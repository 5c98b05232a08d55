/*
 * Adapts GDocConvLog to the IGLogEngine interface. Every Write overload forwards to the inherited
 * WriteLn and drops the log id, level and secret flag. Message-only overloads pass
 * LogSeverity.Info, and exception overloads pass just the exception. The output-management,
 * lifecycle and client-listener members do nothing, and the engine reports no outputs.
 */
using System;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.SignVerify
{
    public class GSignVerifyLog : GDocConvLog, IGLogEngine
    {
        /// <summary>
        /// Always zero, and OutputList below is always null, since AddOutput and RemoveOutput are
        /// empty and no output is ever registered.
        /// </summary>
        public int OutputCount
        {
            get
            {
                return 0;
            }
        }

        public GLogOutput[] OutputList
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The prefix is handed to GDocConvLog unchanged.
        /// </summary>
        public GSignVerifyLog(string prefix):base(prefix)
        {
        }

        /// <summary>
        /// Output registration, Init, Close and the listener methods are empty, so calling them in
        /// any order has no effect.
        /// </summary>
        public void AddOutput(ref GLogOutput logOutput)
        {
        }

        public void Close()
        {
        }

        public void Init()
        {
        }

        public void RemoveOutput(ref GLogOutput logOutput)
        {
        }

        public void StartClientListener(int listenerIndex)
        {
            
        }

        public void StopClientListener(int listenerIndex)
        {
            
        }



        /// <summary>
        /// Formatted overloads forward the message and parameters. logId, level and secret are
        /// ignored, so the secret flag does not change what is written.
        /// </summary>
        public void Write(string message, params object[] parameters)
        {
            this.WriteLn(message, parameters);
        }

        public void Write(string logId, string message, params object[] parameters)
        {
            this.WriteLn(message, parameters);
        }

        public void Write(string logId, LogLevel level, string message, params object[] parameters)
        {
            this.WriteLn(message, parameters);
        }

        /// <summary>
        /// Unformatted overloads pass LogSeverity.Info as the second argument, whatever level the
        /// caller gave.
        /// </summary>
        public void Write(string message)
        {
            this.WriteLn(message, LogSeverity.Info);
        }

        public void Write(string logId, string message)
        {
            this.WriteLn(message, LogSeverity.Info);
        }

        public void Write(string logId, LogLevel level, string message)
        {
            this.WriteLn(message, LogSeverity.Info);
        }

        public void Write(bool secret, string message, params object[] parameters)
        {
            this.WriteLn(message, parameters);
        }

        public void Write(string logId, bool secret, string message, params object[] parameters)
        {
            this.WriteLn(message, parameters);
        }

        public void Write(string logId, LogLevel level, bool secret, string message, params object[] parameters)
        {
            this.WriteLn(message, parameters);
        }

        public void Write(bool secret, string message)
        {
            this.WriteLn(message, LogSeverity.Info);
        }

        public void Write(string logId, bool secret, string message)
        {
            this.WriteLn(message, LogSeverity.Info);
        }

        public void Write(string logId, LogLevel level, bool secret, string message)
        {
            this.WriteLn(message, LogSeverity.Info);
        }

        /// <summary>
        /// Exception overloads forward only the exception; level, logId and secret never reach
        /// WriteLn.
        /// </summary>
        public void Write(Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(LogLevel level, Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(string logId, Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(string logId, LogLevel level, Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(bool secret, Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(LogLevel level, bool secret, Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(string logId, bool secret, Exception exception)
        {
            this.WriteLn(exception);
        }

        public void Write(string logId, LogLevel level, bool secret, Exception exception)
        {
            this.WriteLn(exception);
        }
    }
}
