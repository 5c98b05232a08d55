/*
 * Wraps one call of the stored procedure VAS.SPG_ADD_PRO_03 on top of GSpgLogicGinBase. The caller
 * fills the inputs through SetInParams or the properties and then calls Execute. Execute prepares
 * the call, binds five inputs and six outputs in a fixed order, runs the procedure and checks its
 * result. Two inputs fill themselves in when read while still null: the log number from the
 * session, and the com mode as 0. Five of the outputs are the base class's Gin error fields, and
 * v_por_cislo is held here.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Parameter objects are instance fields, so one instance carries the state of one procedure
    /// call.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_add_pro_03 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Sets the owner, an empty package name and the procedure name that Execute passes to
        /// SpPrepare.
        /// </summary>
        public gspg_add_pro_03(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ADD_PRO_03";
        }

        /// <summary>
        /// Passes null as the database to the other constructor.
        /// </summary>
        public gspg_add_pro_03()
            : this(null)
        {
        }



        #region SP Parameters: Declaration

        /// <summary>
        /// Each SourceColumn repeats a procedure parameter name. GString(12) sets the size of the
        /// string parameters.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
        private GInt32 m_oa_k_v_pro = new GInt32 { SourceColumn = "a_k_v_pro" };
        /// <summary>
        /// Receives the procedure's v_por_cislo output.
        /// </summary>
        private GInt16 m_ov_por_cislo = new GInt16 { SourceColumn = "v_por_cislo" };

        #endregion

        #region IN Parameters: Properties



        public GInt32 a_log_por_cislo
        {
            get
            {
                // Defaulting happens on read, so Execute picks up the session log number if no
                // value was set. Only the value is copied, not the session object.
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                return m_oa_log_por_cislo;
            }
            // The setter stores the caller's object itself, so a later read that fills a null
            // value writes into that caller object.
            set { m_oa_log_por_cislo = value; }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // A null com mode is sent as 0.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp = value; }
        }

        public GString a_ixs_pro
        {
            get { return m_oa_ixs_pro; }
            set { m_oa_ixs_pro = value; }
        }

        public GInt32 a_k_v_pro
        {
            get { return m_oa_k_v_pro; }
            set { m_oa_k_v_pro = value; }
        }

        #endregion

        #region OUT Parameters: Properties

        /// <summary>
        /// The error outputs forward to the base class's Gin fields, so the procedure's return
        /// values land there.
        /// </summary>
        public GInt32 v_err_code
        {
            get { return this.GinErrCode; }
            set { this.GinErrCode = value; }
        }

        public GInt32 v_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr = value; }
        }

        public GInt32 v_isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr = value; }
        }

        public GString v_err_txt
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr = value; }
        }

        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr = value; }
        }

        public GInt16 v_por_cislo
        {
            get { return m_ov_por_cislo; }
            set { m_ov_por_cislo = value; }
        }

        #endregion

        #region SP Parameters: Methods

        /// <summary>
        /// Sets only the three business inputs; log number and com mode keep earlier values or fall
        /// back to their defaults. Values are copied, so later changes to the arguments have no
        /// effect. Only null objects are rejected; a null DbValue is passed on.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_ixs_pro, GInt32 a_k_v_pro)
        {
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
            if (a_k_v_pro == null) { throw new GArgumentNullException("a_k_v_pro"); }

            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
        }

        /// <summary>
        /// Sets all five inputs, which replaces the defaults for log number and com mode.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GInt32 a_k_v_pro)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
            if (a_k_v_pro == null) { throw new GArgumentNullException("a_k_v_pro"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
        }


        /// <summary>
        /// Method that executes this procedure
        /// </summary>
        public void Execute()
        {
            // The order is prepare, define inputs, define outputs, execute, check. Input and
            // output order must match the procedure's parameter list.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Reading a_log_por_cislo and a_com_mode here is what applies their defaults.
            this.SpDefineInParams(a_log_por_cislo,
                                   a_com_mode,
                                   a_ixp,
                                   a_ixs_pro,
                                   a_k_v_pro);
            this.SpDefineOutParams(v_err_code,
                                    v_sql_err,
                                    v_isam_err,
                                    v_err_txt,
                                    o_lok_err,
                                    v_por_cislo);
            this.SpExecute();

            this.CheckSpResult();
        }

        /// <summary>
        /// All three arguments are ignored; the call is the same as Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
        #endregion



    }
}
