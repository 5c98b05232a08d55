/*
 * Defines the exception for SQL Server syntax errors as a specialization of
 * GDbSqlCommandException. Every constructor, including the protected serialization one, only
 * forwards its arguments to the base class, so all message and inner-exception state lives there.
 * What sets this type apart is the category it reports through the OnGetCategory override. A
 * private static helper formats an error type and a command into a two-line text.
 */
using Telvovio.General;
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Telvovio.Support.Database
{
    /// <summary>
    ///Define the exception thrown when an SQL Server returns a syntax error.
    /// </summary>
    [Serializable]
    [System.Security.SecurityCritical]
    public partial class GDbSqlSyntaxException : GDbSqlCommandException
    {
        //*******************************************************************
        public GDbSqlSyntaxException() : base()
        {
        }
        //*******************************************************************
        public GDbSqlSyntaxException(string message) : base(message)
        {
        }
        //*******************************************************************
        public GDbSqlSyntaxException(string message, Exception innerException) : base(message, innerException)
        {
        }
        //*******************************************************************
        protected GDbSqlSyntaxException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
        //--------------------------------------------------
        [System.Security.SecuritySafeCritical]
        protected override ExceptionCategory OnGetCategory()
        {
            // Both categories are joined with bitwise OR, so the single result carries the
            // app-code and the SQL-syntax categories together.
            return ExceptionCategory.APP_CODE_ERROR | ExceptionCategory.DATABASE_SQL_SYNTAX_ERROR;
        }
        //--------------------------------------------------
        static private string GetSqlCommandText(string a_sql_error_type_txt, string a_sql_command)
        {
            // For example, ("Parse", "SELEC 1") gives "SQL ERROR TYPE:Parse", then CRLF, then
            // "SQL:SELEC 1". Null arguments come out as empty text under interpolation.
            return $"SQL ERROR TYPE:{a_sql_error_type_txt}\r\nSQL:{a_sql_command}";
        }
    }
}
