/*
 * Wraps one call of the stored procedure SPG_PRIPRE_ODES_04 under owner VAS with an empty package
 * name. It carries six inputs and five base-class error outputs. Inputs are set through properties
 * or a SetInParams overload. Execute then prepares the procedure, binds inputs and outputs, runs
 * it and calls CheckSpResult. On read, a null log number is filled from the session and a null com
 * mode becomes 0.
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
#region gspg_pripre_odes_04
    
    /// <summary>
    /// Input fields persist between calls, so reusing an instance resends the last values unless
    /// they are replaced.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_pripre_odes_04 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region private members
        
        /// <summary>
        /// Input parameter objects named after their properties. Only the first two get getter
        /// defaults; a_ixs_su, a_ixs_fun, a_rezim and a_vlastnik are bound as they stand.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32{ SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new Telvovio.General.GInt16{ SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_su = new Telvovio.General.GString(12){ SourceColumn = "a_ixs_su" };
        private GString m_oa_ixs_fun = new Telvovio.General.GString(12){ SourceColumn = "a_ixs_fun" };
        private GInt16 m_oa_rezim = new Telvovio.General.GInt16{ SourceColumn = "a_rezim" };
        private GInt16 m_oa_vlastnik = new Telvovio.General.GInt16{ SourceColumn = "a_vlastnik" };
        #endregion
        
        #region public .ctors
        
        public gspg_pripre_odes_04(GDatabase db) : 
                base(db)
        {
            // Owner, package and procedure name used when Execute prepares the call.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_PRIPRE_ODES_04";
        }
        
        /// <summary>
        /// Chains to the database constructor with null, so the procedure names are still assigned.
        /// </summary>
        public gspg_pripre_odes_04() : 
                this(null)
        {
        }
        #endregion
        
        #region public properties
        /// <summary>
        /// The first read of a null value copies SessionInfo.LogPorCislo into the field and keeps
        /// it. Example: if the session holds 42 at that moment, later reads return 42 even after
        /// the session changes. The setter replaces the whole field object.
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
        /// A null com mode becomes 0 on read and stays 0, which is what Execute sends if nobody set
        /// it.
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
        /// Pass-through input without a default.
        /// </summary>
        public GString a_ixs_su
        {
            get
            {
                return m_oa_ixs_su;
            }
            set
            {
                m_oa_ixs_su = value;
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
                m_oa_ixs_fun = value;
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
        
        public GInt16 a_vlastnik
        {
            get
            {
                return m_oa_vlastnik;
            }
            set
            {
                m_oa_vlastnik = value;
            }
        }
        
        /// <summary>
        /// Error outputs store nothing here. They read and write the base-class Gin members, and
        /// those objects are what SpDefineOutParams receives.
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
        /// Short overload for the four business inputs. It does not touch the log number or com
        /// mode, so their getter defaults still apply. All arguments are null-checked before any
        /// field changes, so a GArgumentNullException leaves the instance as it was.
        /// </summary>
        public void SetInParams(GString a_ixs_su, GString a_ixs_fun, GInt16 a_rezim, GInt16 a_vlastnik)
        {
            if (a_ixs_su == null)
                throw new GArgumentNullException("a_ixs_su");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_vlastnik == null)
                throw new GArgumentNullException("a_vlastnik");
    // Assigns DbValue into this instance's existing field objects, unlike the property setters,
    // which adopt the caller's object.
    this.m_oa_ixs_su.DbValue = ((GDbType)(a_ixs_su)).DbValue;
            this.m_oa_ixs_fun.DbValue = ((GDbType)(a_ixs_fun)).DbValue;
            this.m_oa_rezim.DbValue = ((GDbType)(a_rezim)).DbValue;
            this.m_oa_vlastnik.DbValue = ((GDbType)(a_vlastnik)).DbValue;
        }
        
        /// <summary>
        /// Full overload that sets the log number and com mode too. An argument whose value is null
        /// still leaves room for the getter default at Execute: a null com mode becomes 0.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_su, GString a_ixs_fun, GInt16 a_rezim, GInt16 a_vlastnik)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixs_su == null)
                throw new GArgumentNullException("a_ixs_su");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_vlastnik == null)
                throw new GArgumentNullException("a_vlastnik");
    this.m_oa_log_por_cislo.DbValue = ((GDbType)(a_log_por_cislo)).DbValue;
            this.m_oa_com_mode.DbValue = ((GDbType)(a_com_mode)).DbValue;
            this.m_oa_ixs_su.DbValue = ((GDbType)(a_ixs_su)).DbValue;
            this.m_oa_ixs_fun.DbValue = ((GDbType)(a_ixs_fun)).DbValue;
            this.m_oa_rezim.DbValue = ((GDbType)(a_rezim)).DbValue;
            this.m_oa_vlastnik.DbValue = ((GDbType)(a_vlastnik)).DbValue;
        }
        
        
        /// <summary>
        /// The order is fixed: prepare, bind inputs, bind outputs, execute, check. Reading the
        /// input properties during binding applies the defaults.
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
    		// Position in this list decides which procedure parameter each value fills, with log
    		// number and com mode first.
    		this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_su, this.a_ixs_fun, this.a_rezim, this.a_vlastnik);
    		// Binds the base-class error members through the v_ and o_ properties.
    		this.SpDefineOutParams(this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err);
            this.SpExecute();
            // Called last; an exception from any earlier step means it does not run.
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Obsolete; it runs the same path as Execute whatever AutoLog, AutoEndTrans and
        /// LogPorCislo hold, and the log number still comes from a_log_por_cislo.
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
