/*
 * Wraps a single call to the database routine SPG_ZMSKZ_ZUP_01 owned by VAS. Callers fill the
 * inputs through the properties or through one of the SetInParams overloads, then call Execute.
 * Execute prepares the call, binds six inputs and six outputs in a fixed order, runs it and then
 * calls CheckSpResult. Each input lives in a private wrapper whose SourceColumn is the parameter
 * name. Five of the outputs are views over error holders inherited from GSpgLogicGinBase, so the
 * base class shares their values. The sixth output, v_new_dat_zmena, is held in this class.
 */
namespace Telvovio.Spi.Server
{
    using System;
    using System.Security;
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationServer;
    
    
    /// <summary>
    /// <p>Name: gspg_zmskz_zup_01</p>
    /// <p>File: Telvovio.Spi.Server/gspg_zmskz_zup_01.cs</p>
    /// <p>Class generator object for executing oracle store function VAS.SPG_ZMSKZ_ZUP_01.</p>
    /// </summary>
    [SecurityCritical()]
    public class gspg_zmskz_zup_01 : GSpgLogicGinBase, GSPGenerator470
    {
        
        /// <summary>
        /// Stays null until something sets it; the a_log_por_cislo getter fills it from the session
        /// on the first read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// Stays null until something sets it; reading a_com_mode turns a null here into 0.
        /// </summary>
        private GInt16 m_oa_com_mode;
        
        private GString m_oa_ixs_zup;
        
        private GString m_oa_ixs_spi;
        
        private GString m_oa_skar_znak;
        
        private GDateTime m_oa_dat_zmena;
        
        /// <summary>
        /// Output slot that Execute passes to SpDefineOutParams; callers read it through
        /// v_new_dat_zmena after the call.
        /// </summary>
        private GDateTime m_ov_new_dat_zmena;
        
        /// <summary>
        /// Creates each input wrapper and tags it with the parameter name it binds to. The error
        /// outputs are not created here: their tags are set on the holders the base class already
        /// owns, through the v_* and o_lok_err properties.
        /// </summary>
        public gspg_zmskz_zup_01(GDatabase db) : 
                base(db)
        {
            this.m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
            this.m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
            this.m_oa_ixs_zup = new GString(12) { SourceColumn = "a_ixs_zup" };
            this.m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
            this.m_oa_skar_znak = new GString(1) { SourceColumn = "a_skar_znak" };
            this.m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
            this.m_ov_new_dat_zmena = new GDateTime() { SourceColumn = "v_new_dat_zmena" };
            // Owner and routine name of the call that Execute prepares; the package name is left
            // empty.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_ZMSKZ_ZUP_01";
            // These properties return the inherited GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr
            // and GinLokErr objects, so each assignment tags the base's own holder.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_zmskz_zup_01() : 
                this(null)
        {
        }
        
        public GInt32 a_log_por_cislo
        {
            get
            {
                // Lazy default: when nothing has been set, the session's LogPorCislo is copied in
                // and kept. For example, with a session value of 42 the first read stores 42.
                // Later reads still return 42 even if the session value changes, until a setter or
                // the six-argument SetInParams overwrites it.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set
            {
                // Copies only DbValue into the existing wrapper, so its SourceColumn tag and the
                // object the getter hands out stay the same.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 on the first read and stays 0. Execute reads through this
                // getter, so an unset mode is sent as 0.
                if (this.m_oa_com_mode.IsNull)
                {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set
            {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_zup
        {
            get
            {
                return this.m_oa_ixs_zup;
            }
            set
            {
                this.m_oa_ixs_zup.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_spi
        {
            get
            {
                return this.m_oa_ixs_spi;
            }
            set
            {
                this.m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }
        
        public GString a_skar_znak
        {
            get
            {
                return this.m_oa_skar_znak;
            }
            set
            {
                this.m_oa_skar_znak.DbValue = value.DbValue;
            }
        }
        
        public GDateTime a_dat_zmena
        {
            get
            {
                return this.m_oa_dat_zmena;
            }
            set
            {
                this.m_oa_dat_zmena.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Reads and writes go straight to the inherited GinErrCode. The next three properties and
        /// o_lok_err follow the same pattern for their own base holders.
        /// </summary>
        public GInt32 v_err_code
        {
            get
            {
                return this.GinErrCode;
            }
            set
            {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public GInt32 v_sql_err
        {
            get
            {
                return this.GinSqlErr;
            }
            set
            {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public GInt32 v_isam_err
        {
            get
            {
                return this.GinIsamErr;
            }
            set
            {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        public GString v_err_txt
        {
            get
            {
                return this.GinTxtErr;
            }
            set
            {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }
        
        public GString o_lok_err
        {
            get
            {
                return this.GinLokErr;
            }
            set
            {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// This is the only output not backed by the base class; its value is meaningful only after
        /// Execute has run.
        /// </summary>
        public GDateTime v_new_dat_zmena
        {
            get
            {
                return this.m_ov_new_dat_zmena;
            }
            set
            {
                this.m_ov_new_dat_zmena.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Sets the four data inputs and leaves a_log_por_cislo and a_com_mode untouched, so their
        /// session and zero defaults still apply if nothing else set them.
        /// </summary>
        public void SetInParams(GString a_ixs_zup, GString a_ixs_spi, GString a_skar_znak, GDateTime a_dat_zmena)
        {
            // All four arguments are checked before any is copied, so a null argument throws
            // GArgumentNullException with no field changed.
            if ((a_ixs_zup == null))
            {
                throw new GArgumentNullException("a_ixs_zup");
            }
            if ((a_ixs_spi == null))
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if ((a_skar_znak == null))
            {
                throw new GArgumentNullException("a_skar_znak");
            }
            if ((a_dat_zmena == null))
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }
        
        /// <summary>
        /// Works like the four-argument form but also overrides the two leading values. Nothing is
        /// copied until all six arguments pass their null checks.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GString a_skar_znak, GDateTime a_dat_zmena)
        {
            if ((a_log_por_cislo == null))
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null))
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_ixs_zup == null))
            {
                throw new GArgumentNullException("a_ixs_zup");
            }
            if ((a_ixs_spi == null))
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if ((a_skar_znak == null))
            {
                throw new GArgumentNullException("a_skar_znak");
            }
            if ((a_dat_zmena == null))
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }
        
        /// <summary>
        /// Each call repeats the whole sequence of prepare, bind, run and check. Inputs stay in the
        /// fields between calls, so a second Execute without new values sends the same inputs
        /// again.
        /// </summary>
        public void Execute()
        {
            SpPrepare(
                    this.OwnerName, 
                    this.PackageName, 
                    this.ProcedureName);
            // Inputs are read through the properties rather than the fields, which is what applies
            // the session and zero defaults at call time.
            SpDefineInParams(
                    this.a_log_por_cislo,
                    this.a_com_mode,
                    this.a_ixs_zup,
                    this.a_ixs_spi,
                    this.a_skar_znak,
                    this.a_dat_zmena);
            // The same holder objects the properties expose are handed over here, so the outputs
            // are read back through those properties after the call.
            SpDefineOutParams(
                    this.v_err_code,
                    this.v_sql_err,
                    this.v_isam_err,
                    this.v_err_txt,
                    this.o_lok_err,
                    this.v_new_dat_zmena);
            SpExecute();
            // Comes last, after the routine has run with both parameter lists defined.
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Marked obsolete. AutoLog, AutoEndTrans and LogPorCislo are ignored, so this behaves
        /// exactly like Execute, and the log number still comes from a_log_por_cislo.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
