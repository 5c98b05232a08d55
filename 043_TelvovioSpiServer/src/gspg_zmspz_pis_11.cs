/*
 * Wraps a single call to the database routine SPG_ZMSPZ_PIS_11 owned by VAS. Inputs are set
 * through the properties or SetInParams, and Execute then prepares the call, binds four inputs and
 * five outputs, runs it and calls CheckSpResult. Each output property reads and writes an error
 * holder inherited from GSpgLogicGinBase, so the values are shared with the base. The inputs are
 * kept in private wrappers tagged with the matching parameter names.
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
    /// <p>Name: gspg_zmspz_pis_11</p>
    /// <p>File: Telvovio.Spi.Server/gspg_zmspz_pis_11.cs</p>
    /// <p>Class generator object for executing oracle store function VAS.SPG_ZMSPZ_PIS_11.</p>
    /// </summary>
    [SecurityCritical()]
    public class gspg_zmspz_pis_11 : GSpgLogicGinBase, GSPGenerator470
    {
        
        /// <summary>
        /// Stays null until set; on the first read the a_log_por_cislo getter fills it from the
        /// session and keeps that value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// Stays null until set; the a_com_mode getter turns a null into 0.
        /// </summary>
        private GInt16 m_oa_com_mode;
        
        private GString m_oa_spis_pl;
        
        private GString m_oa_spis_znak;
        
        /// <summary>
        /// Creates the four input wrappers and tags the base class error holders through the output
        /// properties.
        /// </summary>
        public gspg_zmspz_pis_11(GDatabase db) : 
                base(db)
        {
            this.m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
            this.m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
            this.m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
            this.m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
            // Owner and routine name used for the call in Execute; the package name is empty.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_ZMSPZ_PIS_11";
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_zmspz_pis_11() : 
                this(null)
        {
        }
        
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The default is stored, not just returned. A session value of 9 read once stays 9
                // here until a setter or the four-argument SetInParams overwrites it.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set
            {
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public GInt16 a_com_mode
        {
            get
            {
                // An unset mode is written as 0 and returned, so Execute binds 0 when the caller
                // never chose a mode.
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
        
        public GString a_spis_pl
        {
            get
            {
                return this.m_oa_spis_pl;
            }
            // Only DbValue is copied, so the wrapper object and its SourceColumn tag stay the
            // same.
            set
            {
                this.m_oa_spis_pl.DbValue = value.DbValue;
            }
        }
        
        public GString a_spis_znak
        {
            get
            {
                return this.m_oa_spis_znak;
            }
            set
            {
                this.m_oa_spis_znak.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Goes straight to the inherited GinErrCode; the following error properties do the same
        /// with their own base holders.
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
        /// Sets only the two data inputs and leaves the log number and mode to their existing
        /// values or getter defaults.
        /// </summary>
        public void SetInParams(GString a_spis_pl, GString a_spis_znak)
        {
            // Both arguments are checked before either is copied, so a null argument throws
            // GArgumentNullException with no field changed.
            if ((a_spis_pl == null))
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            if ((a_spis_znak == null))
            {
                throw new GArgumentNullException("a_spis_znak");
            }
            this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
        }
        
        /// <summary>
        /// The four-argument form also fixes the log number and mode, so the session and zero
        /// defaults are not used.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_spis_pl, GString a_spis_znak)
        {
            if ((a_log_por_cislo == null))
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null))
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_spis_pl == null))
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            if ((a_spis_znak == null))
            {
                throw new GArgumentNullException("a_spis_znak");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
        }
        
        /// <summary>
        /// Every call repeats preparation and binding. Inputs persist between calls, so calling
        /// again without new values resends them.
        /// </summary>
        public void Execute()
        {
            SpPrepare(
                    this.OwnerName, 
                    this.PackageName, 
                    this.ProcedureName);
            // Reading through the getters here is what applies the log number and mode defaults.
            SpDefineInParams(
                    this.a_log_por_cislo,
                    this.a_com_mode,
                    this.a_spis_pl,
                    this.a_spis_znak);
            SpDefineOutParams(
                    this.v_err_code,
                    this.v_sql_err,
                    this.v_isam_err,
                    this.v_err_txt,
                    this.o_lok_err);
            // Executes once both parameter lists are defined; CheckSpResult follows.
            SpExecute();
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Marked obsolete. The arguments are ignored and the call does exactly what Execute does.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
