/*
 * Wraps one call of the stored procedure spg_majsklpok243 under owner vas, with twenty-four input
 * values and seven output values held as typed G fields. The fields are filled through properties
 * or one of two SetInParams overloads, then sent by Execute or DbExecute. Every setter and
 * SetInParams copies only DbValue into the existing field, so each field object, and the
 * SourceColumn set on it at construction, lasts for the life of the instance. Two inputs fill
 * themselves when still null at the moment they are read: a_log_por_cislo from the session's
 * LogPorCislo, and a_com_mode with 0. Five outputs are the base class's Gin error fields, and a
 * caller reads all outputs after running the procedure.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Telvovio.Eko.Server {
    /// <summary>
    /// Generováno generátorem SPG
    /// </summary>
    [global::System.Security.SecurityCritical()] 
    public class gspg_majsklpok243 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
        // Generování sekce Deklarace parametrů
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Each field object is created once here, with a SourceColumn equal to its property name.
        /// The m_oa_ fields are the ones Execute passes as inputs, and the two m_oo_ fields are the
        /// outputs this class owns. The GString constructor argument differs per field, from 4 for
        /// a_lic to 254 for a_popis.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        private Telvovio.General.GString m_oa_lic = new Telvovio.General.GString(4) { SourceColumn = "a_lic" };
        private Telvovio.General.GString m_oa_ico = new Telvovio.General.GString(10) { SourceColumn = "a_ico" };
        private Telvovio.General.GString m_oa_ucs = new Telvovio.General.GString(10) { SourceColumn = "a_ucs" };
        private Telvovio.General.GString m_oa_nks = new Telvovio.General.GString(12) { SourceColumn = "a_nks" };
        private Telvovio.General.GInt16 m_oa_rok = new Telvovio.General.GInt16() { SourceColumn = "a_rok" };
        private Telvovio.General.GString m_oa_ixs_zmp = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_zmp" };
        private Telvovio.General.GString m_oa_ixs_lpc = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_lpc" };
        private Telvovio.General.GString m_oa_ixp_prim = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_prim" };
        private Telvovio.General.GString m_oa_ac_ag_prim = new Telvovio.General.GString(20) { SourceColumn = "a_ac_ag_prim" };
        private Telvovio.General.GInt16 m_oa_typ_ag_prim = new Telvovio.General.GInt16() { SourceColumn = "a_typ_ag_prim" };
        private Telvovio.General.GString m_oa_ixs_sbm = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_sbm" };
        private Telvovio.General.GString m_oa_ixp = new Telvovio.General.GString(12) { SourceColumn = "a_ixp" };
        private Telvovio.General.GString m_oa_ixs_fun = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_fun" };
        private Telvovio.General.GString m_oa_ixp_den = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_den" };
        private Telvovio.General.GString m_oa_ixs_esu_ext = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_esu_ext" };
        private Telvovio.General.GString m_oa_popis = new Telvovio.General.GString(254) { SourceColumn = "a_popis" };
        private Telvovio.General.GInt32 m_oa_kod_poh = new Telvovio.General.GInt32() { SourceColumn = "a_kod_poh" };
        private Telvovio.General.GInt16 m_oa_typ_dok = new Telvovio.General.GInt16() { SourceColumn = "a_typ_dok" };
        private Telvovio.General.GDate m_oa_dat_uup = new Telvovio.General.GDate() { SourceColumn = "a_dat_uup" };
        private Telvovio.General.GString m_oa_ixs_maj = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_maj" };
        private Telvovio.General.GDecimal m_oa_pmj = new Telvovio.General.GDecimal() { SourceColumn = "a_pmj" };
        private Telvovio.General.GDecimal m_oa_c_pri = new Telvovio.General.GDecimal() { SourceColumn = "a_c_pri" };
        private Telvovio.General.GString m_oo_ixp = new Telvovio.General.GString(12) { SourceColumn = "o_ixp" };
        private Telvovio.General.GInt32 m_oo_ser_cislo = new Telvovio.General.GInt32() { SourceColumn = "o_ser_cislo" };
        
        /// <summary>
        /// Stores owner "vas", an empty package name and the procedure name spg_majsklpok243 in
        /// base fields, so they are in place before any Execute or DbExecute call.
        /// </summary>
        public gspg_majsklpok243(GDatabase db) : 
            base(db) {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_majsklpok243";
            // Generování inicializační sekce
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_err_sql.SourceColumn = "o_err_sql";
            this.o_err_isam.SourceColumn = "o_err_isam";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains to the main constructor with a null GDatabase, so the owner, procedure name and
        /// error column names are set exactly as in the other constructor.
        /// </summary>
        public gspg_majsklpok243() :
            this(null) {
        }
        
        /// <summary>
        /// A read fills a still-null value from SessionInfo.LogPorCislo and keeps it, so the
        /// session value is captured on the first read, for example when Execute builds its input
        /// array. Later session changes are not seen unless the field becomes null again.
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                if ((this.m_oa_log_por_cislo.IsNull)) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            // Copies only DbValue, so the field object returned by the getter, with its
            // SourceColumn, stays the one Execute sends.
            set {
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Like a_log_por_cislo, a null value is replaced on read, here by 0. For example, an
        /// instance filled only through the shorter SetInParams overload sends a_com_mode as 0 when
        /// Execute runs.
        /// </summary>
        public GInt16 a_com_mode {
            get {
                if ((this.m_oa_com_mode.IsNull)) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// From here on the input properties have no default. The getter returns the field object
        /// itself, so a caller who changes its value through that reference changes what Execute
        /// will send, and an input never set is sent in the field's initial state.
        /// </summary>
        public GString a_lic {
            get {
                return this.m_oa_lic;
            }
            set {
                this.m_oa_lic.DbValue = value.DbValue;
            }
        }
        
        public GString a_ico {
            get {
                return this.m_oa_ico;
            }
            set {
                this.m_oa_ico.DbValue = value.DbValue;
            }
        }
        
        public GString a_ucs {
            get {
                return this.m_oa_ucs;
            }
            set {
                this.m_oa_ucs.DbValue = value.DbValue;
            }
        }
        
        public GString a_nks {
            get {
                return this.m_oa_nks;
            }
            set {
                this.m_oa_nks.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Numeric inputs such as a_rok pass through with no range check in this class; whatever
        /// limits apply come from GInt16 or the procedure.
        /// </summary>
        public GInt16 a_rok {
            get {
                return this.m_oa_rok;
            }
            set {
                this.m_oa_rok.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_zmp {
            get {
                return this.m_oa_ixs_zmp;
            }
            set {
                this.m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_lpc {
            get {
                return this.m_oa_ixs_lpc;
            }
            set {
                this.m_oa_ixs_lpc.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixp_prim {
            get {
                return this.m_oa_ixp_prim;
            }
            set {
                this.m_oa_ixp_prim.DbValue = value.DbValue;
            }
        }
        
        public GString a_ac_ag_prim {
            get {
                return this.m_oa_ac_ag_prim;
            }
            set {
                this.m_oa_ac_ag_prim.DbValue = value.DbValue;
            }
        }
        
        public GInt16 a_typ_ag_prim {
            get {
                return this.m_oa_typ_ag_prim;
            }
            set {
                this.m_oa_typ_ag_prim.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_sbm {
            get {
                return this.m_oa_ixs_sbm;
            }
            set {
                this.m_oa_ixs_sbm.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixp {
            get {
                return this.m_oa_ixp;
            }
            set {
                this.m_oa_ixp.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_fun {
            get {
                return this.m_oa_ixs_fun;
            }
            set {
                this.m_oa_ixs_fun.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixp_den {
            get {
                return this.m_oa_ixp_den;
            }
            set {
                this.m_oa_ixp_den.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_esu_ext {
            get {
                return this.m_oa_ixs_esu_ext;
            }
            set {
                this.m_oa_ixs_esu_ext.DbValue = value.DbValue;
            }
        }
        
        public GString a_popis {
            get {
                return this.m_oa_popis;
            }
            set {
                this.m_oa_popis.DbValue = value.DbValue;
            }
        }
        
        public GInt32 a_kod_poh {
            get {
                return this.m_oa_kod_poh;
            }
            set {
                this.m_oa_kod_poh.DbValue = value.DbValue;
            }
        }
        
        public GInt16 a_typ_dok {
            get {
                return this.m_oa_typ_dok;
            }
            set {
                this.m_oa_typ_dok.DbValue = value.DbValue;
            }
        }
        
        public GDate a_dat_uup {
            get {
                return this.m_oa_dat_uup;
            }
            set {
                this.m_oa_dat_uup.DbValue = value.DbValue;
            }
        }
        
        public GString a_ixs_maj {
            get {
                return this.m_oa_ixs_maj;
            }
            set {
                this.m_oa_ixs_maj.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The two decimal inputs a_pmj and a_c_pri are copied by DbValue like the rest, and no
        /// rounding or scale is applied here.
        /// </summary>
        public GDecimal a_pmj {
            get {
                return this.m_oa_pmj;
            }
            set {
                this.m_oa_pmj.DbValue = value.DbValue;
            }
        }
        
        public GDecimal a_c_pri {
            get {
                return this.m_oa_c_pri;
            }
            set {
                this.m_oa_c_pri.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// This and the four properties after it read and write the base class's GinErrCode,
        /// GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. The procedure's error outputs therefore
        /// land in the same objects the base class holds.
        /// </summary>
        public GInt32 o_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The setter writes into the existing GinSqlErr through DbValue instead of replacing it,
        /// so the base keeps its own object.
        /// </summary>
        public GInt32 o_err_sql {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public GInt32 o_err_isam {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// GinTxtErr is the only text-valued error output besides GinLokErr, and both are GString
        /// objects handled the same way as the integer codes.
        /// </summary>
        public GString o_txt_err {
            get {
                return this.GinTxtErr;
            }
            set {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }
        
        public GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// o_ixp and o_ser_cislo are the only outputs whose fields this class owns. They are passed
        /// in the output arrays of Execute and DbExecute, so read them after one of those calls has
        /// returned.
        /// </summary>
        public GString o_ixp {
            get {
                return this.m_oo_ixp;
            }
            set {
                this.m_oo_ixp.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// o_ser_cislo is the last entry in both output arrays; keep that position in step in
        /// Execute and DbExecute if the list changes.
        /// </summary>
        public GInt32 o_ser_cislo {
            get {
                return this.m_oo_ser_cislo;
            }
            set {
                this.m_oo_ser_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Sets the twenty-two inputs other than a_log_por_cislo and a_com_mode, which keep their
        /// current values and, if still null, are defaulted when read. All null checks run before
        /// the first assignment, so a GArgumentNullException naming the first null argument leaves
        /// every field unchanged.
        /// </summary>
        public void SetInParams(GString a_lic, GString a_ico, GString a_ucs, GString a_nks, GInt16 a_rok, GString a_ixs_zmp, GString a_ixs_lpc, GString a_ixp_prim, GString a_ac_ag_prim, GInt16 a_typ_ag_prim, GString a_ixs_sbm, GString a_ixp, GString a_ixs_fun, GString a_ixp_den, GString a_ixs_esu_ext, GString a_popis, GInt32 a_kod_poh, GInt16 a_typ_dok, GDate a_dat_uup, GString a_ixs_maj, GDecimal a_pmj, GDecimal a_c_pri) {
            // The check is on the wrapper reference only. A G object whose value is null passes,
            // and its null DbValue is copied into the field.
            if ((a_lic == null)) {
                throw new GArgumentNullException("a_lic");
            }
            if ((a_ico == null)) {
                throw new GArgumentNullException("a_ico");
            }
            if ((a_ucs == null)) {
                throw new GArgumentNullException("a_ucs");
            }
            if ((a_nks == null)) {
                throw new GArgumentNullException("a_nks");
            }
            // The non-string inputs a_rok, a_typ_ag_prim, a_kod_poh, a_typ_dok, a_dat_uup, a_pmj
            // and a_c_pri get the same reference check as the strings, and none is range-checked
            // here.
            if ((a_rok == null)) {
                throw new GArgumentNullException("a_rok");
            }
            if ((a_ixs_zmp == null)) {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            if ((a_ixs_lpc == null)) {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            if ((a_ixp_prim == null)) {
                throw new GArgumentNullException("a_ixp_prim");
            }
            if ((a_ac_ag_prim == null)) {
                throw new GArgumentNullException("a_ac_ag_prim");
            }
            if ((a_typ_ag_prim == null)) {
                throw new GArgumentNullException("a_typ_ag_prim");
            }
            if ((a_ixs_sbm == null)) {
                throw new GArgumentNullException("a_ixs_sbm");
            }
            if ((a_ixp == null)) {
                throw new GArgumentNullException("a_ixp");
            }
            if ((a_ixs_fun == null)) {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if ((a_ixp_den == null)) {
                throw new GArgumentNullException("a_ixp_den");
            }
            if ((a_ixs_esu_ext == null)) {
                throw new GArgumentNullException("a_ixs_esu_ext");
            }
            if ((a_popis == null)) {
                throw new GArgumentNullException("a_popis");
            }
            if ((a_kod_poh == null)) {
                throw new GArgumentNullException("a_kod_poh");
            }
            if ((a_typ_dok == null)) {
                throw new GArgumentNullException("a_typ_dok");
            }
            if ((a_dat_uup == null)) {
                throw new GArgumentNullException("a_dat_uup");
            }
            if ((a_ixs_maj == null)) {
                throw new GArgumentNullException("a_ixs_maj");
            }
            if ((a_pmj == null)) {
                throw new GArgumentNullException("a_pmj");
            }
            if ((a_c_pri == null)) {
                throw new GArgumentNullException("a_c_pri");
            }
            // Assigning DbValue rather than the argument itself keeps the field object, with its
            // SourceColumn, that the properties return and Execute sends.
            this.m_oa_lic.DbValue = a_lic.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
            this.m_oa_ucs.DbValue = a_ucs.DbValue;
            this.m_oa_nks.DbValue = a_nks.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            this.m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
            this.m_oa_ac_ag_prim.DbValue = a_ac_ag_prim.DbValue;
            this.m_oa_typ_ag_prim.DbValue = a_typ_ag_prim.DbValue;
            this.m_oa_ixs_sbm.DbValue = a_ixs_sbm.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
            this.m_oa_ixs_esu_ext.DbValue = a_ixs_esu_ext.DbValue;
            this.m_oa_popis.DbValue = a_popis.DbValue;
            this.m_oa_kod_poh.DbValue = a_kod_poh.DbValue;
            this.m_oa_typ_dok.DbValue = a_typ_dok.DbValue;
            this.m_oa_dat_uup.DbValue = a_dat_uup.DbValue;
            this.m_oa_ixs_maj.DbValue = a_ixs_maj.DbValue;
            this.m_oa_pmj.DbValue = a_pmj.DbValue;
            this.m_oa_c_pri.DbValue = a_c_pri.DbValue;
        }
        
        /// <summary>
        /// Same as the shorter overload, but it also sets a_log_por_cislo and a_com_mode, so they
        /// are sent as given instead of being defaulted. An argument whose value is null still lets
        /// the getter default apply on the next read.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_lic, GString a_ico, GString a_ucs, GString a_nks, GInt16 a_rok, GString a_ixs_zmp, GString a_ixs_lpc, GString a_ixp_prim, GString a_ac_ag_prim, GInt16 a_typ_ag_prim, GString a_ixs_sbm, GString a_ixp, GString a_ixs_fun, GString a_ixp_den, GString a_ixs_esu_ext, GString a_popis, GInt32 a_kod_poh, GInt16 a_typ_dok, GDate a_dat_uup, GString a_ixs_maj, GDecimal a_pmj, GDecimal a_c_pri) {
            // Here these two inputs are required wrappers too. Their checks come first, so a null
            // a_log_por_cislo is reported before any other argument.
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_lic == null)) {
                throw new GArgumentNullException("a_lic");
            }
            if ((a_ico == null)) {
                throw new GArgumentNullException("a_ico");
            }
            if ((a_ucs == null)) {
                throw new GArgumentNullException("a_ucs");
            }
            if ((a_nks == null)) {
                throw new GArgumentNullException("a_nks");
            }
            if ((a_rok == null)) {
                throw new GArgumentNullException("a_rok");
            }
            if ((a_ixs_zmp == null)) {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            if ((a_ixs_lpc == null)) {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            if ((a_ixp_prim == null)) {
                throw new GArgumentNullException("a_ixp_prim");
            }
            if ((a_ac_ag_prim == null)) {
                throw new GArgumentNullException("a_ac_ag_prim");
            }
            if ((a_typ_ag_prim == null)) {
                throw new GArgumentNullException("a_typ_ag_prim");
            }
            if ((a_ixs_sbm == null)) {
                throw new GArgumentNullException("a_ixs_sbm");
            }
            if ((a_ixp == null)) {
                throw new GArgumentNullException("a_ixp");
            }
            if ((a_ixs_fun == null)) {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if ((a_ixp_den == null)) {
                throw new GArgumentNullException("a_ixp_den");
            }
            if ((a_ixs_esu_ext == null)) {
                throw new GArgumentNullException("a_ixs_esu_ext");
            }
            if ((a_popis == null)) {
                throw new GArgumentNullException("a_popis");
            }
            if ((a_kod_poh == null)) {
                throw new GArgumentNullException("a_kod_poh");
            }
            if ((a_typ_dok == null)) {
                throw new GArgumentNullException("a_typ_dok");
            }
            if ((a_dat_uup == null)) {
                throw new GArgumentNullException("a_dat_uup");
            }
            if ((a_ixs_maj == null)) {
                throw new GArgumentNullException("a_ixs_maj");
            }
            if ((a_pmj == null)) {
                throw new GArgumentNullException("a_pmj");
            }
            if ((a_c_pri == null)) {
                throw new GArgumentNullException("a_c_pri");
            }
            // Every assignment here runs only after all twenty-four checks have passed, which is
            // what keeps a null argument from causing a partial update.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_lic.DbValue = a_lic.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
            this.m_oa_ucs.DbValue = a_ucs.DbValue;
            this.m_oa_nks.DbValue = a_nks.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            this.m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
            this.m_oa_ac_ag_prim.DbValue = a_ac_ag_prim.DbValue;
            this.m_oa_typ_ag_prim.DbValue = a_typ_ag_prim.DbValue;
            this.m_oa_ixs_sbm.DbValue = a_ixs_sbm.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
            this.m_oa_ixs_esu_ext.DbValue = a_ixs_esu_ext.DbValue;
            this.m_oa_popis.DbValue = a_popis.DbValue;
            this.m_oa_kod_poh.DbValue = a_kod_poh.DbValue;
            this.m_oa_typ_dok.DbValue = a_typ_dok.DbValue;
            this.m_oa_dat_uup.DbValue = a_dat_uup.DbValue;
            this.m_oa_ixs_maj.DbValue = a_ixs_maj.DbValue;
            this.m_oa_pmj.DbValue = a_pmj.DbValue;
            this.m_oa_c_pri.DbValue = a_c_pri.DbValue;
        }
        
        /// <summary>
        /// Runs the procedure through the base's steps in a fixed order: SpPrepare with the owner,
        /// package and procedure names, then the twenty-four inputs and seven outputs are defined,
        /// then SpExecute runs and CheckSpResult checks the outcome. Building the input array reads
        /// the properties, which is the moment a_log_por_cislo and a_com_mode get their defaults if
        /// still null.
        /// </summary>
        public void Execute() {
            // Použití skladovaných procedur Oracle
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // The order of entries is the order the base receives. DbExecute builds the same two
            // lists in the same order, so a parameter added or moved here must be changed there
            // too.
            this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_lic,
                        this.a_ico,
                        this.a_ucs,
                        this.a_nks,
                        this.a_rok,
                        this.a_ixs_zmp,
                        this.a_ixs_lpc,
                        this.a_ixp_prim,
                        this.a_ac_ag_prim,
                        this.a_typ_ag_prim,
                        this.a_ixs_sbm,
                        this.a_ixp,
                        this.a_ixs_fun,
                        this.a_ixp_den,
                        this.a_ixs_esu_ext,
                        this.a_popis,
                        this.a_kod_poh,
                        this.a_typ_dok,
                        this.a_dat_uup,
                        this.a_ixs_maj,
                        this.a_pmj,
                        this.a_c_pri});
            // Definování výstupních parametrů
            this.SpDefineOutParams(new IGDbType[] {
                        this.o_err_code,
                        this.o_err_sql,
                        this.o_err_isam,
                        this.o_txt_err,
                        this.o_lok_err,
                        this.o_ixp,
                        this.o_ser_cislo});
            // Spuštění příkazu
            this.SpExecute();
            // Kontrola výsledku
            this.CheckSpResult();
        }

	    /// <summary>
	    /// Because of new, this method hides rather than overrides, and a call made through a
	    /// reference typed as the base class does not reach it. It hands the error location code,
	    /// the procedure names and the same input and output arrays as Execute to a longer base
	    /// overload in a single call.
	    /// </summary>
	    public new void DbExecute(int a_error_location_code)
	    {
            // The location code is passed through unchanged. The input array is built by reading
            // the properties, so the a_log_por_cislo and a_com_mode defaults apply here just as in
            // Execute.
            base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_lic,
                        this.a_ico,
                        this.a_ucs,
                        this.a_nks,
                        this.a_rok,
                        this.a_ixs_zmp,
                        this.a_ixs_lpc,
                        this.a_ixp_prim,
                        this.a_ac_ag_prim,
                        this.a_typ_ag_prim,
                        this.a_ixs_sbm,
                        this.a_ixp,
                        this.a_ixs_fun,
                        this.a_ixp_den,
                        this.a_ixs_esu_ext,
                        this.a_popis,
                        this.a_kod_poh,
                        this.a_typ_dok,
                        this.a_dat_uup,
                        this.a_ixs_maj,
                        this.a_pmj,
                        this.a_c_pri}, new IGDbType[] {
                        this.o_err_code,
                        this.o_err_sql,
                        this.o_err_isam,
                        this.o_txt_err,
                        this.o_lok_err,
                        this.o_ixp,
                        this.o_ser_cislo});
	    }

        /// <summary>
        /// Marked obsolete. All three arguments are ignored, so LogPorCislo does not replace
        /// a_log_por_cislo, which is still sent as set or taken from the session.
        /// </summary>
        [ObsoleteAttribute()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            // The call takes the same Execute path, including CheckSpResult, so results and checks
            // are exactly those of a direct Execute call.
            this.Execute();
        }
    }
}
