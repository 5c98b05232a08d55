/*
 * Defines database-command exceptions that all derive from GAdtSqlCommandException and fill the
 * same inherited fields: an ADT error number and text, the failing GAdtCommand, a mirrored SQL
 * error number and text, and a state string. The numbered constructors load their message from a
 * resource code through GException.PrepareMessage against this assembly, and pass the calling
 * assembly to the base class. The other constructors are the standard exception set and pass
 * straight to the base without setting these fields.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    
    [Serializable]
    public class GAdtSqlNoConnectException : GAdtSqlCommandException, IGObject
    {
        /// <summary>
        /// NoInlining keeps Assembly.GetCallingAssembly accurate: if the JIT inlined this
        /// constructor into its caller, the call would report the caller's caller instead of the
        /// code that threw. Every resource-based constructor below carries the attribute for the
        /// same reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtSqlNoConnectException(int a_code, GAdtCommand a_AdtCommand)
			: base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(21367056, Assembly.GetExecutingAssembly()))
        {
			// The ADT number is fixed per class, and the SQL pair set below mirrors the ADT pair,
			// so a handler reading either pair sees the same number and text.
			this._AdtErrNumber = -131000;
			// The text is formatted again from the same resource code as the base message, so it
			// is also available through the ADT field.
			this._AdtErrText = GException.PrepareMessage(21367056, Assembly.GetExecutingAssembly(), null);
            this._AdtCommand = a_AdtCommand;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
			this._SqlState = "08003"; 
        }
        
        #region constructors
        
        /// <summary>
        /// These conventional constructors set none of the ADT, SQL or command fields, so those
        /// keep whatever the base class gives them.
        /// </summary>
        public GAdtSqlNoConnectException() {}
        
        public GAdtSqlNoConnectException(String message)
            : base(message) { }
        
        public GAdtSqlNoConnectException(String message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// The runtime calls this when deserialising the [Serializable] type, and only the base
        /// constructor restores state.
        /// </summary>
        protected GAdtSqlNoConnectException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        
        #endregion
    }
    
    [Serializable]
    public class GAdtSqlTooManyRowsException : GAdtSqlCommandException, IGObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtSqlTooManyRowsException(int a_code, GAdtCommand a_AdtCommand)
			: base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(24567051, Assembly.GetExecutingAssembly()))
        {
			// -131010 tells this case apart from the connection case (-131000), and the command is
			// kept so a handler can inspect it.
			this._AdtErrNumber = -131010;
            this._AdtErrText = GException.PrepareMessage(24567051, Assembly.GetExecutingAssembly(), null);
            this._AdtCommand = a_AdtCommand;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
			this._SqlState = "21000"; 
        }
        
        #region constructors
        
        public GAdtSqlTooManyRowsException() {}
        
        public GAdtSqlTooManyRowsException(String message)
            : base(message) { }
        
        public GAdtSqlTooManyRowsException(String message, Exception innerException)
            : base(message, innerException) { }

        protected GAdtSqlTooManyRowsException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        
        #endregion
    }
    
    [Serializable]
    public class GAdtSqlNoDataFoundException : GAdtSqlCommandException, IGObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtSqlNoDataFoundException(int a_code, GAdtCommand a_AdtCommand)
			: base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(24567050, Assembly.GetExecutingAssembly()))
        {
			// -131011, again mirrored into the SQL number and text below.
			this._AdtErrNumber = -131011;
            this._AdtErrText = GException.PrepareMessage(24567050, Assembly.GetExecutingAssembly(), null);
            this._AdtCommand = a_AdtCommand;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
			this._SqlState = "21000"; 
        }
        
        #region constructors
        
        public GAdtSqlNoDataFoundException() {}
        
        public GAdtSqlNoDataFoundException(String message)
            : base(message) { }
        
        public GAdtSqlNoDataFoundException(String message, Exception innerException)
            : base(message, innerException) { }

        protected GAdtSqlNoDataFoundException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        
        #endregion
    }
    
    [Serializable]
    public class GAdtSqlLoginException : GAdtSqlCommandException, IGObject
    {
        /// <summary>
        /// There is no command at login, so the command field is set to null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtSqlLoginException(int a_code)
			: base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(21367057, Assembly.GetExecutingAssembly()))
        {
			this._AdtErrNumber = -131000;
            this._AdtErrText = GException.PrepareMessage(21367057, Assembly.GetExecutingAssembly(), null);
            this._AdtCommand = null;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
			this._SqlState = "01S00"; 
        }

        /// <summary>
        /// innerException must not be null, because its Message is read in the base-constructor
        /// arguments before the body runs. That text is formatted into resource 21367144, and the
        /// exception is also chained as the inner exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtSqlLoginException(int a_code, Exception innerException)
            : base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(21367144, Assembly.GetExecutingAssembly(), innerException.Message), innerException)
        {
			this._AdtErrNumber = -131000;
            this._AdtErrText = GException.PrepareMessage(21367144, Assembly.GetExecutingAssembly(), innerException.Message);
            this._AdtCommand = null;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
			this._SqlState = "01S00";
        }

        #region constructors
        
        public GAdtSqlLoginException() {}
        
        public GAdtSqlLoginException(String message)
            : base(message) { }
        
        public GAdtSqlLoginException(String message, Exception innerException)
            : base(message, innerException) { }

        protected GAdtSqlLoginException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        #endregion
    }
    
    [Serializable]
    public class GAdtUserThrowException : GAdtSqlCommandException, IGObject
    {
        /// <summary>
        /// Unlike the other classes, here the caller supplies the resource code and both error
        /// numbers. gor_err becomes the ADT number and db_err the SQL number, and both numbers, as
        /// decimal strings, are formatted into the message together with a_user_error_text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtUserThrowException(int a_code, int resourceCode, GAdtCommand a_AdtCommand, int gor_err, int db_err, String a_user_error_text)
            : base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(resourceCode, Assembly.GetExecutingAssembly(), gor_err.ToString(), db_err.ToString(), a_user_error_text))
        {
            this._AdtErrNumber = gor_err;
            this._AdtErrText = GException.PrepareMessage(resourceCode, Assembly.GetExecutingAssembly(), gor_err.ToString(), db_err.ToString(), a_user_error_text);
            this._AdtCommand = a_AdtCommand;
            this._SqlErrNumber = db_err;
            // The SQL text keeps the caller's raw text, not the formatted message that the ADT
            // text holds.
            this._SqlErrText = a_user_error_text;
            // The state is a single space instead of a five-character code, so code reading it
            // gets a non-empty but blank value.
            this._SqlState = " ";
        }

        #region constructors

        public GAdtUserThrowException() { }

        public GAdtUserThrowException(String message)
            : base(message) { }

        public GAdtUserThrowException(String message, Exception innerException)
            : base(message, innerException) { }

        protected GAdtUserThrowException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        #endregion
    }

    [Serializable]
    public class GAdtSqlInvalidcolumnsNumberException : GAdtSqlCommandException, IGObject
    {
        /// <summary>
        /// The message resource comes from a_resx, while the number -131012 and the state 42802
        /// stay fixed whichever resource is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAdtSqlInvalidcolumnsNumberException(int a_code, int a_resx, GAdtCommand a_AdtCommand)
			: base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(a_resx, Assembly.GetExecutingAssembly()))
        {
			this._AdtErrNumber = -131012;
            this._AdtErrText = GException.PrepareMessage(a_resx, Assembly.GetExecutingAssembly(), null);
            this._AdtCommand = a_AdtCommand;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
            this._SqlState = "42802";  
        }

        /// <summary>
        /// This overload hard-codes resource 24567052, and the Obsolete attribute points callers to
        /// the overload that takes that code explicitly. Apart from that it sets the same fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("Přejděte prosím na volání této funkce s konstantou u resx kódu: 24567052")]
        public GAdtSqlInvalidcolumnsNumberException(int a_code, GAdtCommand a_AdtCommand)
            : base(a_code, Assembly.GetCallingAssembly(), GException.PrepareMessage(24567052, Assembly.GetExecutingAssembly()))
        {
            this._AdtErrNumber = -131012;
            this._AdtErrText = GException.PrepareMessage(24567052, Assembly.GetExecutingAssembly(), null);
            this._AdtCommand = a_AdtCommand;
            this._SqlErrNumber = this._AdtErrNumber;
            this._SqlErrText = this._AdtErrText;
            this._SqlState = "42802";
        }
        
        #region constructors
        
        /// <summary>
        /// Like the other classes, these constructors leave the ADT and SQL fields to the base
        /// class.
        /// </summary>
        public GAdtSqlInvalidcolumnsNumberException() {}
        
        public GAdtSqlInvalidcolumnsNumberException(String message)
            : base(message) { }
        
        public GAdtSqlInvalidcolumnsNumberException(String message, Exception innerException)
            : base(message, innerException) { }

        protected GAdtSqlInvalidcolumnsNumberException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        
        #endregion
    }
}
