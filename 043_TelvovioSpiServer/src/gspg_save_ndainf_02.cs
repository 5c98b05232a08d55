/*
 * Wraps one call to the database procedure spg_save_ndainf_02 with owner name vas. It takes nine
 * inputs, the last of which is a_dat_arch_ext, and returns eight outputs. Each value is a typed G
 * object tagged with its parameter name through SourceColumn and created once in the constructor.
 * Callers set inputs through the properties or a SetInParams overload, then call Execute for a
 * stepwise prepare, bind, run and check, or DbExecute for a single base-class call taking an error
 * location code. The log number and com mode fill in defaults when read while null, and five error
 * outputs live in inherited objects.
 */
namespace Telvovio.Spi.Server {
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    
    
    [SecurityCriticalAttribute()]
    public class gspg_save_ndainf_02 : GSpgLogicGinBase, GSPGenerator470 {
        
        /// <summary>
        /// The constructor leaves this null so that the a_log_por_cislo getter can fill it from the
        /// session when it is first read.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// Stays null until first read, when the a_com_mode getter writes 0 into it.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        private Telvovio.General.GString m_oa_ixs;
        
        private Telvovio.General.GString m_oa_ixs_spi_akt;
        
        private Telvovio.General.GDateTime m_oa_dat_zmena;
        
        private Telvovio.General.GString m_oa_id_nda;
        
        private Telvovio.General.GInt16 m_oa_rezim;
        
        private Telvovio.General.GString m_oa_ixb_nda_4;
        
        /// <summary>
        /// The ninth and last input. It has no default and is placed at the end of both input
        /// arrays.
        /// </summary>
        private Telvovio.General.GDateTime m_oa_dat_arch_ext;
        
        /// <summary>
        /// Output holders are passed after the five inherited error values in the output array, so
        /// callers read results through the matching properties.
        /// </summary>
        private Telvovio.General.GInt16 m_oo_ok;
        
        private Telvovio.General.GString m_oo_out_text;
        
        private Telvovio.General.GDateTime m_oo_out_dat_zmena;
        
