/*
 * Defines the properties through which an exception describes a database error: nullable flags, a
 * single error number, state and text, their array counterparts, the database type, a category and
 * a type text.
 */
using Telvovio.General;

namespace Telvovio.Support.Database
{
    public interface IGDBException
    {
        bool? IsSqlErr { get; set; }
        bool? IsLockErr { get; set; }
        int? SqlErrNumber { get; set; }
        string SqlState { get; set; }
        string SqlErrText { get; set; }
        int?[] SqlErrNumbers { get; set; }
        string[] SqlStates { get; set; }
        string[] SqlErrTexts { get; set; }
        GDBCommon.DatabaseType? DbType { get; set ; }
        ExceptionCategory? exceptionCategory { get; set; }
        string SqlErrorTypeTxt { get; set; }
     }
}
