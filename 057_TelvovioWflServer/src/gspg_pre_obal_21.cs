/*
 * Wraps one call of the stored procedure SPG_PRE_OBAL_21 under owner VAS with an empty package
 * name. It holds ten input values and exposes five output values that live in the base class. A
 * caller sets inputs through the properties or one of the two SetInParams overloads, then calls
 * Execute, which prepares the procedure, binds inputs and outputs in a fixed order, runs it and
 * ends with CheckSpResult. Two inputs fill themselves on read when still null: a_log_por_cislo
 * from the session and a_com_mode with 0.
 */
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0108
#pragma warning disable 0105

using System;
using System.Data.Common;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServices; // namespace declared by no part
using Telvovio.General.GeneratedBy;


// Inline
using Telvovio.General.ApplicationInterface;



namespace Telvovio.Wfl.Server
{
#region gspg_pre_obal_21
    
    /// <summary>
    /// Each instance keeps its input fields between calls, so a second Execute on the same instance
    /// sends the earlier values again unless they are overwritten first.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_pre_obal_21 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region private members
        
        /// <summary>
        /// Input parameter objects, each with a SourceColumn equal to the property that backs it.
        /// Only a_log_por_cislo and a_com_mode get defaults from their getters; the rest are bound
        /// exactly as they stand at Execute.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32{ SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new Telvovio.General.GInt16{ SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new Telvovio.General.GString(12){ SourceColumn = "a_ixp" };
        private GString m_oa_lic = new Telvovio.General.GString(4){ SourceColumn = "a_lic" };
        private GInt32 m_oa_por_cislo = new Telvovio.General.GInt32{ SourceColumn = "a_por_cislo" };
        private GString m_oa_ixs_su_new = new Telvovio.General.GString(12){ SourceColumn = "a_ixs_su_new" };
        private GString m_oa_ixs_fun_new = new Telvovio.General.GString(12){ SourceColumn = "a_ixs_fun_new" };
        private GString m_oa_ixs_ref = new Telvovio.General.GString(12){ SourceColumn = "a_ixs_ref" };
        private GInt16 m_oa_zastup = new Telvovio.General.GInt16{ SourceColumn = "a_zastup" };
        private GInt16 m_oa_rezim = new Telvovio.General.GInt16{ SourceColumn = "a_rezim" };
        #endregion
        
        #region public .ctors
        
        public gspg_pre_obal_21(GDatabase db) : 
                base(db)
        {
            // Identify the procedure this class calls: owner VAS, empty package, name
            // SPG_PRE_OBAL_21.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_PRE_OBAL_21";
        }
        
        /// <summary>
        /// Chains to the GDatabase constructor with null, so the procedure names are set the same
        /// way as when a database is given.
        /// </summary>
        public gspg_pre_obal_21() : 
                this(null)
        {
        }
        #endregion
        
