using System;

namespace Telvovio.Support.EvaluationEngine
{
    public partial class GAdtSqlEngine
    {
        /// <summary>
        /// The catalog readers (tables, columns, keys, indexes) fail outside a script command: the
        /// error names the command being run, if any.
        /// </summary>
        private void ThrowSqlCommandError(int a_ExceptionCode, Exception a_sql_error)
        {
            ThrowSqlCommandError(a_ExceptionCode, a_sql_error, _prikaz);
        }
    }
}
