/*
 * Wraps one call to the stored procedure identified by owner "VAS", an empty package name and
 * procedure "SPG_KONZUP_PRE_01". A caller fills the eight input values, through the property
 * setters or one of the two SetInParams overloads, and then calls Execute. Execute prepares the
 * call, binds the inputs and five error outputs in a fixed order, runs the procedure and checks
 * the result. The log number and mode inputs are filled lazily when their getters are read, which
 * Execute does while binding, so unset values fall back to the session's number and to 0. After
 * the call, the o_ properties expose error holders kept by the base class.
 */
namespace Telvovio.Spi.Server {
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General;
    using System;
    
    
    [System.Security.SecurityCritical()]
    public class gspg_konzup_pre_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
        /// <summary>
        /// Starts with a null value; the a_log_por_cislo getter replaces that null with the
        /// session's number on first read.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// Starts with a null value; the a_com_mode getter turns a null into 0 when read.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        /// <summary>
        /// The five GString inputs share width 12 and have no default, so an input left unset is
        /// bound as whatever null value the field holds.
        /// </summary>
        private Telvovio.General.GString m_oa_ixs_zup;
        
        private Telvovio.General.GString m_oa_ixs_su_od;
        
        private Telvovio.General.GString m_oa_ixs_fun_od;
        
        private Telvovio.General.GString m_oa_ixs_spi;
        
        private Telvovio.General.GString m_oa_ixs_fun_spi;
        
        private Telvovio.General.GInt32 m_oa_uzav;
        
