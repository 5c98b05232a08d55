/*
 * Wraps one call to the database procedure SPG_AKT_IRPF_01 of owner VAS. It takes the same four
 * inputs and returns the same five error outputs as its neighbouring wrappers. Inputs live in
 * private typed fields, while outputs are the error holders of GSpgLogicGinBase. Execute prepares
 * the call, binds inputs and outputs in a fixed order, runs it and checks the result. Values set
 * before Execute persist on the instance, and getters supply defaults for a_log_por_cislo and
 * a_com_mode when these are still null.
 */
using System;
using System.Security;
using System.Security.Permissions;

using Telvovio.Support.Database;
using Telvovio.General;
//using Telvovio.General.Diagnostics; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    [SecurityCritical]
    public class gspg_akt_irpf_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// The setters copy only DbValue into these objects, so each field keeps the SourceColumn
        /// name and, for strings, the length set here.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
        // max length 2
        private GString m_oa_ix = new GString(2) {SourceColumn="a_ix"};
        // max length 12
        private GString m_oa_ixs_fun = new GString(12) {SourceColumn="a_ixs_fun"};

        public gspg_akt_irpf_01(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = @"";
            csProcedureName = "SPG_AKT_IRPF_01";
            // Each o_* getter returns the inherited Gin* holder directly, so these assignments set
            // SourceColumn on the base-class objects.
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_akt_irpf_01() : this(null)
        {

        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // The session value is copied only on the first read while the field is null; it
                // then stays fixed for later calls on this instance.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; //SPG with CallTree

                return m_oa_log_por_cislo;
            }
            set
            {
                // Storing a value here stops the getter from using the session default.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // If never set, the mode is written as 0 on first read and that 0 is what Execute
                // binds.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        public GString a_ix
        {
            get
            {
                return m_oa_ix;
            }
            set
            {
                m_oa_ix.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_fun
        {
            get
            {
                return m_oa_ixs_fun;
            }
            set
            {
                m_oa_ixs_fun.DbValue = value.DbValue;
            }
        }
        public GInt32 o_gor_err
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }
        public GInt32 o_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }
        public GInt32 o_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }
        public GString o_txt_err
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }
        public GString o_lok_err
        {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Leaves a_log_por_cislo and a_com_mode untouched, so they keep earlier values or get
        /// their getter defaults. Null checks precede all writes, so a null argument changes
        /// nothing.
        /// </summary>
        public void SetInParams(GString a_ix, GString a_ixs_fun)
        {
            if (a_ix == null)
                throw new GArgumentNullException("a_ix");
            	if (a_ixs_fun == null)
            		throw new GArgumentNullException("a_ixs_fun");

            this.m_oa_ix.DbValue = a_ix.DbValue;
            	this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
        }

        /// <summary>
        /// All four checks run before any field is written, so one null argument leaves the
        /// previous inputs intact.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ix, GString a_ixs_fun)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            	if (a_com_mode == null)
            		throw new GArgumentNullException("a_com_mode");
            	if (a_ix == null)
            		throw new GArgumentNullException("a_ix");
            	if (a_ixs_fun == null)
            		throw new GArgumentNullException("a_ixs_fun");

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            	this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            	this.m_oa_ix.DbValue = a_ix.DbValue;
            	this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
        }

        /// <summary>
        /// The order is fixed: SpPrepare, then input and output definitions, then SpExecute and
        /// CheckSpResult. Reading inputs through the properties is what applies the defaults.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo,a_com_mode,a_ix,a_ixs_fun);
            SpDefineOutParams(o_gor_err,o_sql_err,o_isam_err,o_txt_err,o_lok_err);

            SpExecute();

            CheckSpResult();
        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