        public gspg_save_ndainf_02(GDatabase db) : 
                base(db) {
            // Builds all twelve local parameter objects in input-then-output order and tags each
            // with its column. The procedure identity is set afterwards, and the inherited error
            // values are tagged last. The flag's column is spelled o_OK while its property is
            // o_ok.
            GInt32 o1 = new GInt32();
            o1.SourceColumn = "a_log_por_cislo";
            this.m_oa_log_por_cislo = o1;
            GInt16 o2 = new GInt16();
            o2.SourceColumn = "a_com_mode";
            this.m_oa_com_mode = o2;
            GString o3 = new GString(12);
            o3.SourceColumn = "a_ixs";
            this.m_oa_ixs = o3;
            GString o4 = new GString(12);
            o4.SourceColumn = "a_ixs_spi_akt";
            this.m_oa_ixs_spi_akt = o4;
            GDateTime o5 = new GDateTime();
            o5.SourceColumn = "a_dat_zmena";
            this.m_oa_dat_zmena = o5;
            GString o6 = new GString(50);
            o6.SourceColumn = "a_id_nda";
            this.m_oa_id_nda = o6;
            GInt16 o7 = new GInt16();
            o7.SourceColumn = "a_rezim";
            this.m_oa_rezim = o7;
            GString o8 = new GString(12);
            o8.SourceColumn = "a_ixb_nda_4";
            this.m_oa_ixb_nda_4 = o8;
            GDateTime o9 = new GDateTime();
            o9.SourceColumn = "a_dat_arch_ext";
            this.m_oa_dat_arch_ext = o9;
            GInt16 o10 = new GInt16();
            o10.SourceColumn = "o_OK";
            this.m_oo_ok = o10;
            GString o11 = new GString(254);
            o11.SourceColumn = "o_out_text";
            this.m_oo_out_text = o11;
            GDateTime o12 = new GDateTime();
            o12.SourceColumn = "o_out_dat_zmena";
            this.m_oo_out_dat_zmena = o12;
            // Procedure identity held in inherited fields; the procedure name equals the class
            // name without its leading g.
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = "spg_save_ndainf_02";
            // The error outputs belong to the base class, so only their column tags are assigned
            // here.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains to the main constructor with a null database, so the parameter setup is identical
        /// either way.
        /// </summary>
        public gspg_save_ndainf_02() : 
                this(null) {
        }
        
        /// <summary>
        /// A null field is filled from the session's LogPorCislo on read. Execute and DbExecute
        /// read it while building their arrays, so an unset log number takes the session value
        /// current at the call. Once filled, later session changes are not seen.
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo {
            get {
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Copies DbValue into the existing object and keeps its SourceColumn. A null
                // argument throws a NullReferenceException.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Returns 0 and stores it when nothing was set, so the field is no longer null after the
        /// first read.
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode {
            get {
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
        /// The inputs from here on have no getter default. A value never set is passed to the call
        /// as it stands, null included.
        /// </summary>
        public Telvovio.General.GString a_ixs {
            get {
                return this.m_oa_ixs;
            }
            set {
                this.m_oa_ixs.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_spi_akt {
            get {
                return this.m_oa_ixs_spi_akt;
            }
            set {
                this.m_oa_ixs_spi_akt.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GDateTime a_dat_zmena {
            get {
                return this.m_oa_dat_zmena;
            }
            set {
                this.m_oa_dat_zmena.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_id_nda {
            get {
                return this.m_oa_id_nda;
            }
            set {
                this.m_oa_id_nda.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_rezim {
            get {
                return this.m_oa_rezim;
            }
            set {
                this.m_oa_rezim.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixb_nda_4 {
            get {
                return this.m_oa_ixb_nda_4;
            }
            set {
                this.m_oa_ixb_nda_4.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Settable alone through this property or through either SetInParams overload, both of
        /// which require it.
        /// </summary>
        public Telvovio.General.GDateTime a_dat_arch_ext {
            get {
                return this.m_oa_dat_arch_ext;
            }
            set {
                this.m_oa_dat_arch_ext.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// These read and write the inherited Gin objects, so these properties and the base class
        /// work on the same instances.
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
        /// o_ok, o_out_text and o_out_dat_zmena are the only outputs stored in this class.
        /// </summary>
        public Telvovio.General.GInt16 o_ok {
            get {
                return this.m_oo_ok;
            }
            set {
                this.m_oo_ok.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_out_text {
            get {
                return this.m_oo_out_text;
            }
            set {
                this.m_oo_out_text.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GDateTime o_out_dat_zmena {
            get {
                return this.m_oo_out_dat_zmena;
            }
            set {
                this.m_oo_out_dat_zmena.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Sets the seven business inputs, including a_dat_arch_ext, and leaves the log number and
        /// com mode alone. Those keep earlier values or fall back to their getter defaults. All
        /// seven arguments are null-checked before any write, so one null argument throws
        /// GArgumentNullException and leaves every field as it was.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixs, Telvovio.General.GString a_ixs_spi_akt, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_id_nda, Telvovio.General.GInt16 a_rezim, Telvovio.General.GString a_ixb_nda_4, Telvovio.General.GDateTime a_dat_arch_ext) {
            if ((a_ixs == null)) {
                throw new GArgumentNullException("a_ixs");
            }
            if ((a_ixs_spi_akt == null)) {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if ((a_dat_zmena == null)) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if ((a_id_nda == null)) {
                throw new GArgumentNullException("a_id_nda");
            }
            if ((a_rezim == null)) {
                throw new GArgumentNullException("a_rezim");
            }
            if ((a_ixb_nda_4 == null)) {
                throw new GArgumentNullException("a_ixb_nda_4");
            }
            if ((a_dat_arch_ext == null)) {
                throw new GArgumentNullException("a_dat_arch_ext");
            }
            this.m_oa_ixs.DbValue = a_ixs.DbValue;
            this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_id_nda.DbValue = a_id_nda.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
            this.m_oa_dat_arch_ext.DbValue = a_dat_arch_ext.DbValue;
        }
        
        /// <summary>
        /// Full overload with all nine inputs and the same check-everything-first rule. Supplying
        /// the log number and com mode bypasses both getter defaults.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs, Telvovio.General.GString a_ixs_spi_akt, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_id_nda, Telvovio.General.GInt16 a_rezim, Telvovio.General.GString a_ixb_nda_4, Telvovio.General.GDateTime a_dat_arch_ext) {
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_ixs == null)) {
                throw new GArgumentNullException("a_ixs");
            }
            if ((a_ixs_spi_akt == null)) {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if ((a_dat_zmena == null)) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if ((a_id_nda == null)) {
                throw new GArgumentNullException("a_id_nda");
            }
            if ((a_rezim == null)) {
                throw new GArgumentNullException("a_rezim");
            }
            if ((a_ixb_nda_4 == null)) {
                throw new GArgumentNullException("a_ixb_nda_4");
            }
            if ((a_dat_arch_ext == null)) {
                throw new GArgumentNullException("a_dat_arch_ext");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs.DbValue = a_ixs.DbValue;
            this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_id_nda.DbValue = a_id_nda.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
            this.m_oa_dat_arch_ext.DbValue = a_dat_arch_ext.DbValue;
        }
        
        /// <summary>
        /// The steps prepare, define inputs, define outputs, execute and check must stay in this
        /// order. Array element order is the binding order, so a_dat_arch_ext must stay ninth,
        /// after a_ixb_nda_4.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Reading the first two properties here applies their defaults, so an unset log number
            // is fixed to the session value at this point.
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs,
                        this.a_ixs_spi_akt,
                        this.a_dat_zmena,
                        this.a_id_nda,
                        this.a_rezim,
                        this.a_ixb_nda_4,
                        this.a_dat_arch_ext});
            // Inherited error values first, then the three local outputs; the output list has no
            // archive value.
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.o_err_code,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_err_txt,
                        this.o_lok_err,
                        this.o_ok,
                        this.o_out_text,
                        this.o_out_dat_zmena});
            this.SpExecute();
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Passes the caller's error location code and the same two arrays as Execute to one base
        /// method. Any added parameter must go into both methods in the same position.
        /// </summary>
        public void DbExecute(int a_error_location_code) {
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs,
                        this.a_ixs_spi_akt,
                        this.a_dat_zmena,
                        this.a_id_nda,
                        this.a_rezim,
                        this.a_ixb_nda_4,
                        this.a_dat_arch_ext}, new Telvovio.General.IGDbType[] {
                        this.o_err_code,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_err_txt,
                        this.o_lok_err,
                        this.o_ok,
                        this.o_out_text,
                        this.o_out_dat_zmena});
        }
        
        /// <summary>
        /// None of the three arguments is used; the call only runs Execute. The log number sent is
        /// whatever a_log_por_cislo yields, not LogPorCislo.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
}
