/*
 * Exception raised when a one-row select returns no rows; it always reports the DataNotFound
 * category and passes a fixed marker text, the statement and its parameters to
 * GDbSqlCommandException.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using Telvovio.General;

namespace Telvovio.Support.Database
{
    [Serializable]
    [SecurityCritical]
    public class GDbNoDataFoundException : GDbSqlCommandException
    {
        public GDbNoDataFoundException() { }
        public GDbNoDataFoundException(string message) : base(message) { }
        public GDbNoDataFoundException(string message, Exception innerException) : base(message, innerException) { }

        protected GDbNoDataFoundException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }

        /// <summary>
        /// Nastavuji kategorii pro dany exception
        /// </summary>
        [SecuritySafeCritical]
        protected override ExceptionCategory OnGetCategory()
        {
            // Fixed whatever the base state, so handlers can treat missing rows apart from other
            // SQL failures.
            return ExceptionCategory.DataNotFound;
        }

        /// <summary>
        /// Carries the select text and input parameters so the failing query can be shown.
        /// </summary>
        public GDbNoDataFoundException(int code, string a_sql_select, IGDbType?[]? a_in_params)
            : base(code, "ONE_ROW_SELECT NO_DATA_FOUND", a_sql_select, a_in_params) { }

        public GDbNoDataFoundException(int code, int resourceCode, string a_sql_select, IGDbType?[]? a_in_params)
            : base(code, "ONE_ROW_SELECT NO_DATA_FOUND", a_sql_select, a_in_params) { }

    }
}
