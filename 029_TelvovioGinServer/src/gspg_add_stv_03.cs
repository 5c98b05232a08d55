/*
 * Wraps one call of the stored procedure SPG_ADD_STV_03, owned by VAS. A caller fills three
 * required inputs through SetInParams or the property setters, then calls Execute. Execute passes
 * five inputs and six outputs to SpDefineInParams and SpDefineOutParams, runs the procedure and
 * calls CheckSpResult. When a_log_por_cislo or a_com_mode is still null as Execute reads it, its
 * getter fills in the session's LogPorCislo or 0.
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
    /// Interface logiky pro proceduru SPG_ADD_STV_03
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_add_stv_03 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Fields private
        /// <summary>
        /// Each field holds a parameter object whose SourceColumn carries its procedure parameter
        /// name. SetInParams copies values into these objects, but the property setters below put
        /// the caller's object in their place.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixs_stv = new GString(12) { SourceColumn = "a_ixs_stv" };
        private GInt32 m_oa_k_v_pro = new GInt32 { SourceColumn = "a_k_v_pro" };
        private GInt16 m_ov_por_cislo = new GInt16 { SourceColumn = "v_por_cislo" };
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the owner, package and procedure names in inherited cs fields and hands db
        /// to the base; nothing is run until Execute.
        /// </summary>
        public gspg_add_stv_03(GDatabase db)
            : base(db)
        {            
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_ADD_STV_03";
        }
        /// <summary>
        /// Konstruktor pro deserializaci. 
        /// </summary>
        /// <remarks>Parametr nezapisovat do code behind partial class konstruktoru.</remarks>
        public gspg_add_stv_03()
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
                // inside Execute, and is kept for later reads. A value set before that read takes
                // precedence over the session number.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo; 
            }
            // The caller's object becomes the field, so from then on both references share one
            // value. The SourceColumn from the field initializer is no longer on the field.
            set { m_oa_log_por_cislo = value; }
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
            set { m_oa_com_mode = value; }
        }
        public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp = value; }
        }
        public GString a_ixs_stv
        {
            get { return m_oa_ixs_stv; }
            set { m_oa_ixs_stv = value; }
        }
        public GInt32 a_k_v_pro
        {
            get { return m_oa_k_v_pro; }
            set { m_oa_k_v_pro = value; }
        }
        public GInt32 v_err_code
        {
            // This output and the next four only read and assign the base members GinErrCode,
            // GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr; this class keeps no copy of them.
            get { return base.GinErrCode; }
            set { base.GinErrCode = value; }
        }
        public GInt32 v_sql_err
        {
            get { return base.GinSqlErr; }
            set { base.GinSqlErr = value; }
        }
        public GInt32 v_isam_err
        {
            get { return base.GinIsamErr; }
            set { base.GinIsamErr = value; }
        }
        public GString v_err_txt
        {
            get { return base.GinTxtErr; }
            set { base.GinTxtErr = value; }
        }
        public GString o_lok_err
        {
            get { return base.GinLokErr; }
            set { base.GinLokErr = value; }
        }
        public GInt16 v_por_cislo
        {
            get { return m_ov_por_cislo; }
            set { m_ov_por_cislo = value; }
        }
        #endregion

        /// <summary>
        ///  Nastaví vstupní parametry ktré jsou v SP volány jako "mandatory", a zároveň defaultně nastavené na null-value.
        /// </summary>
        public void SetInParams(GString a_ixp,GString a_ixs_stv,GInt32 a_k_v_pro)
        {
            // check
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            // These checks test only the wrapper references; a wrapper whose value is a database
            // null passes, and its null is copied. This overload leaves a_log_por_cislo and
            // a_com_mode unchanged, so a fresh instance gets the getter defaults at Execute.
            if (a_ixs_stv == null) throw new GArgumentNullException("a_ixs_stv");
            if (a_k_v_pro == null) throw new GArgumentNullException("a_k_v_pro");
            // set
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
        }

        /// <summary>
        ///  Nastaví vstupní parametry, včetně parametrů volitelných.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp,GString a_ixs_stv,GInt32 a_k_v_pro)
        {
            // check
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            // Passing wrappers whose values are null for the first two arguments still lets their
            // getters supply the session number and 0.
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixs_stv == null) throw new GArgumentNullException("a_ixs_stv");
            if (a_k_v_pro == null) throw new GArgumentNullException("a_k_v_pro");
            // set
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
            m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
        }
        

        public void Execute()
        {
            // The steps run in a fixed order: prepare the named call, bind inputs, bind outputs,
            // execute, then CheckSpResult. Inputs are read through the properties, which is the
            // point where the two defaults are filled in.
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_stv, a_k_v_pro);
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
