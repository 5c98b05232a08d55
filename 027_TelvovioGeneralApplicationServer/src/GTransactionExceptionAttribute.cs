using System;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Marks a Trans_ method of a server logic with the error that a failed transaction of the method
    /// reports: the location code, the resource code of its text and the exception type (GException
    /// when none is given).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class GTransactionExceptionAttribute : Attribute
    {
        private readonly int m_nCode;
        private readonly int m_nResourceCode;
        private readonly Type m_oExceptionType;

        public GTransactionExceptionAttribute(int code, int resourceCode, Type exceptionType = null)
        {
            m_nCode = code;
            m_nResourceCode = resourceCode;
            m_oExceptionType = exceptionType ?? typeof(GException);
        }

        /// <summary>
        /// Codes given as members of uint error enums.
        /// </summary>
        public GTransactionExceptionAttribute(uint code, uint resourceCode, Type exceptionType = null)
            : this(unchecked((int)code), unchecked((int)resourceCode), exceptionType)
        {
        }

        /// <summary>
        /// Resource code given as a commit message number.
        /// </summary>
        public GTransactionExceptionAttribute(int code, GCommitMessageNos resourceCode, Type exceptionType = null)
            : this(code, (int)resourceCode, exceptionType)
        {
        }

        public int Code
        {
            get { return m_nCode; }
        }

        public int ResourceCode
        {
            get { return m_nResourceCode; }
        }

        public Type ExceptionType
        {
            get { return m_oExceptionType; }
        }
    }

    /// <summary>
    /// Numbers of the messages a failed commit reports (resource codes, named by cast).
    /// </summary>
    public enum GCommitMessageNos
    {
    }
}
