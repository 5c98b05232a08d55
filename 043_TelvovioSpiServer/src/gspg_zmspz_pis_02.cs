/*
 * Wraps a single call to the database routine SPG_ZMSPZ_PIS_02 owned by VAS. Callers set the
 * inputs through the properties or through SetInParams, then call Execute. Execute prepares the
 * call, binds five inputs and five outputs, runs it and calls CheckSpResult. All five outputs are
 * views over error holders inherited from GSpgLogicGinBase, so this class keeps no output state of
 * its own. Only the inputs live in private wrappers tagged with their parameter names.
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
    /// <p>Name: gspg_zmspz_pis_02</p>
    /// <p>File: Telvovio.Spi.Server/gspg_zmspz_pis_02.cs</p>
    /// <p>Class generator object for executing oracle store function VAS.SPG_ZMSPZ_PIS_02.</p>
    /// </summary>
    [SecurityCritical()]
    public class gspg_zmspz_pis_02 : GSpgLogicGinBase, GSPGenerator470
    {
        
        /// <summary>
        /// Stays null until set; the a_log_por_cislo getter copies the session's LogPorCislo into
        /// it on the first read and keeps that value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// Stays null until set; the a_com_mode getter replaces a null with 0.
        /// </summary>
        private GInt16 m_oa_com_mode;
        
        private GString m_oa_spis_pl;
        
        private GString m_oa_spis_znak;
        
        /// <summary>
        /// Unlike the mode, this input has no default, so a value that was never set stays null
        /// when Execute binds it.
        /// </summary>
        private GInt16 m_oa_vnorene;
        
        /// <summary>
        /// Builds the three data wrappers and the two defaulted ones, then names the inherited
        /// error holders through their properties.
        /// </summary>
        public gspg_zmspz_pis_02(GDatabase db) : 
                base(db)
        {
            this.m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
            this.m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
            this.m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
            this.m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
            this.m_oa_vnorene = new GInt16() { SourceColumn = "a_vnorene" };
            // Owner and routine name for the call made in Execute; the package name is left empty.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_ZMSPZ_PIS_02";
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_zmspz_pis_02() : 
                this(null)
        {
        }
        
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A value fetched from the session is written into the field and kept. If the
                // session value is 5 at the first read, later reads keep returning 5 until a
                // setter or the five-argument SetInParams replaces it.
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
                // Execute reads the mode through this getter, so a mode that was never set goes
                // out as 0 and the field holds 0 from then on.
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
            // Setters copy DbValue into the existing wrapper instead of swapping the object, which
            // keeps the SourceColumn tag in place.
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
        
        public GInt16 a_vnorene
        {
            get
            {
                return this.m_oa_vnorene;
            }
            set
            {
                this.m_oa_vnorene.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Backed by the inherited GinErrCode; v_sql_err, v_isam_err, v_err_txt and o_lok_err below
        /// map to their base holders in the same way.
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
        /// Sets only the three data inputs; the log number and mode keep whatever they held, or
        /// fall back to their getter defaults.
        /// </summary>
        public void SetInParams(GString a_spis_pl, GString a_spis_znak, GInt16 a_vnorene)
        {
            // Every argument is checked before anything is copied, so a null argument throws
            // GArgumentNullException and leaves the fields as they were.
            if ((a_spis_pl == null))
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            if ((a_spis_znak == null))
            {
                throw new GArgumentNullException("a_spis_znak");
            }
            if ((a_vnorene == null))
            {
                throw new GArgumentNullException("a_vnorene");
            }
            this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            this.m_oa_vnorene.DbValue = a_vnorene.DbValue;
        }
        
        /// <summary>
        /// Also sets the log number and mode, overriding the session and zero defaults for the next
        /// Execute.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_spis_pl, GString a_spis_znak, GInt16 a_vnorene)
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
            if ((a_vnorene == null))
            {
                throw new GArgumentNullException("a_vnorene");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            this.m_oa_vnorene.DbValue = a_vnorene.DbValue;
        }
        
        /// <summary>
        /// Runs the full prepare, bind, run and check sequence on every call. Fields are not reset
        /// afterwards, so repeated calls reuse the last inputs.
        /// </summary>
        public void Execute()
        {
            SpPrepare(
                    this.OwnerName, 
                    this.PackageName, 
                    this.ProcedureName);
            // Inputs are passed through their getters, so defaults are applied at this point
            // rather than when the object is built.
            SpDefineInParams(
                    this.a_log_por_cislo,
                    this.a_com_mode,
                    this.a_spis_pl,
                    this.a_spis_znak,
                    this.a_vnorene);
            // Error outputs go to the base class holders, which this class reads back through its
            // v_* and o_lok_err properties.
            SpDefineOutParams(
                    this.v_err_code,
                    this.v_sql_err,
                    this.v_isam_err,
                    this.v_err_txt,
                    this.o_lok_err);
            // Runs only after both parameter lists are defined; CheckSpResult then follows.
            SpExecute();
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Marked obsolete. All three arguments are ignored and the call is identical to Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
