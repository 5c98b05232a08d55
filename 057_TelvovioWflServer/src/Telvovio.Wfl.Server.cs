/*
 * Wraps three database stored procedures as classes on GSpgLogicGinBase, one class per procedure,
 * each holding typed input and output values. A caller fills the inputs through the properties or
 * through one of two SetInParams overloads, then calls Execute. Execute passes the owner, package
 * and procedure names to SpPrepare, registers the input and output lists, runs SpExecute and then
 * CheckSpResult. Two inputs in every class get defaults when Execute reads them while still null:
 * a_log_por_cislo from SessionInfo and a_com_mode as 0. The error outputs have no fields of their
 * own in these classes; they are properties over the base class's Gin error objects, so each call
 * reads and writes that inherited state.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Calls spg_appspis_accall under owner vas with an empty package name. It takes the two
    /// defaulted inputs plus four GString identifiers, and returns v_pocet along with the five
    /// error outputs.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_appspis_accall : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
        /// <summary>
        /// Backing field for a_log_por_cislo. It stays null until a setter or the six-argument
        /// SetInParams fills it, or until the getter copies in the session value.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        
        /// <summary>
        /// Backing field for a_com_mode. It stays null until it is set or until the getter fills in
        /// 0.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() {
            SourceColumn = "a_com_mode"
        };
        
        /// <summary>
        /// One of the four identifier inputs. Only the SetInParams overloads and the setter write
        /// to it, and it has no default.
        /// </summary>
        private Telvovio.General.GString m_oa_ixp = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixp"
        };
        
        private Telvovio.General.GString m_oa_ixp_spis = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixp_spis"
        };
        
        private Telvovio.General.GString m_oa_ixs_zmp = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_zmp"
        };
        
        private Telvovio.General.GString m_oa_ixs_lpc = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_lpc"
        };
        
        /// <summary>
        /// Output only. Execute lists it in SpDefineOutParams and neither SetInParams overload
        /// touches it, so it holds a value only after a run or an explicit set.
        /// </summary>
        private Telvovio.General.GInt16 m_ov_pocet = new Telvovio.General.GInt16() {
            SourceColumn = "v_pocet"
        };
        
        /// <summary>
        /// Sets csOwnerName, csPackageName and csProcedureName, then gives the inherited error
        /// objects the SourceColumn names v_err_code through o_lok_err that this procedure uses.
        /// </summary>
        public gspg_appspis_accall(Telvovio.Support.Database.GDatabase db) : 
                base(db) {
            this.csOwnerName = @"vas";
            this.csPackageName = @"";
            this.csProcedureName = @"spg_appspis_accall";
            this.v_err_code.SourceColumn = "v_err_code";
            this.v_sql_err.SourceColumn = "v_sql_err";
            this.v_isam_err.SourceColumn = "v_isam_err";
            this.v_err_txt.SourceColumn = "v_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database, so the names and SourceColumn setup
        /// are the same for both constructors.
        /// </summary>
        public gspg_appspis_accall() : 
                this(null) {
        }
        
        public Telvovio.General.GInt32 a_log_por_cislo {
            // Lazy default: a read while the field is null copies SessionInfo.LogPorCislo into it,
            // and a value that has been set is kept. Execute builds its input list through this
            // property. For example, after the four-argument SetInParams this field is still null,
            // so Execute sends the session's LogPorCislo.
            get {
                if ((this.m_oa_log_por_cislo.IsNull)) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Copies only DbValue into the existing field. The field object and its
                // SourceColumn stay, and the passed object is not stored. A null value throws when
                // its DbValue is read.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            get {
                // A null mode becomes 0 on the first read, so Execute sends 0 unless a mode was
                // set beforehand.
                if ((this.m_oa_com_mode.IsNull)) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixp {
            get {
                return this.m_oa_ixp;
            }
            set {
                this.m_oa_ixp.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixp_spis {
            get {
                return this.m_oa_ixp_spis;
            }
            set {
                this.m_oa_ixp_spis.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_zmp {
            get {
                return this.m_oa_ixs_zmp;
            }
            set {
                this.m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_lpc {
            get {
                return this.m_oa_ixs_lpc;
            }
            set {
                this.m_oa_ixs_lpc.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Exposes the base's GinErrCode under this procedure's output name, so the procedure's
        /// output and the base's error state are one object.
        /// </summary>
        public Telvovio.General.GInt32 v_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                // Copies the value into GinErrCode and keeps the object itself, along with the
                // SourceColumn the constructor gave it.
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 v_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 v_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString v_err_txt {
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
        /// Result count output. The setter copies DbValue, like the other properties in this class.
        /// </summary>
        public Telvovio.General.GInt16 v_pocet {
            get {
                return this.m_ov_pocet;
            }
            set {
                this.m_ov_pocet.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Sets only the four identifiers and leaves a_log_por_cislo and a_com_mode as they were,
        /// so their getter defaults apply if they were never set. Every null check runs before the
        /// first assignment, so a null argument throws GArgumentNullException and leaves all fields
        /// unchanged.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixp, Telvovio.General.GString a_ixp_spis, Telvovio.General.GString a_ixs_zmp, Telvovio.General.GString a_ixs_lpc) {
            if ((a_ixp == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixp");
            }
            if ((a_ixp_spis == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixp_spis");
            }
            if ((a_ixs_zmp == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_zmp");
            }
            if ((a_ixs_lpc == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
            }
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }
        
        /// <summary>
        /// Full overload, with arguments in the same order Execute registers the inputs. It also
        /// sets both defaulted inputs. The checks come before any write, so a null argument leaves
        /// the object untouched.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp, Telvovio.General.GString a_ixp_spis, Telvovio.General.GString a_ixs_zmp, Telvovio.General.GString a_ixs_lpc) {
            if ((a_log_por_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if ((a_ixp == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixp");
            }
            if ((a_ixp_spis == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixp_spis");
            }
            if ((a_ixs_zmp == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_zmp");
            }
            if ((a_ixs_lpc == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }
        
        /// <summary>
        /// The five steps run in a fixed order: prepare by name, define inputs, define outputs,
        /// execute, check. The input array is built from the properties, so the two defaults are
        /// applied here if still null. The outputs list the five error objects first and v_pocet
        /// last.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixp,
                        this.a_ixp_spis,
                        this.a_ixs_zmp,
                        this.a_ixs_lpc});
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err,
                        this.v_pocet});
            this.SpExecute();
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Kept for older callers. It ignores AutoLog, AutoEndTrans and LogPorCislo and only runs
        /// Execute, so the LogPorCislo argument does not change a_log_por_cislo.
        /// </summary>
        [System.ObsoleteAttribute()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
    
    /// <summary>
    /// Calls SPG_CASRAZ_LOG_02 under owner VAS, with the names in upper case unlike the other two
    /// classes. It takes twelve inputs and returns v_ser_cislo along with the error outputs.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_casraz_log_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() {
            SourceColumn = "a_com_mode"
        };
        
        private Telvovio.General.GInt32 m_oa_ser_cislo = new Telvovio.General.GInt32() {
            SourceColumn = "a_ser_cislo"
        };
        
        private Telvovio.General.GString m_oa_ixs_ulo = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_ulo"
        };
        
        /// <summary>
        /// a_poznamka is the only string in this class built with 254. Every other GString here is
        /// built with 12.
        /// </summary>
        private Telvovio.General.GString m_oa_poznamka = new Telvovio.General.GString(254) {
            SourceColumn = "a_poznamka"
        };
        
        private Telvovio.General.GInt16 m_oa_stav_call_tis = new Telvovio.General.GInt16() {
            SourceColumn = "a_stav_call_tis"
        };
        
        private Telvovio.General.GInt16 m_oa_rezim = new Telvovio.General.GInt16() {
            SourceColumn = "a_rezim"
        };
        
        private Telvovio.General.GInt16 m_oa_typ_tis = new Telvovio.General.GInt16() {
            SourceColumn = "a_typ_tis"
        };
        
        private Telvovio.General.GString m_oa_ixs_su = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_su"
        };
        
        private Telvovio.General.GString m_oa_ixs_fun = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_fun"
        };
        
        private Telvovio.General.GString m_oa_zmenu_prov = new Telvovio.General.GString(12) {
            SourceColumn = "a_zmenu_prov"
        };
        
        private Telvovio.General.GString m_oa_ixs_lpc = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_lpc"
        };
        
        /// <summary>
        /// Output value, kept apart from the input a_ser_cislo even though the names share a stem.
        /// Execute lists it only among the outputs.
        /// </summary>
        private Telvovio.General.GInt32 m_ov_ser_cislo = new Telvovio.General.GInt32() {
            SourceColumn = "v_ser_cislo"
        };
        
        /// <summary>
        /// Unlike the other two constructors, this one sets no SourceColumn on the inherited error
        /// objects, so they keep whatever the base gives them.
        /// </summary>
        public gspg_casraz_log_02(Telvovio.Support.Database.GDatabase db) : 
                base(db) {
            this.csOwnerName = @"VAS";
            this.csPackageName = @"";
            this.csProcedureName = @"SPG_CASRAZ_LOG_02";
        }

        public gspg_casraz_log_02() : 
                this(null) {
        }
        
        public Telvovio.General.GInt32 a_log_por_cislo {
            // Same lazy default as in the other classes: the session's LogPorCislo is used while
            // the field is null.
            get {
                if ((this.m_oa_log_por_cislo.IsNull)) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // In this class every setter replaces the whole field with the passed object
                // rather than copying DbValue. After a set, the stored object and its SourceColumn
                // are the caller's, and a later SetInParams writes its DbValue into that same
                // object.
                this.m_oa_log_por_cislo = value;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            get {
                if ((this.m_oa_com_mode.IsNull)) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                // Replacing the field means the 0 default applies only if the passed object is
                // itself null-valued when Execute reads it.
                this.m_oa_com_mode = value;
            }
        }
        
        public Telvovio.General.GInt32 a_ser_cislo {
            get {
                return this.m_oa_ser_cislo;
            }
            set {
                this.m_oa_ser_cislo = value;
            }
        }
        
        public Telvovio.General.GString a_ixs_ulo {
            get {
                return this.m_oa_ixs_ulo;
            }
            set {
                this.m_oa_ixs_ulo = value;
            }
        }
        
        public Telvovio.General.GString a_poznamka {
            get {
                return this.m_oa_poznamka;
            }
            set {
                this.m_oa_poznamka = value;
            }
        }
        
        public Telvovio.General.GInt16 a_stav_call_tis {
            get {
                return this.m_oa_stav_call_tis;
            }
            set {
                this.m_oa_stav_call_tis = value;
            }
        }
        
        public Telvovio.General.GInt16 a_rezim {
            get {
                return this.m_oa_rezim;
            }
            set {
                this.m_oa_rezim = value;
            }
        }
        
        public Telvovio.General.GInt16 a_typ_tis {
            get {
                return this.m_oa_typ_tis;
            }
            set {
                this.m_oa_typ_tis = value;
            }
        }
        
        public Telvovio.General.GString a_ixs_su {
            get {
                return this.m_oa_ixs_su;
            }
            set {
                this.m_oa_ixs_su = value;
            }
        }
        
        public Telvovio.General.GString a_ixs_fun {
            get {
                return this.m_oa_ixs_fun;
            }
            set {
                this.m_oa_ixs_fun = value;
            }
        }
        
        public Telvovio.General.GString a_zmenu_prov {
            get {
                return this.m_oa_zmenu_prov;
            }
            set {
                this.m_oa_zmenu_prov = value;
            }
        }
        
        public Telvovio.General.GString a_ixs_lpc {
            get {
                return this.m_oa_ixs_lpc;
            }
            set {
                this.m_oa_ixs_lpc = value;
            }
        }
        
        /// <summary>
        /// Assigning here replaces the base's GinErrCode reference itself, not just its value,
        /// which changes the shared error state of the base.
        /// </summary>
        public Telvovio.General.GInt32 v_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                this.GinErrCode = value;
            }
        }
        
        public Telvovio.General.GInt32 v_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr = value;
            }
        }
        
        public Telvovio.General.GInt32 v_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr = value;
            }
        }
        
        public Telvovio.General.GString v_err_txt {
            get {
                return this.GinTxtErr;
            }
            set {
                this.GinTxtErr = value;
            }
        }
        
        public Telvovio.General.GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                this.GinLokErr = value;
            }
        }
        
        /// <summary>
        /// Output property. Its setter also swaps the whole field, like every setter in this class.
        /// </summary>
        public Telvovio.General.GInt32 v_ser_cislo {
            get {
                return this.m_ov_ser_cislo;
            }
            set {
                this.m_ov_ser_cislo = value;
            }
        }
        
        /// <summary>
        /// Sets the ten procedure-specific inputs and leaves a_log_por_cislo and a_com_mode to
        /// their earlier values or their getter defaults. All ten null checks come before any
        /// write, so a null argument throws GArgumentNullException with nothing changed. This
        /// overload copies DbValue into the current field objects instead of swapping them, unlike
        /// the setters.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_ser_cislo, Telvovio.General.GString a_ixs_ulo, Telvovio.General.GString a_poznamka, Telvovio.General.GInt16 a_stav_call_tis, Telvovio.General.GInt16 a_rezim, Telvovio.General.GInt16 a_typ_tis, Telvovio.General.GString a_ixs_su, Telvovio.General.GString a_ixs_fun, Telvovio.General.GString a_zmenu_prov, Telvovio.General.GString a_ixs_lpc) {
            if ((a_ser_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ser_cislo");
            }
            if ((a_ixs_ulo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_ulo");
            }
            if ((a_poznamka == null)) {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            if ((a_stav_call_tis == null)) {
                throw new Telvovio.General.GArgumentNullException("a_stav_call_tis");
            }
            if ((a_rezim == null)) {
                throw new Telvovio.General.GArgumentNullException("a_rezim");
            }
            if ((a_typ_tis == null)) {
                throw new Telvovio.General.GArgumentNullException("a_typ_tis");
            }
            if ((a_ixs_su == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_su");
            }
            if ((a_ixs_fun == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_fun");
            }
            if ((a_zmenu_prov == null)) {
                throw new Telvovio.General.GArgumentNullException("a_zmenu_prov");
            }
            if ((a_ixs_lpc == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
            }
            this.m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
            this.m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
            this.m_oa_stav_call_tis.DbValue = a_stav_call_tis.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_typ_tis.DbValue = a_typ_tis.DbValue;
            this.m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }
        
        /// <summary>
        /// Twelve-argument form, ordered as Execute registers the inputs. Twelve null checks come
        /// first, then twelve DbValue copies into the current field objects.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GInt32 a_ser_cislo, Telvovio.General.GString a_ixs_ulo, Telvovio.General.GString a_poznamka, Telvovio.General.GInt16 a_stav_call_tis, Telvovio.General.GInt16 a_rezim, Telvovio.General.GInt16 a_typ_tis, Telvovio.General.GString a_ixs_su, Telvovio.General.GString a_ixs_fun, Telvovio.General.GString a_zmenu_prov, Telvovio.General.GString a_ixs_lpc) {
            if ((a_log_por_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if ((a_ser_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ser_cislo");
            }
            if ((a_ixs_ulo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_ulo");
            }
            if ((a_poznamka == null)) {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            if ((a_stav_call_tis == null)) {
                throw new Telvovio.General.GArgumentNullException("a_stav_call_tis");
            }
            if ((a_rezim == null)) {
                throw new Telvovio.General.GArgumentNullException("a_rezim");
            }
            if ((a_typ_tis == null)) {
                throw new Telvovio.General.GArgumentNullException("a_typ_tis");
            }
            if ((a_ixs_su == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_su");
            }
            if ((a_ixs_fun == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_fun");
            }
            if ((a_zmenu_prov == null)) {
                throw new Telvovio.General.GArgumentNullException("a_zmenu_prov");
            }
            if ((a_ixs_lpc == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
            this.m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
            this.m_oa_stav_call_tis.DbValue = a_stav_call_tis.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_typ_tis.DbValue = a_typ_tis.DbValue;
            this.m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }
        
        /// <summary>
        /// Same sequence as in the other classes, with twelve inputs read through the properties,
        /// so both defaults take effect here. The outputs list the five error objects and then
        /// v_ser_cislo.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ser_cislo,
                        this.a_ixs_ulo,
                        this.a_poznamka,
                        this.a_stav_call_tis,
                        this.a_rezim,
                        this.a_typ_tis,
                        this.a_ixs_su,
                        this.a_ixs_fun,
                        this.a_zmenu_prov,
                        this.a_ixs_lpc});
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err,
                        this.v_ser_cislo});
            this.SpExecute();
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Ignores all three arguments and only runs Execute.
        /// </summary>
        [System.ObsoleteAttribute()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
    
    /// <summary>
    /// Calls spg_spn_main_exp under owner vas with an empty package name. It takes two inputs
    /// besides the defaulted pair and returns o_sip_por_cislo. It uses o_ names for its error
    /// outputs and is the only class here that also offers DbExecute.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_spn_main_exp : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() {
            SourceColumn = "a_com_mode"
        };
        
        private Telvovio.General.GString m_oa_ixs_spn = new Telvovio.General.GString(12) {
            SourceColumn = "a_ixs_spn"
        };
        
        /// <summary>
        /// a_ico is built with 10, unlike the identifier string a_ixs_spn, which is built with 12.
        /// </summary>
        private Telvovio.General.GString m_oa_ico = new Telvovio.General.GString(10) {
            SourceColumn = "a_ico"
        };
        
        /// <summary>
        /// Output only. Neither SetInParams overload writes it, and both Execute and DbExecute list
        /// it last among the outputs.
        /// </summary>
        private Telvovio.General.GInt32 m_oo_sip_por_cislo = new Telvovio.General.GInt32() {
            SourceColumn = "o_sip_por_cislo"
        };
        
        /// <summary>
        /// Gives the inherited error objects o_-prefixed SourceColumn names. The same base objects
        /// are named v_err_code and so on in the first class.
        /// </summary>
        public gspg_spn_main_exp(Telvovio.Support.Database.GDatabase db) : 
                base(db) {
            this.csOwnerName = @"vas";
            this.csPackageName = @"";
            this.csProcedureName = @"spg_spn_main_exp";
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_spn_main_exp() : 
                this(null) {
        }
        
        public Telvovio.General.GInt32 a_log_por_cislo {
            // Fills in the session's LogPorCislo on a read while null. This getter is reached from
            // both Execute and DbExecute.
            get {
                if ((this.m_oa_log_por_cislo.IsNull)) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Copies DbValue into the existing field, as in the first class, so the field's
                // SourceColumn survives.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            // A null mode becomes 0 when first read.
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
        
        public Telvovio.General.GString a_ixs_spn {
            get {
                return this.m_oa_ixs_spn;
            }
            set {
                this.m_oa_ixs_spn.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ico {
            get {
                return this.m_oa_ico;
            }
            set {
                this.m_oa_ico.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Maps to the same inherited GinErrCode as v_err_code in the first class, under this
        /// procedure's output name. The setter copies the value and keeps the object.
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
        
        public Telvovio.General.GInt32 o_sip_por_cislo {
            get {
                return this.m_oo_sip_por_cislo;
            }
            set {
                this.m_oo_sip_por_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Sets only a_ixs_spn and a_ico. Both checks run before either write, so a null argument
        /// changes nothing, and the two defaulted inputs fall back to their getters.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixs_spn, Telvovio.General.GString a_ico) {
            if ((a_ixs_spn == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_spn");
            }
            if ((a_ico == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ico");
            }
            this.m_oa_ixs_spn.DbValue = a_ixs_spn.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
        }
        
        /// <summary>
        /// Four-argument form, ordered as both Execute and DbExecute list the inputs. All checks
        /// precede the writes.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_spn, Telvovio.General.GString a_ico) {
            if ((a_log_por_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if ((a_ixs_spn == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_spn");
            }
            if ((a_ico == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ico");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_spn.DbValue = a_ixs_spn.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
        }
        
        /// <summary>
        /// Prepare, define four inputs and six outputs, execute, then check the result. The inputs
        /// are read through the properties, so both defaults apply if still unset.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs_spn,
                        this.a_ico});
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.o_err_code,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_err_txt,
                        this.o_lok_err,
                        this.o_sip_por_cislo});
            this.SpExecute();
            this.CheckSpResult();
        }
        
        /// <summary>
        /// Alternative to Execute. It hands a_error_location_code, the three names and the same
        /// input and output lists to a single base DbExecute overload. There is no separate
        /// SpPrepare, SpExecute or CheckSpResult call here. The lists are still built through the
        /// properties, so the two input defaults apply here too.
        /// </summary>
        public void DbExecute(int a_error_location_code) {
            this.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs_spn,
                        this.a_ico}, new Telvovio.General.IGDbType[] {
                        this.o_err_code,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_err_txt,
                        this.o_lok_err,
                        this.o_sip_por_cislo});
        }
        
        /// <summary>
        /// Ignores AutoLog, AutoEndTrans and LogPorCislo and calls Execute, not DbExecute.
        /// </summary>
        [System.ObsoleteAttribute()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
}

#pragma warning restore 1591