        #region public properties
        /// <summary>
        /// A null value is filled from SessionInfo.LogPorCislo on read and kept in the field, so
        /// later reads do not consult the session again. Example: on a fresh instance with session
        /// log number 17, the first read stores 17; if the session later holds 18, this property
        /// still returns 17. The setter replaces the field object itself, not just its value.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                     m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                m_oa_log_por_cislo = value;
            }
        }
        
        /// <summary>
        /// A null value reads as 0 and that 0 is stored, so Execute sends 0 when no caller set this
        /// input. The setter swaps in the caller's object, so the class then holds that same
        /// object.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                     m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }
        
        /// <summary>
        /// Plain pass-through input with no default.
        /// </summary>
        public GString a_ixp
        {
            get
            {
                return m_oa_ixp;
            }
            set
            {
                m_oa_ixp = value;
            }
        }
        
        public GString a_lic
        {
            get
            {
                return m_oa_lic;
            }
            set
            {
                m_oa_lic = value;
            }
        }
        
        public GInt32 a_por_cislo
        {
            get
            {
                return m_oa_por_cislo;
            }
            set
            {
                m_oa_por_cislo = value;
            }
        }
        
        public GString a_ixs_su_new
        {
            get
            {
                return m_oa_ixs_su_new;
            }
            set
            {
                m_oa_ixs_su_new = value;
            }
        }
        
        public GString a_ixs_fun_new
        {
            get
            {
                return m_oa_ixs_fun_new;
            }
            set
            {
                m_oa_ixs_fun_new = value;
            }
        }
        
        public GString a_ixs_ref
        {
            get
            {
                return m_oa_ixs_ref;
            }
            set
            {
                m_oa_ixs_ref = value;
            }
        }
        
        public GInt16 a_zastup
        {
            get
            {
                return m_oa_zastup;
            }
            set
            {
                m_oa_zastup = value;
            }
        }
        
        public GInt16 a_rezim
        {
            get
            {
                return m_oa_rezim;
            }
            set
            {
                m_oa_rezim = value;
            }
        }
        
        /// <summary>
        /// The output properties have no storage of their own. They read and write GinErrCode,
        /// GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr in the base class. These same objects are
        /// handed to SpDefineOutParams in Execute.
        /// </summary>
        public GInt32 v_err_code
        {
            get
            {
               return GinErrCode;
            }
            set
            {
               GinErrCode = value;
            }
        }
        
        public GInt32 v_sql_err
        {
            get
            {
               return GinSqlErr;
            }
            set
            {
               GinSqlErr = value;
            }
        }
        
        public GInt32 v_isam_err
        {
            get
            {
               return GinIsamErr;
            }
            set
            {
               GinIsamErr = value;
            }
        }
        
        public GString v_err_txt
        {
            get
            {
               return GinTxtErr;
            }
            set
            {
               GinTxtErr = value;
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
               GinLokErr = value;
            }
        }
        #endregion
        
        #region public methods
        /// <summary>
        /// Shorter overload: sets the eight business inputs and leaves a_log_por_cislo and
        /// a_com_mode untouched, so their getter defaults still apply at Execute unless they were
        /// set earlier. Every null check runs before any assignment. A null argument therefore
        /// throws GArgumentNullException and leaves all fields unchanged.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_ixs_su_new, GString a_ixs_fun_new, GString a_ixs_ref, GInt16 a_zastup, GInt16 a_rezim)
        {
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_por_cislo == null)
                throw new GArgumentNullException("a_por_cislo");
            if (a_ixs_su_new == null)
                throw new GArgumentNullException("a_ixs_su_new");
            if (a_ixs_fun_new == null)
                throw new GArgumentNullException("a_ixs_fun_new");
            if (a_ixs_ref == null)
                throw new GArgumentNullException("a_ixs_ref");
            if (a_zastup == null)
                throw new GArgumentNullException("a_zastup");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
    // Keeps this instance's own field objects and assigns only their DbValue. The property setters
    // work differently: they swap in the caller's object.
    this.m_oa_ixp.DbValue = ((GDbType)(a_ixp)).DbValue;
            this.m_oa_lic.DbValue = ((GDbType)(a_lic)).DbValue;
            this.m_oa_por_cislo.DbValue = ((GDbType)(a_por_cislo)).DbValue;
            this.m_oa_ixs_su_new.DbValue = ((GDbType)(a_ixs_su_new)).DbValue;
            this.m_oa_ixs_fun_new.DbValue = ((GDbType)(a_ixs_fun_new)).DbValue;
            this.m_oa_ixs_ref.DbValue = ((GDbType)(a_ixs_ref)).DbValue;
            this.m_oa_zastup.DbValue = ((GDbType)(a_zastup)).DbValue;
            this.m_oa_rezim.DbValue = ((GDbType)(a_rezim)).DbValue;
        }
        
        /// <summary>
        /// Full overload that also sets the log number and com mode. Example: an a_com_mode holding
        /// 1 sends 1. One holding null leaves the field null, and the getter turns it into 0 at
        /// Execute.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_ixs_su_new, GString a_ixs_fun_new, GString a_ixs_ref, GInt16 a_zastup, GInt16 a_rezim)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_por_cislo == null)
                throw new GArgumentNullException("a_por_cislo");
            if (a_ixs_su_new == null)
                throw new GArgumentNullException("a_ixs_su_new");
            if (a_ixs_fun_new == null)
                throw new GArgumentNullException("a_ixs_fun_new");
            if (a_ixs_ref == null)
                throw new GArgumentNullException("a_ixs_ref");
            if (a_zastup == null)
                throw new GArgumentNullException("a_zastup");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
    this.m_oa_log_por_cislo.DbValue = ((GDbType)(a_log_por_cislo)).DbValue;
            this.m_oa_com_mode.DbValue = ((GDbType)(a_com_mode)).DbValue;
            this.m_oa_ixp.DbValue = ((GDbType)(a_ixp)).DbValue;
            this.m_oa_lic.DbValue = ((GDbType)(a_lic)).DbValue;
            this.m_oa_por_cislo.DbValue = ((GDbType)(a_por_cislo)).DbValue;
            this.m_oa_ixs_su_new.DbValue = ((GDbType)(a_ixs_su_new)).DbValue;
            this.m_oa_ixs_fun_new.DbValue = ((GDbType)(a_ixs_fun_new)).DbValue;
            this.m_oa_ixs_ref.DbValue = ((GDbType)(a_ixs_ref)).DbValue;
            this.m_oa_zastup.DbValue = ((GDbType)(a_zastup)).DbValue;
            this.m_oa_rezim.DbValue = ((GDbType)(a_rezim)).DbValue;
        }
        
        
        /// <summary>
        /// The steps run in this order: prepare the named procedure, bind inputs, bind outputs,
        /// run, then check. Reading the input properties here is what triggers the session and zero
        /// defaults.
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
    		// Inputs are bound in this fixed sequence, log number and com mode first. Each value's
    		// position comes from this list, so adding or moving a parameter means editing both
    		// the list and the fields.
    		this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_lic, this.a_por_cislo, this.a_ixs_su_new, this.a_ixs_fun_new, this.a_ixs_ref, this.a_zastup, this.a_rezim);
    		// The outputs are the base-class error members, reached through the v_ and o_
    		// properties.
    		this.SpDefineOutParams(this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err);
            this.SpExecute();
            // Runs last, and is skipped if any earlier step throws.
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Obsolete entry point that runs exactly the same sequence as Execute. AutoLog,
        /// AutoEndTrans and LogPorCislo do not change the call, so the log number still comes from
        /// a_log_por_cislo.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
        #endregion
    
    }
#endregion
    
    
}
