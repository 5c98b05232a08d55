/*
 * Wraps one call to the database procedure spg_save_ndainf_01 with owner name vas. Each procedure
 * input and output is held in a typed G value whose SourceColumn carries the parameter name.
 * Callers fill the inputs through the properties or one of two SetInParams overloads. They then
 * run either Execute, which prepares, binds, runs and checks the call in separate base-class
 * steps, or DbExecute, which hands the same two ordered arrays to a single base method. Outputs
 * are read back through the o_ properties, and five of them are objects inherited from the base
 * class rather than fields here.
 */
namespace Telvovio.Spi.Server {
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    
    
    [SecurityCriticalAttribute()]
    public class gspg_save_ndainf_01 : GSpgLogicGinBase, GSPGenerator470 {
        
        /// <summary>
        /// The constructor leaves this null so that the a_log_por_cislo getter can fill it from the
        /// session on first read.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// Stays null until first read, when the a_com_mode getter stores 0 in it.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        private Telvovio.General.GString m_oa_ixs;
        
        private Telvovio.General.GString m_oa_ixs_spi_akt;
        
        private Telvovio.General.GDateTime m_oa_dat_zmena;
        
        private Telvovio.General.GString m_oa_id_nda;
        
        private Telvovio.General.GInt16 m_oa_rezim;
        
        private Telvovio.General.GString m_oa_ixb_nda_4;
        
        /// <summary>
        /// The output array passes this together with the two fields below, after the five
        /// inherited error values.
        /// </summary>
        private Telvovio.General.GInt16 m_oo_ok;
        
        private Telvovio.General.GString m_oo_out_text;
        
        private Telvovio.General.GDateTime m_oo_out_dat_zmena;
        
        public gspg_save_ndainf_01(GDatabase db) : 
                base(db) {
            // Every parameter object is built and tagged with its SourceColumn before the
            // procedure identity is set. The inherited error values are tagged last. The flag's
            // column is spelled o_OK while its property is o_ok.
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
            GInt16 o9 = new GInt16();
            o9.SourceColumn = "o_OK";
            this.m_oo_ok = o9;
            GString o10 = new GString(254);
            o10.SourceColumn = "o_out_text";
            this.m_oo_out_text = o10;
            GDateTime o11 = new GDateTime();
            o11.SourceColumn = "o_out_dat_zmena";
            this.m_oo_out_dat_zmena = o11;
            // Procedure identity held in inherited fields; the procedure name is the class name
            // without its leading g.
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = "spg_save_ndainf_01";
            // The five error outputs are objects owned by the base class, so only their column
            // tags are set here.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains to the main constructor with a null database, so the parameter objects are built
        /// exactly as they are with a database.
        /// </summary>
        public gspg_save_ndainf_01() : 
                this(null) {
        }
        
        /// <summary>
        /// While the value is null, reading it copies the session's LogPorCislo into the field.
        /// That read normally happens when Execute or DbExecute builds the input array, so the
        /// session value at that moment is what gets used. Once set, the field no longer follows
        /// the session.
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo {
            get {
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Copies only DbValue into the existing object, which keeps its SourceColumn.
                // Passing a null GInt32 throws a NullReferenceException.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Reads as 0 when nothing was set. The read also stores that 0, so afterwards the field is
        /// no longer null.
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
        /// The inputs from here on have no default. If never set, they go to the call unchanged,
        /// null included.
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
        /// These read and write the inherited Gin objects directly, so these properties and the
        /// base class share the same instances.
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
        /// Sets the six business inputs but leaves the log number and com mode alone; those keep
        /// any earlier value or fall back to their getter defaults. Every argument is checked
        /// before any field is written, so a null throws GArgumentNullException and changes
        /// nothing.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixs, Telvovio.General.GString a_ixs_spi_akt, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_id_nda, Telvovio.General.GInt16 a_rezim, Telvovio.General.GString a_ixb_nda_4) {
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
            this.m_oa_ixs.DbValue = a_ixs.DbValue;
            this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_id_nda.DbValue = a_id_nda.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
        }
        
        /// <summary>
        /// Full overload with the same all-or-nothing null check. Because the caller supplies the
        /// log number and com mode, the getter defaults are skipped unless those values are
        /// themselves null.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs, Telvovio.General.GString a_ixs_spi_akt, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_id_nda, Telvovio.General.GInt16 a_rezim, Telvovio.General.GString a_ixb_nda_4) {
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
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs.DbValue = a_ixs.DbValue;
            this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_id_nda.DbValue = a_id_nda.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_ixb_nda_4.DbValue = a_ixb_nda_4.DbValue;
        }
        
        /// <summary>
        /// Prepare, define inputs, define outputs, execute and check must run in this order.
        /// Element order in each array is the binding order, so moving an element changes which
        /// value lands in which position.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Reading a_log_por_cislo and a_com_mode here triggers their defaults, so an unset log
            // number takes the session value at this moment.
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs,
                        this.a_ixs_spi_akt,
                        this.a_dat_zmena,
                        this.a_id_nda,
                        this.a_rezim,
                        this.a_ixb_nda_4});
            // The five inherited error values come first, followed by this class's three outputs.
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
        /// Hands the same input and output arrays as Execute to one base method, along with the
        /// caller's error location code. When adding a parameter, keep both lists in step.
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
                        this.a_ixb_nda_4}, new Telvovio.General.IGDbType[] {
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
        /// None of the three arguments is used. The call just runs Execute, and the log number
        /// comes from a_log_por_cislo instead of LogPorCislo.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
}
