/*
 * Wraps one database stored procedure call so that server code can set its arguments as typed
 * values, run it and read back its outputs. Each argument lives in a private field bound by
 * SourceColumn to a procedure parameter. Public properties and the two SetInParams overloads write
 * into those fields, and Execute binds them in a fixed order before running the procedure. The
 * five error outputs use the base class's shared Gin error objects rather than fields of their
 * own. Callers set the inputs, call Execute, and then read the output properties.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Support.Database;
    
    /// <summary>
    /// Holds the owner, procedure name and every argument of SPG_KONSPI_ALL_04, and turns them into
    /// one prepare-bind-execute-check sequence on the base class.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_konspi_all_04 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Atributy
        
        /// <summary>
        /// Has no value until a caller sets it; the a_log_por_cislo getter then fills it from the
        /// session when it is read.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        
        /// <summary>
        /// Starts with no value; the getter replaces that with 0 on first read, so the procedure
        /// never receives a null here through Execute.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        
        private Telvovio.General.GString m_oa_ixs_spi = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_spi" };
        
        private Telvovio.General.GInt16 m_oa_rezim = new Telvovio.General.GInt16() { SourceColumn = "a_rezim" };
        
        private Telvovio.General.GInt16 m_oa_mod = new Telvovio.General.GInt16() { SourceColumn = "a_mod" };
        
        private Telvovio.General.GInt16 m_oa_filtr = new Telvovio.General.GInt16() { SourceColumn = "a_filtr" };
        
        private Telvovio.General.GInt16 m_oa_rok_skar = new Telvovio.General.GInt16() { SourceColumn = "a_rok_skar" };
        
        private Telvovio.General.GString m_oa_spis_pl = new Telvovio.General.GString(5) { SourceColumn = "a_spis_pl" };
        
        private Telvovio.General.GString m_oa_spis_znak = new Telvovio.General.GString(50) { SourceColumn = "a_spis_znak" };
        
        private Telvovio.General.GString m_oa_skar_znak = new Telvovio.General.GString(50) { SourceColumn = "a_skar_znak" };
        
        private Telvovio.General.GInt16 m_oa_typ_ag = new Telvovio.General.GInt16() { SourceColumn = "a_typ_ag" };
        
        /// <summary>
        /// The only output that is not one of the base class's error values. Execute binds this
        /// field directly as the last out parameter.
        /// </summary>
        private Telvovio.General.GInt32 m_oo_out_pocet_chyb = new Telvovio.General.GInt32() { SourceColumn = "o_out_pocet_chyb" };
        #endregion
        
        #region Konstruktory
        /// <summary>
        /// Stores the fixed owner and procedure name that Execute passes to SpPrepare.
        /// </summary>
        public gspg_konspi_all_04(Telvovio.Support.Database.GDatabase db) : 
                base(db)
        {
            // The package name is left empty because the procedure is called directly under the
            // owner rather than through a package.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_KONSPI_ALL_04";
            // These properties return the base class's own error objects, so these lines give the
            // SourceColumn names to those shared objects, not to copies.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Passes null as the database to the other constructor.
        /// </summary>
        public gspg_konspi_all_04() : 
                this(null)
        {
        }
        #endregion
        
        #region VSTUPNI A VYSTUPNI PARAMETRY
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // The session value is read only while the field is null. Once set, whether by the
                // caller or by this default, the field keeps that value for later reads and calls.
                if (true == this.m_oa_log_por_cislo.IsNull)
                {
                    // Assigns DbValue, not the object, so the field keeps its SourceColumn
                    // binding.
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set
            {
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                if (true == this.m_oa_com_mode.IsNull)
                {
                    // A caller that never sets a_com_mode therefore sends 0.
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set
            {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Unlike the two defaulted inputs, this and the properties below return the field
        /// unchanged. A value the caller never sets reaches the procedure as whatever the field
        /// held from construction.
        /// </summary>
        public Telvovio.General.GString a_ixs_spi
        {
            get
            {
                return this.m_oa_ixs_spi;
            }
            set
            {
                // Copies only DbValue into the existing field, so the SourceColumn set in the
                // field initializer survives any assignment.
                this.m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_rezim
        {
            get
            {
                return this.m_oa_rezim;
            }
            set
            {
                this.m_oa_rezim.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_mod
        {
            get
            {
                return this.m_oa_mod;
            }
            set
            {
                this.m_oa_mod.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_filtr
        {
            get
            {
                return this.m_oa_filtr;
            }
            set
            {
                this.m_oa_filtr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_rok_skar
        {
            get
            {
                return this.m_oa_rok_skar;
            }
            set
            {
                this.m_oa_rok_skar.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_spis_pl
        {
            get
            {
                return this.m_oa_spis_pl;
            }
            set
            {
                this.m_oa_spis_pl.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_spis_znak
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
        
        public Telvovio.General.GString a_skar_znak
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
        
        public Telvovio.General.GInt16 a_typ_ag
        {
            get
            {
                return this.m_oa_typ_ag;
            }
            set
            {
                this.m_oa_typ_ag.DbValue = value.DbValue;
            }
        }
        
        #region Zedeny odkazdu
        /// <summary>
        /// The error outputs read and write the base class's Gin error objects, so any other
        /// base-class code that touches those objects sees the same values.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code
        {
            get
            {
                return base.GinErrCode;
            }
            set
            {
                base.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 o_sql_err
        {
            get
            {
                return base.GinSqlErr;
            }
            set
            {
                base.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 o_isam_err
        {
            get
            {
                return base.GinIsamErr;
            }
            set
            {
                base.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_err_txt
        {
            get
            {
                return base.GinTxtErr;
            }
            set
            {
                base.GinTxtErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_lok_err
        {
            get
            {
                return base.GinLokErr;
            }
            set
            {
                base.GinLokErr.DbValue = value.DbValue;
            }
        }
        #endregion
        
        /// <summary>
        /// Filled by the procedure as its last out parameter, after the five error values.
        /// </summary>
        public Telvovio.General.GInt32 o_out_pocet_chyb
        {
            get
            {
                return this.m_oo_out_pocet_chyb;
            }
            set
            {
                this.m_oo_out_pocet_chyb.DbValue = value.DbValue;
            }
        }
        #endregion
        
        #region FUNKCE PRO NASTAVENI VSTUPNICH PARAMETRU
        /// <summary>
        /// Sets the nine business inputs but leaves a_log_por_cislo and a_com_mode alone. If those
        /// were never set, Execute falls back to the session number and 0.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixs_spi, Telvovio.General.GInt16 a_rezim, Telvovio.General.GInt16 a_mod, Telvovio.General.GInt16 a_filtr, Telvovio.General.GInt16 a_rok_skar, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_spis_znak, Telvovio.General.GString a_skar_znak, Telvovio.General.GInt16 a_typ_ag)
        {
            // Every argument is checked before any field is written. A null in any position
            // therefore throws GArgumentNullException and leaves all fields as they were, rather
            // than half updated.
            if (a_ixs_spi == null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_mod == null)
            {
                throw new GArgumentNullException("a_mod");
            }
            if (a_filtr == null)
            {
                throw new GArgumentNullException("a_filtr");
            }
            if (a_rok_skar == null)
            {
                throw new GArgumentNullException("a_rok_skar");
            }
            if (a_spis_pl == null)
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            if (a_spis_znak == null)
            {
                throw new GArgumentNullException("a_spis_znak");
            }
            if (a_skar_znak == null)
            {
                throw new GArgumentNullException("a_skar_znak");
            }
            if (a_typ_ag == null)
            {
                throw new GArgumentNullException("a_typ_ag");
            }
            // Values are copied field by field, so later changes to the caller's objects do not
            // affect this call.
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_filtr.DbValue = a_filtr.DbValue;
            m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        }
        
        /// <summary>
        /// The full overload also sets the two inputs that otherwise take defaults. With it the
        /// caller can override the session number and a_com_mode for this call.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_spi, Telvovio.General.GInt16 a_rezim, Telvovio.General.GInt16 a_mod, Telvovio.General.GInt16 a_filtr, Telvovio.General.GInt16 a_rok_skar, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_spis_znak, Telvovio.General.GString a_skar_znak, Telvovio.General.GInt16 a_typ_ag)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_spi == null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_mod == null)
            {
                throw new GArgumentNullException("a_mod");
            }
            if (a_filtr == null)
            {
                throw new GArgumentNullException("a_filtr");
            }
            if (a_rok_skar == null)
            {
                throw new GArgumentNullException("a_rok_skar");
            }
            if (a_spis_pl == null)
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            if (a_spis_znak == null)
            {
                throw new GArgumentNullException("a_spis_znak");
            }
            if (a_skar_znak == null)
            {
                throw new GArgumentNullException("a_skar_znak");
            }
            if (a_typ_ag == null)
            {
                throw new GArgumentNullException("a_typ_ag");
            }
            // Once these two fields are non-null, their getters no longer apply the session or
            // zero defaults.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_filtr.DbValue = a_filtr.DbValue;
            m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        }
        #endregion
        
        #region Spusteni procedury
        /// <summary>
        /// Runs the whole call in one pass. Inputs must be set beforehand through SetInParams or
        /// the properties, and outputs are meaningful only after this returns.
        /// </summary>
        public void Execute()
        {
            // Spusteni procedury
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Inputs are passed through the properties, not the fields, so the a_log_por_cislo and
            // a_com_mode defaults are applied at this point. The order of arguments here is the
            // binding order for the procedure.
            this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_spi, this.a_rezim, this.a_mod, this.a_filtr, this.a_rok_skar, this.a_spis_pl, this.a_spis_znak, this.a_skar_znak, this.a_typ_ag);
            // The five error objects come first and the count output last; reordering this list
            // would change which output lands in which property.
            this.SpDefineOutParams(this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.m_oo_out_pocet_chyb);
            // Runs only after SpPrepare and both define calls, because those set up the procedure
            // and its parameters.
            this.SpExecute();
            // Checks the outcome, which is reported through the error objects bound above.
            this.CheckSpResult();
        }
        #endregion
        
        #region Zpetna kompatibilita
        /// <summary>
        /// Spusteni procedury
        /// </summary>
        /// <param name="AutoLog">Bude automaticky LOGovano ?</param>
        /// <param name="AutoEndTrans">Bude v SP ukončěna/zrušena (commit/rollback) transakce ?</param>
        /// <param name="LogPorCislo">Cislo pri spojeni s WFL</param>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored; this simply runs Execute with whatever inputs are
            // already set.
            this.Execute();
        }
        #endregion
    }
}
