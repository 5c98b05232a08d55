/*
 * Wraps one call of the stored procedure VAS.SPG_ADD_PRO_04. Its flow matches the _03 wrapper,
 * with two more inputs: a_sxs, a 200-character string, and a_typ_obj. The caller fills the inputs
 * through SetInParams or the properties, and Execute binds seven inputs and six outputs, runs the
 * procedure and checks the result. Every setter copies the DbValue into the object held here
 * rather than replacing it. That keeps the bound parameter objects and their SourceColumn names
 * fixed for the life of the instance.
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
    /// Holds the state of one procedure call in instance fields.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_add_pro_04 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Sets the owner, an empty package name and the procedure name used by SpPrepare.
        /// </summary>
        public gspg_add_pro_04(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ADD_PRO_04";



            // Names the base class's error fields after the procedure's output parameters, per
            // instance, before any call binds them.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Passes null as the database to the other constructor.
        /// </summary>
        public gspg_add_pro_04()
            : this(null)
        {
        }



        #region SP Parameters: Declaration

        /// <summary>
        /// Each SourceColumn repeats a procedure parameter name. a_sxs allows up to 200 characters,
        /// and the key strings 12.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
        private GInt32 m_oa_k_v_pro = new GInt32 { SourceColumn = "a_k_v_pro" };
        private GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs" };
        private GInt16 m_oa_typ_obj = new GInt16 { SourceColumn = "a_typ_obj" };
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
                // A null log number is filled from the session when read, which Execute does.
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                return m_oa_log_por_cislo;
            }
            // Copies only the value, so the held object keeps its SourceColumn and the caller's
            // object is not kept.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // A null com mode is sent as 0.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }

        public GString a_ixs_pro
        {
            get { return m_oa_ixs_pro; }
            set { m_oa_ixs_pro.DbValue = value.DbValue; }
        }

        public GInt32 a_k_v_pro
        {
            get { return m_oa_k_v_pro; }
            set { m_oa_k_v_pro.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Extra input of this variant.
        /// </summary>
        public GString a_sxs
        {
            get { return m_oa_sxs; }
            set { m_oa_sxs.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Extra input of this variant, bound last.
        /// </summary>
        public GInt16 a_typ_obj
        {
            get { return m_oa_typ_obj; }
            set { m_oa_typ_obj.DbValue = value.DbValue; }
        }

        #endregion

        #region OUT Parameters: Properties

        public GInt32 v_err_code
        {
            get { return this.GinErrCode; }
            // Copies the value into the base class field that Execute binds as an output.
            set { this.GinErrCode.DbValue = value.DbValue; }
        }

        public GInt32 v_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }

        public GInt32 v_isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }

        public GString v_err_txt
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }

        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Output value held here rather than in the base class.
        /// </summary>
        public GInt16 v_por_cislo
        {
            get { return m_ov_por_cislo; }
            set { m_ov_por_cislo.DbValue = value.DbValue; }
        }

        #endregion

        #region SP Parameters: Methods

        /// <summary>
        /// Sets the five business inputs; log number and com mode keep earlier values or their
        /// defaults. Only null objects are rejected, and a null DbValue is passed on.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_ixs_pro, GInt32 a_k_v_pro, GString a_sxs, GInt16 a_typ_obj)
        {
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
            if (a_k_v_pro == null) { throw new GArgumentNullException("a_k_v_pro"); }
            if (a_sxs == null) { throw new GArgumentNullException("a_sxs"); }
            if (a_typ_obj == null) { throw new GArgumentNullException("a_typ_obj"); }

            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
            m_oa_sxs.DbValue = a_sxs.DbValue;
            m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
        }

        /// <summary>
        /// Sets all seven inputs, which overrides the defaults for log number and com mode.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GInt32 a_k_v_pro, GString a_sxs, GInt16 a_typ_obj)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
            if (a_k_v_pro == null) { throw new GArgumentNullException("a_k_v_pro"); }
            if (a_sxs == null) { throw new GArgumentNullException("a_sxs"); }
            if (a_typ_obj == null) { throw new GArgumentNullException("a_typ_obj"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
            m_oa_sxs.DbValue = a_sxs.DbValue;
            m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
        }


        /// <summary>
        /// Method that executes this procedure
        /// </summary>
        public void Execute()
        {
            // Prepare, then bind inputs and outputs, then execute and check, in that order. Bind
            // order must match the procedure's parameter list.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Reading the first two properties here applies their defaults; a_sxs and a_typ_obj
            // follow the _03 inputs.
            this.SpDefineInParams(a_log_por_cislo,
                                   a_com_mode,
                                   a_ixp,
                                   a_ixs_pro,
                                   a_k_v_pro,
                                   a_sxs,
                                   a_typ_obj);
            this.SpDefineOutParams(v_err_code,
                                    v_sql_err,
                                    v_isam_err,
                                    v_err_txt,
                                    o_lok_err,
                                    v_por_cislo);
            this.SpExecute();

            // Runs only after SpExecute has filled the output fields.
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
