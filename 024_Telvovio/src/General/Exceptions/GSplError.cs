using System;

namespace Telvovio.General {
    /// <summary>
    /// Error outputs of a database procedure (SPL/SPG): the error code, the SQL and ISAM error
    /// numbers, the error text and the local error text. The error text has the form
    /// "fatal text[# user text]": a text with '#' is an error the user can act on (not fatal),
    /// whose user part follows the first '#'; a text without '#' is fatal as a whole.
    /// </summary>
    [Serializable]
    public class GSplError {
        public GSplError(int errCode, int sqlErr, int isamErr, string txtErr, string lokErr) {
            ErrCode = errCode;
            SqlErr = sqlErr;
            IsamErr = isamErr;
            TxtErr = txtErr ?? string.Empty;
            LokErr = lokErr ?? string.Empty;
            int index = TxtErr.IndexOf('#');
            if (index < 0) {
                FatalError = true;
                FatalErrorText = TxtErr;
                UserErrorText = string.Empty;
            } else {
                FatalError = false;
                FatalErrorText = TxtErr.Substring(0, index).Trim();
                UserErrorText = TxtErr.Substring(index + 1).Trim();
            }
        }

        public GSplError(int errCode, int sqlErr, int isamErr, string txtErr)
            : this(errCode, sqlErr, isamErr, txtErr, null) {
        }

        /// <summary>The outputs as the procedure wrappers hold them (null values count as 0 and empty text).</summary>
        public GSplError(GInt32 errCode, GInt32 sqlErr, GInt32 isamErr, GString txtErr, GString lokErr)
            : this(ToInt(errCode), ToInt(sqlErr), ToInt(isamErr), ToText(txtErr), ToText(lokErr)) {
        }

        public GSplError(GInt32 errCode, GInt32 sqlErr, GInt32 isamErr, GString txtErr)
            : this(ToInt(errCode), ToInt(sqlErr), ToInt(isamErr), ToText(txtErr), null) {
        }

        public int ErrCode { get; private set; }
        public int SqlErr { get; private set; }
        public int IsamErr { get; private set; }
        public string TxtErr { get; private set; }
        public string LokErr { get; private set; }
        public bool FatalError { get; private set; }
        public string FatalErrorText { get; private set; }
        public string UserErrorText { get; private set; }

        private static int ToInt(GInt32 value) {
            return value == null || value.IsNull ? 0 : value.Value;
        }

        private static string ToText(GString value) {
            return value == null || value.IsNull ? string.Empty : value.Value.Trim();
        }

        public override string ToString() {
            return "code: " + ErrCode + " sql: " + SqlErr + " isam: " + IsamErr + " txt: " + TxtErr + " lok: " + LokErr;
        }
    }

    /// <summary>Members shared by the two exceptions of database procedures.</summary>
    internal static class GSplErrorText {
        /// <summary>"procedure: text (code: n sql: n isam: n lok: text)".</summary>
        internal static string Message(string procedureName, GSplError error, string text) {
            return (string.IsNullOrEmpty(procedureName) ? string.Empty : procedureName + ": ") + text
                + " (code: " + error.ErrCode + " sql: " + error.SqlErr + " isam: " + error.IsamErr
                + (string.IsNullOrEmpty(error.LokErr) ? string.Empty : " lok: " + error.LokErr) + ")";
        }
    }

    /// <summary>A database procedure failed (its error text holds no user part).</summary>
    [Serializable]
    public class GFatalSplException : GException {
        private readonly GSplError m_oError;
        private readonly string m_sProcedureName;

        public GFatalSplException(string procedureName, GSplError error)
            : base(GSplErrorText.Message(procedureName, error ?? new GSplError(0, 0, 0, null), (error ?? new GSplError(0, 0, 0, null)).FatalErrorText)) {
            m_oError = error ?? new GSplError(0, 0, 0, null);
            m_sProcedureName = procedureName;
        }

        public GFatalSplException(string message)
            : base(message) {
            m_oError = new GSplError(0, 0, 0, message);
        }

        protected GFatalSplException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
            m_oError = new GSplError(0, 0, 0, ShortMessage);
        }

        public string ProcedureName { get { return m_sProcedureName; } }
        public GSplError SplError { get { return m_oError; } }
        public int ErrCode { get { return m_oError.ErrCode; } }
        public int SqlErr { get { return m_oError.SqlErr; } }
        public int IsamErr { get { return m_oError.IsamErr; } }
        public string TxtErr { get { return m_oError.TxtErr; } }
        public string LokErr { get { return m_oError.LokErr; } }
        public bool FatalError { get { return m_oError.FatalError; } }
        public string FatalErrorText { get { return m_oError.FatalErrorText; } }

        public override int ErrorCode {
            get { return m_oError.ErrCode; }
        }

        /// <summary>The user part of the error text, the whole text when it has none.</summary>
        public override string UserErrorText {
            get { return string.IsNullOrEmpty(m_oError.UserErrorText) ? m_oError.FatalErrorText : m_oError.UserErrorText; }
        }
    }

    /// <summary>
    /// A database procedure refused the operation with a text for the user (the part after '#'
    /// of its error text).
    /// </summary>
    [Serializable]
    public class GNonFatalSplException : GNonFatalException {
        private readonly GSplError m_oError;
        private readonly string m_sProcedureName;

        public GNonFatalSplException(string procedureName, GSplError error)
            : base(GSplErrorText.Message(procedureName, error ?? new GSplError(0, 0, 0, null), (error ?? new GSplError(0, 0, 0, null)).UserErrorText)) {
            m_oError = error ?? new GSplError(0, 0, 0, null);
            m_sProcedureName = procedureName;
        }

        /// <summary>Exception with the text for the user.</summary>
        public GNonFatalSplException(string userErrorText)
            : base(userErrorText) {
            m_oError = new GSplError(0, 0, 0, "#" + userErrorText);
        }

        protected GNonFatalSplException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
            m_oError = new GSplError(0, 0, 0, "#" + ShortMessage);
        }

        public string ProcedureName { get { return m_sProcedureName; } }
        public GSplError SplError { get { return m_oError; } }
        public int ErrCode { get { return m_oError.ErrCode; } }
        public int SqlErr { get { return m_oError.SqlErr; } }
        public int IsamErr { get { return m_oError.IsamErr; } }
        public string TxtErr { get { return m_oError.TxtErr; } }
        public string LokErr { get { return m_oError.LokErr; } }
        public bool FatalError { get { return m_oError.FatalError; } }
        public string FatalErrorText { get { return m_oError.FatalErrorText; } }

        public override int ErrorCode {
            get { return m_oError.ErrCode; }
        }

        public override string UserErrorText {
            get { return m_oError.UserErrorText; }
        }
    }
}