        /// <summary>
        /// Gives each field a SourceColumn equal to its public property name, then names the target
        /// procedure and the output columns.
        /// </summary>
        public gspg_konzup_pre_01(GDatabase db) : 
                base(db) {
            this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode = new Telvovio.General.GInt16();
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_ixs_zup = new Telvovio.General.GString(12);
            this.m_oa_ixs_zup.SourceColumn = "a_ixs_zup";
            this.m_oa_ixs_su_od = new Telvovio.General.GString(12);
            this.m_oa_ixs_su_od.SourceColumn = "a_ixs_su_od";
            this.m_oa_ixs_fun_od = new Telvovio.General.GString(12);
            this.m_oa_ixs_fun_od.SourceColumn = "a_ixs_fun_od";
            this.m_oa_ixs_spi = new Telvovio.General.GString(12);
            this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
            this.m_oa_ixs_fun_spi = new Telvovio.General.GString(12);
            this.m_oa_ixs_fun_spi.SourceColumn = "a_ixs_fun_spi";
            this.m_oa_uzav = new Telvovio.General.GInt32();
            this.m_oa_uzav.SourceColumn = "a_uzav";
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_KONZUP_PRE_01";
            // The output names go on the base-class error holders, because the o_ properties
            // return those holders rather than fields of this class.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Passes a null database to the main constructor, so any handling of the missing
        /// connection is left to the base class.
        /// </summary>
        public gspg_konzup_pre_01() : 
                this(null) {
        }
        
        public Telvovio.General.GInt32 a_log_por_cislo {
            get {
                // The read fills the field itself, so it writes as well as reads, and the session
                // value stays in the field until a setter or SetInParams replaces it.
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Copies only DbValue into the existing field instead of storing the given object,
                // so Execute always binds the instance this class owns; passing null here throws
                // NullReferenceException.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            get {
                // Example: if nothing set the mode, reading it during Execute stores 0 in the
                // field and binds 0.
                if (this.m_oa_com_mode.IsNull) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Plain pass-through with no default, unlike the two properties above.
        /// </summary>
        public Telvovio.General.GString a_ixs_zup {
            get {
                return this.m_oa_ixs_zup;
            }
            set {
                this.m_oa_ixs_zup.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_su_od {
            get {
                return this.m_oa_ixs_su_od;
            }
            set {
                this.m_oa_ixs_su_od.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_fun_od {
            get {
                return this.m_oa_ixs_fun_od;
            }
            set {
                this.m_oa_ixs_fun_od.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_spi {
            get {
                return this.m_oa_ixs_spi;
            }
            set {
                this.m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_fun_spi {
            get {
                return this.m_oa_ixs_fun_spi;
            }
            set {
                this.m_oa_ixs_fun_spi.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 a_uzav {
            get {
                return this.m_oa_uzav;
            }
            set {
                this.m_oa_uzav.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Each output property reads and writes a base-class holder, so values written by the
        /// procedure call show up here after Execute.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 o_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 o_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_err_txt {
            get {
                return this.GinTxtErr;
            }
            set {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Leaves the log number and mode untouched, so they keep earlier values or take the
        /// session number and 0 when Execute reads them.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixs_zup, Telvovio.General.GString a_ixs_su_od, Telvovio.General.GString a_ixs_fun_od, Telvovio.General.GString a_ixs_spi, Telvovio.General.GString a_ixs_fun_spi, Telvovio.General.GInt32 a_uzav) {
            // All six null checks run before any copy, so a GArgumentNullException leaves every
            // field exactly as it was.
            if ((a_ixs_zup == null)) {
                throw new GArgumentNullException("a_ixs_zup");
            }
            if ((a_ixs_su_od == null)) {
                throw new GArgumentNullException("a_ixs_su_od");
            }
            if ((a_ixs_fun_od == null)) {
                throw new GArgumentNullException("a_ixs_fun_od");
            }
            if ((a_ixs_spi == null)) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if ((a_ixs_fun_spi == null)) {
                throw new GArgumentNullException("a_ixs_fun_spi");
            }
            if ((a_uzav == null)) {
                throw new GArgumentNullException("a_uzav");
            }
            this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            this.m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
            this.m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
            this.m_oa_uzav.DbValue = a_uzav.DbValue;
        }
        
        /// <summary>
        /// Sets all eight inputs, including the log number and mode, so neither default applies
        /// unless the given value is itself null inside.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_zup, Telvovio.General.GString a_ixs_su_od, Telvovio.General.GString a_ixs_fun_od, Telvovio.General.GString a_ixs_spi, Telvovio.General.GString a_ixs_fun_spi, Telvovio.General.GInt32 a_uzav) {
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_ixs_zup == null)) {
                throw new GArgumentNullException("a_ixs_zup");
            }
            if ((a_ixs_su_od == null)) {
                throw new GArgumentNullException("a_ixs_su_od");
            }
            if ((a_ixs_fun_od == null)) {
                throw new GArgumentNullException("a_ixs_fun_od");
            }
            if ((a_ixs_spi == null)) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if ((a_ixs_fun_spi == null)) {
                throw new GArgumentNullException("a_ixs_fun_spi");
            }
            if ((a_uzav == null)) {
                throw new GArgumentNullException("a_uzav");
            }
            // Copying a non-null log number here stops the getter from pulling the session number
            // later.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            this.m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
            this.m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
            this.m_oa_uzav.DbValue = a_uzav.DbValue;
        }
        
        /// <summary>
        /// Call one of the SetInParams overloads or the setters first; Execute reads the current
        /// field values and does not validate them.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // The array order fixes the parameter order for the procedure, so adding or moving an
            // input means changing this list to match. Reading a_log_por_cislo and a_com_mode here
            // is what triggers their defaults.
            this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs_zup,
                        this.a_ixs_su_od,
                        this.a_ixs_fun_od,
                        this.a_ixs_spi,
                        this.a_ixs_fun_spi,
                        this.a_uzav});
            // Output order is fixed the same way; the five holders are shared with the o_
            // properties.
            this.SpDefineOutParams(new IGDbType[] {
                        this.o_err_code,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_err_txt,
                        this.o_lok_err});
            this.SpExecute();
            // Runs only after the call has executed, so it sees the outputs that this call
            // produced.
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Ignores all three arguments and only calls Execute, so logging and transaction flags
        /// passed here have no effect.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
}
