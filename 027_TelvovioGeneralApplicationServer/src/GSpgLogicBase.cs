using System;
using System.Collections.Generic;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Support.Database
{
    /// <summary>
    /// Base of the generated wrappers of stored procedures (gsp_*, gspg_*): the wrapper names the
    /// procedure (csOwnerName, csPackageName, csProcedureName), Execute prepares it, binds the in- and
    /// out-parameters in the procedure's order, executes it and calls <see cref="CheckSpResult"/>,
    /// which turns the error outputs into an exception. It is a server of the application logic
    /// (the wrappers read the session, e.g. its log number), so it lives with the runtime.
    /// </summary>
    [SecurityCritical]
    public abstract class GSpgLogicBase : GAppLogic
    {
        // Error outputs are recognised by their procedure parameter names.
        private static readonly string[] m_asErrCodeColumns = { "o_gor_err", "o_err_code", "v_err_code", "err_code" };
        private static readonly string[] m_asSqlErrColumns = { "o_sql_err", "o_v_sql_err", "o_db_err", "v_sql_err", "sql_err" };
        private static readonly string[] m_asIsamErrColumns = { "o_isam_err", "o_v_isam_err", "v_isam_err", "isam_err" };
        private static readonly string[] m_asTxtErrColumns = { "o_txt_err", "o_err_txt", "o_err_text", "v_err_txt", "v_txt_err", "txt_err" };
        private static readonly string[] m_asLokErrColumns = { "o_lok_err", "v_lok_err", "lok_err" };

        protected string csOwnerName = string.Empty;
        protected string csPackageName = string.Empty;
        protected string csProcedureName = string.Empty;

        private IGDbType[] m_aoOutParams = new IGDbType[0];

        /// <summary>
        /// When true (the default), active HTML content (scripts, event handlers, script links) is
        /// removed from the text in-parameters before the procedure runs (<see cref="GSanitizer"/>),
        /// so none gets stored through it. Wrappers that store texts verbatim (error logs) switch
        /// it off.
        /// </summary>
        protected bool SanitizeHtml { get; set; } = true;

        /// <summary>
        /// Whether the call takes part in the negative log number mode ("Spg_zaporne_lpc"); the
        /// server context sets it off for the call that itself sets up the database context.
        /// </summary>
        public bool? UseSpgNegativeLpc { get; set; }

        protected GSpgLogicBase()
        {
        }

        /// <summary>
        /// With a null database the server's own database is used (the context's or the parent's).
        /// </summary>
        protected GSpgLogicBase(GDatabase db)
            : base(db)
        {
        }

        public string OwnerName
        {
            get { return csOwnerName; }
        }

        public string PackageName
        {
            get { return csPackageName; }
        }

        public string ProcedureName
        {
            get { return csProcedureName; }
        }

        /// <summary>The procedure's name in error reports (owner.package.procedure).</summary>
        public string Name
        {
            get { return FullProcedureName; }
        }

        /// <summary>
        /// owner.package.procedure, without the empty parts.
        /// </summary>
        public string FullProcedureName
        {
            get
            {
                string name = csProcedureName;
                if (!string.IsNullOrEmpty(csPackageName))
                    name = csPackageName + "." + name;
                if (!string.IsNullOrEmpty(csOwnerName))
                    name = csOwnerName + "." + name;
                return name;
            }
        }

        protected void SpPrepare(string owner, string package, string procedure)
        {
            m_aoOutParams = new IGDbType[0];
            Database.SQL.SpPrepare(owner, package, procedure);
        }

        protected void SpDefineInParams(params IGDbType[] inParams)
        {
            SanitizeInParams(inParams);
            Database.SQL.SpDefineInParamsX(inParams);
        }

        protected void SpDefineOutParams(params IGDbType[] outParams)
        {
            m_aoOutParams = outParams ?? new IGDbType[0];
            Database.SQL.SpDefineOutParamsX(m_aoOutParams);
        }

        protected bool SpExecute()
        {
            return Database.SQL.SpExecute();
        }

        /// <summary>
        /// Runs the procedure in one call with the parameters in the procedure's order; a failure
        /// of the database call carries the caller's error location code, an error reported in
        /// the outputs throws as in <see cref="CheckSpResult"/>.
        /// </summary>
        public void DbExecute(int a_error_location_code, string owner, string package, string procedure, IGDbType[] inParams, IGDbType[] outParams)
        {
            m_aoOutParams = outParams ?? new IGDbType[0];
            SanitizeInParams(inParams);
            Database.DbExecuteSp(a_error_location_code, owner, package, procedure, inParams ?? new IGDbType[0], m_aoOutParams);
            CheckSpResult();
        }

        /// <summary>
        /// Throws when the procedure reported an error in its outputs (error code, SQL or ISAM
        /// error not 0): <see cref="GNonFatalSplException"/> when its text has a part for the user
        /// (after '#'), otherwise <see cref="GFatalSplException"/>.
        /// </summary>
        /// <summary>
        /// Raised by <see cref="CheckSpResult"/> after the call: a handler that sets Cancel rejects the result
        /// (the check then throws as for an error reported in the outputs).
        /// </summary>
        public event System.ComponentModel.CancelEventHandler CheckResult;

        protected void CheckSpResult()
        {
            System.ComponentModel.CancelEventArgs rejected = new System.ComponentModel.CancelEventArgs();
            CheckResult?.Invoke(this, rejected);
            GInt32 errCode = FindOut<GInt32>(m_asErrCodeColumns);
            GInt32 sqlErr = FindOut<GInt32>(m_asSqlErrColumns);
            GInt32 isamErr = FindOut<GInt32>(m_asIsamErrColumns);
            GString txtErr = FindOut<GString>(m_asTxtErrColumns);
            GString lokErr = FindOut<GString>(m_asLokErrColumns);

            GSplError error = new GSplError(errCode ?? new GInt32(), sqlErr ?? new GInt32(), isamErr ?? new GInt32(), txtErr ?? new GString(), lokErr ?? new GString());
            if (error.ErrCode == 0 && error.SqlErr == 0 && error.IsamErr == 0 && !rejected.Cancel)
                return;

            if (error.FatalError)
                throw new GFatalSplException(FullProcedureName, error);
            throw new GNonFatalSplException(FullProcedureName, error);
        }

        private void SanitizeInParams(IGDbType[] inParams)
        {
            if (!SanitizeHtml || inParams == null)
                return;
            foreach (IGDbType par in inParams)
            {
                GString text = par as GString;
                if (text != null && !text.IsNull && text.Value.IndexOf('<') >= 0)
                    text.Value = GSanitizer.Sanitize(text.Value);
            }
        }

        private T FindOut<T>(string[] columns) where T : class, IGDbType
        {
            foreach (IGDbType par in m_aoOutParams)
            {
                if (par != null && par.SourceColumn != null && Array.IndexOf(columns, par.SourceColumn.Trim().ToLowerInvariant()) >= 0)
                    return par as T;
            }
            return null;
        }
    }
}
