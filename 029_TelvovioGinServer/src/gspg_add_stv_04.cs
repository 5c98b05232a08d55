/*
 * Wraps one call of the stored procedure SPG_ADD_STV_04, owned by VAS. A caller fills five
 * required inputs through SetInParams or the property setters, then calls Execute. Execute passes
 * seven inputs and six outputs to SpDefineInParams and SpDefineOutParams, runs the procedure and
 * calls CheckSpResult. When a_log_por_cislo or a_com_mode is still null as Execute reads it, its
 * getter supplies the session's LogPorCislo or 0. Every setter copies DbValue into an object this
 * instance already holds, so each parameter keeps its SourceColumn label and no caller object is
 * shared. Five error outputs are views of base members; v_por_cislo is held here.
 */
#pragma warning disable 0108 // suppress "member hides inherited member" warning because of the simulation of multiple inheritance
namespace Telvovio.Gin.Server
{
    #region Using directives
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy; 
    using Telvovio.General.ApplicationServer; 
    using Telvovio.Support.Database; 

    #endregion

    /// <summary>
    /// Interface logiky pro proceduru SPG_ADD_STV_04
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_add_stv_04 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Fields private
        /// <summary>
        /// Each field is created once per instance and labelled through SourceColumn with its
        /// procedure parameter name. None is ever replaced, because the setters and SetInParams
        /// only copy values into it.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixs_stv = new GString(12) { SourceColumn = "a_ixs_stv" };
        private GInt32 m_oa_k_v_pro = new GInt32 { SourceColumn = "a_k_v_pro" };
        private GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs" };
        private GInt16 m_oa_typ_obj = new GInt16 { SourceColumn = "a_typ_obj" };
        private GInt16 m_ov_por_cislo = new GInt16 { SourceColumn = "v_por_cislo" };
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the owner, package and procedure names in inherited cs fields and hands db to the
        /// base; nothing is run here.
        /// </summary>
        public gspg_add_stv_04(GDatabase db)
            : base(db)
        {            
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_ADD_STV_04";
            // The getters return the base error objects themselves, so these assignments label
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr directly. The labels
            // survive later writes because those setters copy only values.
            this.v_err_code.SourceColumn = "v_err_code";
            this.v_sql_err.SourceColumn = "v_sql_err";
            this.v_isam_err.SourceColumn = "v_isam_err";
            this.v_err_txt.SourceColumn = "v_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Konstruktor pro deserializaci. 
        /// </summary>
        /// <remarks>Parametr nezapisovat do code behind partial class konstruktoru.</remarks>
        public gspg_add_stv_04()
            : this(null)
        {
        }
        #endregion

        #region Properties public
        public GInt32 a_log_por_cislo
        {
            get 
            {                
                // The default is taken on the first read that finds the value null, normally
                // inside Execute, and is kept for later reads.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo; 
            }
            // Copies only the value. Assigning a wrapper that holds null clears the field, so the
            // getter refills it from the session on its next read. A null wrapper reference throws
            // NullReferenceException at value.DbValue.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode
        {
            get 
            {                
                // A mode left null becomes 0 on first read, so any other mode must be set before
                // Execute.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode; 
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }
        public GString a_ixs_stv
        {
            get { return m_oa_ixs_stv; }
            set { m_oa_ixs_stv.DbValue = value.DbValue; }
        }
        public GInt32 a_k_v_pro
        {
            get { return m_oa_k_v_pro; }
            set { m_oa_k_v_pro.DbValue = value.DbValue; }
        }
        public GString a_sxs
        {
            get { return m_oa_sxs; }
            set { m_oa_sxs.DbValue = value.DbValue; }
        }
        public GInt16 a_typ_obj
        {
            get { return m_oa_typ_obj; }
            set { m_oa_typ_obj.DbValue = value.DbValue; }
        }
        public GInt32 v_err_code
        {
            get { return base.GinErrCode; }
            // The setters for the error outputs write into the value of the existing base object,
            // so the SourceColumn labels set in the constructor stay in place.
            set { base.GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 v_sql_err
        {
            get { return base.GinSqlErr; }
            set { base.GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 v_isam_err
        {
            get { return base.GinIsamErr; }
            set { base.GinIsamErr.DbValue = value.DbValue; }
        }
        public GString v_err_txt
        {
            get { return base.GinTxtErr; }
            set { base.GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err
        {
            get { return base.GinLokErr; }
            set { base.GinLokErr.DbValue = value.DbValue; }
        }
        public GInt16 v_por_cislo
        {
            get { return m_ov_por_cislo; }
            set { m_ov_por_cislo.DbValue = value.DbValue; }
        }
        #endregion

        /// <summary>
        ///  Nastaví vstupní parametry ktré jsou v SP volány jako "mandatory", a zároveň defaultně nastavené na null-value.
        /// </summary>
        public void SetInParams(GString a_ixp,GString a_ixs_stv,GInt32 a_k_v_pro,GString a_sxs,GInt16 a_typ_obj)
        {
            // check
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            // These checks test only the wrapper references; a wrapper whose value is a database
            // null passes, and its null is copied into the field.
            if (a_ixs_stv == null) throw new GArgumentNullException("a_ixs_stv");
            if (a_k_v_pro == null) throw new GArgumentNullException("a_k_v_pro");
            if (a_sxs == null) throw new GArgumentNullException("a_sxs");
            if (a_typ_obj == null) throw new GArgumentNullException("a_typ_obj");
            // set
            m_oa_ixp.DbValue = a_ixp.DbValue;
            // This overload fills the five required inputs and leaves a_log_por_cislo and
            // a_com_mode unchanged. On a fresh instance those two become the session number and 0
            // when Execute reads them.
            m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
            m_oa_sxs.DbValue = a_sxs.DbValue;
            m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
        }

        /// <summary>
        ///  Nastaví vstupní parametry, včetně parametrů volitelných.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp,GString a_ixs_stv,GInt32 a_k_v_pro,GString a_sxs,GInt16 a_typ_obj)
        {
            // check
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            // Passing wrappers whose values are null for the first two arguments is allowed and
            // still leads to the getter defaults.
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixs_stv == null) throw new GArgumentNullException("a_ixs_stv");
            if (a_k_v_pro == null) throw new GArgumentNullException("a_k_v_pro");
            if (a_sxs == null) throw new GArgumentNullException("a_sxs");
            if (a_typ_obj == null) throw new GArgumentNullException("a_typ_obj");
            // set
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
            m_oa_sxs.DbValue = a_sxs.DbValue;
            m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
        }
        

        public void Execute()
        {
            // The steps run in a fixed order: prepare the named call, bind inputs, bind outputs,
            // execute, then CheckSpResult.
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            // The inputs are read through their properties here, which is the moment the two
            // defaults are filled in when still null.
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_stv, a_k_v_pro, a_sxs, a_typ_obj);
            this.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_por_cislo);
            this.SpExecute();
            this.CheckSpResult();
        }
        
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored; the call does only what Execute does.
            this.Execute();
        }
    }
}
