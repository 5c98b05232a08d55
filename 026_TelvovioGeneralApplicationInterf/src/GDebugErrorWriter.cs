/*
 * Turns an exception into a three-line text and writes it through a DefaultTraceListener under a
 * fixed category. The three lines are the message, the formatted context and the stack trace.
 */
using Telvovio.General;
using System;
using System.Diagnostics;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    [SecurityCritical]
    public class GDebugErrorWriter : IGErrorWriter
    {
        #region Constructors

        public GDebugErrorWriter()
        {
        }

        #endregion Constructors

        #region Public Methods

        [SecurityCritical]
        public void Write(Exception ex)
        {
            Write(ex, string.Empty);
        }

        [SecurityCritical]
        public void Write(Exception ex, string context, params object[] arguments)
        {
            GException gException = ex as GException;
            // A GException supplies its LongMessage instead of Message. Newlines become spaces so
            // the whole message stays on the first output line.
            string message = gException == null ? ex.Message.Replace('\n', ' ') : gException.LongMessage.Replace('\n', ' ');
            // The context goes through string.Format only when arguments are given, so braces in a
            // plain context are not parsed.
            string output
                = string.Format("{0}\n{1}\n{2}", message,
                    arguments.Length == 0 ? context : string.Format(context, arguments),
                    ex.StackTrace);
            string category = "(GLog ERR)";

            new DefaultTraceListener().Write(output, category);
        }
        #endregion Public Methods
    }
}
