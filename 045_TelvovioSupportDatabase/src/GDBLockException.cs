/*
 * Represents a database lock failure as a GDBException. Every constructor forwards its arguments
 * to the matching base constructor and then tags the instance with the "LOCK ERROR" type text and
 * the LockException category. Only the stored-procedure constructor also fills in the SQL error
 * details and the lock flag.
 */
using Telvovio.General;
using System;
using System.Runtime.Serialization;
namespace Telvovio.Support.Database
{

    [Serializable()]
    public class GDBLockException : GDBException
    {

        public GDBLockException() : base()
        {
            _SqlErrorTypeTxt = $"LOCK ERROR";
            _exceptionCategory = ExceptionCategory.LockException;

        }

        public GDBLockException(string message) : base(message)
        {
            _SqlErrorTypeTxt = $"LOCK ERROR";
            _exceptionCategory = ExceptionCategory.LockException;
        }

        public GDBLockException(string message, Exception innerException) : base(message, innerException)
        {
            _SqlErrorTypeTxt = $"LOCK ERROR";
            _exceptionCategory = ExceptionCategory.LockException;
        }

        public GDBLockException(int code, int resourceCode, Exception innerException,
            params string[] parameters) : base(code, resourceCode, innerException, parameters)
        {
            _SqlErrorTypeTxt = $"LOCK ERROR";
            _exceptionCategory = ExceptionCategory.LockException;
        }

        /// <summary>
        /// Turns the three integer codes into strings and passes them, followed by the error text
        /// and the lock text, as five message parameters for the SP_ENGINE_LOCK resource code. Only
        /// this constructor sets _IsLockErr and _IsSqlErr and records the SQL text and number.
        /// </summary>
        public GDBLockException(int code, int err_code_from_sp, int sql_err_from_sp, int isam_err_from_sp, string err_txt_from_sp, string lock_err_from_sp)
            : base(code, SErrorCodes.INT_21300104_SP_ENGINE_LOCK_E, new string[] { err_code_from_sp.ToString(), sql_err_from_sp.ToString(), isam_err_from_sp.ToString(), err_txt_from_sp, lock_err_from_sp })
        {
            _IsLockErr = true;
            _SqlErrText = err_txt_from_sp;
            _SqlErrNumber = sql_err_from_sp;
            _IsSqlErr = true;
            _SqlErrorTypeTxt = $"LOCK ERROR";
            _exceptionCategory = ExceptionCategory.LockException;
        }

        /// <summary>
        /// Deserialization applies the same type text and category, the same as the other
        /// constructors.
        /// </summary>
        protected GDBLockException(SerializationInfo serializationInfo,
            StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
            _SqlErrorTypeTxt = $"LOCK ERROR";
            _exceptionCategory = ExceptionCategory.LockException;
        }
    }
}
