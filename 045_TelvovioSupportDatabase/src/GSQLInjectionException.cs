/*
 * Signals a detected SQL injection and can carry the rejected command and the reason for rejecting
 * it. Callers read both through two read-only properties. Only the internal four-argument
 * constructor sets them.
 */
using Telvovio.General;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Support.Database

{
    [Serializable()]
    public class GSQLInjectionException : GException, IGObject
    {
        /// <summary>
        /// Both fields start empty, so the properties return "" when any other constructor is used.
        /// They return null only if the four-argument constructor is given null.
        /// </summary>
        string msSqlInjectedCommand = "";
        string msInjectionReason = "";
        internal GSQLInjectionException(int code, int resourceCode)
            : base(code, resourceCode)
        {
        }

        /// <summary>
        /// Both resource codes go to the base class. The command and reason are kept only here, for
        /// SqlInjectedCommand and InjectionReason.
        /// </summary>
        internal GSQLInjectionException(int code, int resourceCode, string sqlCommand, string reason)
            : base(code, resourceCode)
        {
            msSqlInjectedCommand = sqlCommand;
            msInjectionReason = reason;
        }
        
        internal GSQLInjectionException(int code, int resourceCode, Exception innerException)
            : base(code, resourceCode, innerException)
        {
        }

        internal GSQLInjectionException(int ErrorCode)
            : base(ErrorCode)
        { 
        }
        

        public GSQLInjectionException()
        {
        }

        public GSQLInjectionException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public GSQLInjectionException(string message) : base(message)
        {
        }

        protected GSQLInjectionException(SerializationInfo serializationInfo,
            StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        public string SqlInjectedCommand
        {
            get { return msSqlInjectedCommand; }
        }

        public string InjectionReason
        {
            get { return msInjectionReason; }
        }
    }
}
