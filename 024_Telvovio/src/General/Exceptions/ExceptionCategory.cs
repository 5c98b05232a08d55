using System;

namespace Telvovio.General {
    /// <summary>
    /// How an exception is to be treated and shown. Flags: a category may combine several
    /// (GMessageException gives Application | Message | Dialog | NonFatal). Meaningless (0) is the
    /// value of an unknown category.
    /// </summary>
    [Flags]
    public enum ExceptionCategory {
        Meaningless = 0,
        Application = 0x1,
        Message = 0x2,
        Dialog = 0x4,
        NonFatal = 0x8,
        Internal = 0x10,
        ClientCritical = 0x20,
        SQLCritical = 0x40,
        LockException = 0x80,
        DataNotFound = 0x100,
        PasswordExspiration = 0x200,
        Session = 0x400,
        Request = 0x800,
        WebServiceLibrary = 0x1000,
        FaultException = 0x2000,
        Authorization3 = 0x4000,
        SetDataErrors = 0x8000,
        SetException = 0x10000,
        NetworkException = 0x20000,
        APP_CODE_ERROR = 0x40000,
        DATABASE_SQL_SYNTAX_ERROR = 0x80000,
        /// <summary>The exception carries its own dialog; no error message is shown for it.</summary>
        gecNoErrorMessage = 0x100000,
    }
}
