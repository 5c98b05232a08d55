/*
 * Wraps one call to the stored procedure SPG_WFL_EPK_EDI7: the caller fills eighteen input values
 * through the properties or one of the two SetInParams overloads, then calls Execute, which lists
 * them in a fixed order, runs the procedure and checks its result. Each input is a typed wrapper
 * held in a private field and named by its SourceColumn. Setters and SetInParams copy only DbValue
 * into that field, so the shown code keeps the same wrapper objects for the life of the instance.
 * The log number and com mode fall back to the session value and 0 when they are still null at
 * execution. The error outputs are not fields of this class; they are the base class's Gin error
 * wrappers, exposed under the procedure's parameter names.
 */
namespace Telvovio.Wfl.Server {
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.GeneratedBy;
    //using Telvovio.General.DbProvider; // namespace declared by no part
    using Telvovio.General.ApplicationServer;



    /// <summary>
    /// Each instance holds one set of call values. Getters return the live wrapper objects and
    /// write defaults back into them, so values persist between Execute calls on the same instance
    /// unless they are overwritten.
    /// </summary>
    [SecurityCritical()]
    public class gspg_wfl_epk_edi7 : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// The a_log_por_cislo getter fills this from the session's LogPorCislo while it is null,
        /// so a value set explicitly beforehand takes precedence.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        /// <summary>
        /// Stays null until it is read; the getter writes 0 into it on the first read if nothing
        /// was set.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() {
            SourceColumn = "a_com_mode"
        };
        /// <summary>
        /// Inputs from here down have no default. Whatever DbValue they hold when Execute runs,
        /// including a value never set, is what Execute passes on.
        /// </summary>
        private GString m_oa_ixp = new GString(12) {
            SourceColumn = "a_ixp"
        };
        private GInt32 m_oa_ser_cislo = new GInt32() {
            SourceColumn = "a_ser_cislo"
        };
        private GString m_oa_ixs_fun_komu = new GString(12) {
            SourceColumn = "a_ixs_fun_komu"
        };
        private GInt16 m_oa_typ_pozad_pod = new GInt16() {
            SourceColumn = "a_typ_pozad_pod"
        };
        private GString m_oa_typ_pozad_podt = new GString(254) {
            SourceColumn = "a_typ_pozad_podt"
        };
        private GString m_oa_ixs_sro = new GString(12) {
            SourceColumn = "a_ixs_sro"
        };
        private GInt16 m_oa_sch_pov = new GInt16() {
            SourceColumn = "a_sch_pov"
        };
        private GInt16 m_oa_sch_uroven = new GInt16() {
            SourceColumn = "a_sch_uroven"
        };
        private GDateTime m_oa_dat_vyriz_plan = new GDateTime() {
            SourceColumn = "a_dat_vyriz_plan"
        };
        private GInt16 m_oa_s_pri = new GInt16() {
            SourceColumn = "a_s_pri"
        };
        private GInt16 m_oa_priorita = new GInt16() {
            SourceColumn = "a_priorita"
        };
        private GString m_oa_uzo = new GString(1) {
            SourceColumn = "a_uzo"
        };
        private GInt16 m_oa_dnu_pozad = new GInt16() {
            SourceColumn = "a_dnu_pozad"
        };
        private GInt16 m_oa_priz_fikce_v = new GInt16() {
            SourceColumn = "a_priz_fikce_v"
        };
        private GInt16 m_oa_akce_epk = new GInt16() {
            SourceColumn = "a_akce_epk"
        };
        private GInt16 m_oa_priz_konv = new GInt16() {
            SourceColumn = "a_priz_konv"
        };
        #region "Constructors"

        /// <summary>
        /// Sets the owner, an empty package name and the procedure name, then names the five error
        /// outputs. Each v_ or o_ property getter returns a base class Gin wrapper, so these
        /// assignments set SourceColumn on those base objects, not on fields of this class.
        /// </summary>
        public gspg_wfl_epk_edi7(GDatabase db) : 
                base(db) {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_EPK_EDI7";


            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";

            v_err_txt.SourceColumn = "v_err_txt";

            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Builds the call with a null GDatabase passed to the base constructor, for callers that
        /// supply no database here.
        /// </summary>
        public gspg_wfl_epk_edi7() : 
                this((GDatabase)null) {
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// This getter has a side effect: a null value is replaced by the session's LogPorCislo and
        /// stored. Later reads and later Execute calls on this instance keep that number even if
        /// the session value changes afterwards.
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            // Setters copy only DbValue into the existing wrapper and keep its SourceColumn.
            // Passing a null wrapper throws NullReferenceException when value.DbValue is read.
            set {
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Follows the same lazy pattern as a_log_por_cislo, but with a fixed default of 0 instead
        /// of a session value.
        /// </summary>
        public GInt16 a_com_mode {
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
        /// Returns the live field object, so a caller that changes the returned wrapper also
        /// changes what Execute passes on.
        /// </summary>
        public GString a_ixp {
            get {
                return this.m_oa_ixp;
            }
            set {
                this.m_oa_ixp.DbValue = value.DbValue;
            }
        }

        public GInt32 a_ser_cislo {
            get {
                return this.m_oa_ser_cislo;
            }
            set {
                this.m_oa_ser_cislo.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_fun_komu {
            get {
                return this.m_oa_ixs_fun_komu;
            }
            set {
                this.m_oa_ixs_fun_komu.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_pozad_pod {
            get {
                return this.m_oa_typ_pozad_pod;
            }
            set {
                this.m_oa_typ_pozad_pod.DbValue = value.DbValue;
            }
        }

        public GString a_typ_pozad_podt {
            get {
                return this.m_oa_typ_pozad_podt;
            }
            set {
                this.m_oa_typ_pozad_podt.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_sro {
            get {
                return this.m_oa_ixs_sro;
            }
            set {
                this.m_oa_ixs_sro.DbValue = value.DbValue;
            }
        }

        public GInt16 a_sch_pov {
            get {
                return this.m_oa_sch_pov;
            }
            set {
                this.m_oa_sch_pov.DbValue = value.DbValue;
            }
        }

        public GInt16 a_sch_uroven {
            get {
                return this.m_oa_sch_uroven;
            }
            set {
                this.m_oa_sch_uroven.DbValue = value.DbValue;
            }
        }

        public GDateTime a_dat_vyriz_plan {
            get {
                return this.m_oa_dat_vyriz_plan;
            }
            set {
                this.m_oa_dat_vyriz_plan.DbValue = value.DbValue;
            }
        }

        public GInt16 a_s_pri {
            get {
                return this.m_oa_s_pri;
            }
            set {
                this.m_oa_s_pri.DbValue = value.DbValue;
            }
        }

        public GInt16 a_priorita {
            get {
                return this.m_oa_priorita;
            }
            set {
                this.m_oa_priorita.DbValue = value.DbValue;
            }
        }

        public GString a_uzo {
            get {
                return this.m_oa_uzo;
            }
            set {
                this.m_oa_uzo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_dnu_pozad {
            get {
                return this.m_oa_dnu_pozad;
            }
            set {
                this.m_oa_dnu_pozad.DbValue = value.DbValue;
            }
        }

        public GInt16 a_priz_fikce_v {
            get {
                return this.m_oa_priz_fikce_v;
            }
            set {
                this.m_oa_priz_fikce_v.DbValue = value.DbValue;
            }
        }

        public GInt16 a_akce_epk {
            get {
                return this.m_oa_akce_epk;
            }
            set {
                this.m_oa_akce_epk.DbValue = value.DbValue;
            }
        }

        public GInt16 a_priz_konv {
            get {
                return this.m_oa_priz_konv;
            }
            set {
                this.m_oa_priz_konv.DbValue = value.DbValue;
            }
        }


        /// <summary>
        /// Backed by the base class's GinErrCode instead of a local field. This property and the
        /// next four only rename the base error wrappers so they can appear in the output list in
        /// Execute.
        /// </summary>
        public GInt32 v_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 v_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 v_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString v_err_txt {
            get {
                return this.GinTxtErr;
            }
            set {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                GinLokErr.DbValue = value.DbValue;
            }
        }


        #endregion

        #region "Methods"

        /// <summary>
        /// This short overload sets the sixteen business inputs and leaves a_log_por_cislo and
        /// a_com_mode untouched. Unless those two were set earlier, their getters supply the
        /// session number and 0 when Execute reads them.
        /// </summary>
        public void SetInParams(GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad, GInt16 a_priz_fikce_v, GInt16 a_akce_epk, GInt16 a_priz_konv) {
            // All null checks run before any assignment. A null argument throws
            // GArgumentNullException naming the first null parameter in declaration order, and no
            // field is changed. A non-null wrapper is accepted whatever its DbValue holds.
            if ((a_ixp == null)) {
                throw new GArgumentNullException("a_ixp");
            }
            if ((a_ser_cislo == null)) {
                throw new GArgumentNullException("a_ser_cislo");
            }
            if ((a_ixs_fun_komu == null)) {
                throw new GArgumentNullException("a_ixs_fun_komu");
            }
            if ((a_typ_pozad_pod == null)) {
                throw new GArgumentNullException("a_typ_pozad_pod");
            }
            if ((a_typ_pozad_podt == null)) {
                throw new GArgumentNullException("a_typ_pozad_podt");
            }
            if ((a_ixs_sro == null)) {
                throw new GArgumentNullException("a_ixs_sro");
            }
            if ((a_sch_pov == null)) {
                throw new GArgumentNullException("a_sch_pov");
            }
            if ((a_sch_uroven == null)) {
                throw new GArgumentNullException("a_sch_uroven");
            }
            if ((a_dat_vyriz_plan == null)) {
                throw new GArgumentNullException("a_dat_vyriz_plan");
            }
            if ((a_s_pri == null)) {
                throw new GArgumentNullException("a_s_pri");
            }
            if ((a_priorita == null)) {
                throw new GArgumentNullException("a_priorita");
            }
            if ((a_uzo == null)) {
                throw new GArgumentNullException("a_uzo");
            }
            if ((a_dnu_pozad == null)) {
                throw new GArgumentNullException("a_dnu_pozad");
            }
            if ((a_priz_fikce_v == null)) {
                throw new GArgumentNullException("a_priz_fikce_v");
            }
            if ((a_akce_epk == null)) {
                throw new GArgumentNullException("a_akce_epk");
            }
            if ((a_priz_konv == null)) {
                throw new GArgumentNullException("a_priz_konv");
            }
            // Only DbValue is taken from each argument and the argument wrappers are not stored,
            // so changing an argument's DbValue afterwards does not change the stored input.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
            m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
            m_oa_typ_pozad_pod.DbValue = a_typ_pozad_pod.DbValue;
            m_oa_typ_pozad_podt.DbValue = a_typ_pozad_podt.DbValue;
            m_oa_ixs_sro.DbValue = a_ixs_sro.DbValue;
            m_oa_sch_pov.DbValue = a_sch_pov.DbValue;
            m_oa_sch_uroven.DbValue = a_sch_uroven.DbValue;
            m_oa_dat_vyriz_plan.DbValue = a_dat_vyriz_plan.DbValue;
            m_oa_s_pri.DbValue = a_s_pri.DbValue;
            m_oa_priorita.DbValue = a_priorita.DbValue;
            m_oa_uzo.DbValue = a_uzo.DbValue;
            m_oa_dnu_pozad.DbValue = a_dnu_pozad.DbValue;
            m_oa_priz_fikce_v.DbValue = a_priz_fikce_v.DbValue;
            m_oa_akce_epk.DbValue = a_akce_epk.DbValue;
            m_oa_priz_konv.DbValue = a_priz_konv.DbValue;
        }

        /// <summary>
        /// This full overload takes the log number and com mode explicitly. Its eighteen arguments
        /// follow the same order as the input list built in Execute, starting with a_log_por_cislo
        /// and ending with a_priz_konv.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad, GInt16 a_priz_fikce_v, GInt16 a_akce_epk, GInt16 a_priz_konv) {
            // As in the short overload, every argument is checked for null before any field is
            // written, so a failure leaves the previous values in place.
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_ixp == null)) {
                throw new GArgumentNullException("a_ixp");
            }
            if ((a_ser_cislo == null)) {
                throw new GArgumentNullException("a_ser_cislo");
            }
            if ((a_ixs_fun_komu == null)) {
                throw new GArgumentNullException("a_ixs_fun_komu");
            }
            if ((a_typ_pozad_pod == null)) {
                throw new GArgumentNullException("a_typ_pozad_pod");
            }
            if ((a_typ_pozad_podt == null)) {
                throw new GArgumentNullException("a_typ_pozad_podt");
            }
            if ((a_ixs_sro == null)) {
                throw new GArgumentNullException("a_ixs_sro");
            }
            if ((a_sch_pov == null)) {
                throw new GArgumentNullException("a_sch_pov");
            }
            if ((a_sch_uroven == null)) {
                throw new GArgumentNullException("a_sch_uroven");
            }
            if ((a_dat_vyriz_plan == null)) {
                throw new GArgumentNullException("a_dat_vyriz_plan");
            }
            if ((a_s_pri == null)) {
                throw new GArgumentNullException("a_s_pri");
            }
            if ((a_priorita == null)) {
                throw new GArgumentNullException("a_priorita");
            }
            if ((a_uzo == null)) {
                throw new GArgumentNullException("a_uzo");
            }
            if ((a_dnu_pozad == null)) {
                throw new GArgumentNullException("a_dnu_pozad");
            }
            if ((a_priz_fikce_v == null)) {
                throw new GArgumentNullException("a_priz_fikce_v");
            }
            if ((a_akce_epk == null)) {
                throw new GArgumentNullException("a_akce_epk");
            }
            if ((a_priz_konv == null)) {
                throw new GArgumentNullException("a_priz_konv");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
            m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
            m_oa_typ_pozad_pod.DbValue = a_typ_pozad_pod.DbValue;
            m_oa_typ_pozad_podt.DbValue = a_typ_pozad_podt.DbValue;
            m_oa_ixs_sro.DbValue = a_ixs_sro.DbValue;
            m_oa_sch_pov.DbValue = a_sch_pov.DbValue;
            m_oa_sch_uroven.DbValue = a_sch_uroven.DbValue;
            m_oa_dat_vyriz_plan.DbValue = a_dat_vyriz_plan.DbValue;
            m_oa_s_pri.DbValue = a_s_pri.DbValue;
            m_oa_priorita.DbValue = a_priorita.DbValue;
            m_oa_uzo.DbValue = a_uzo.DbValue;
            m_oa_dnu_pozad.DbValue = a_dnu_pozad.DbValue;
            m_oa_priz_fikce_v.DbValue = a_priz_fikce_v.DbValue;
            m_oa_akce_epk.DbValue = a_akce_epk.DbValue;
            m_oa_priz_konv.DbValue = a_priz_konv.DbValue;
        }

        /// <summary>
        /// Runs a fixed sequence: prepare with the owner, package and procedure names, define the
        /// inputs, define the outputs, execute, and finally call CheckSpResult. CheckSpResult comes
        /// last so it runs only after the outputs were bound and the call was made.
        /// </summary>
        public void Execute() {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Inputs are read through the properties, not the fields, so this is where the log
            // number and com mode defaults are applied. Keep this array order in step with the
            // procedure's parameter list and with the long SetInParams overload.
            this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixp,
                        this.a_ser_cislo,
                        this.a_ixs_fun_komu,
                        this.a_typ_pozad_pod,
                        this.a_typ_pozad_podt,
                        this.a_ixs_sro,
                        this.a_sch_pov,
                        this.a_sch_uroven,
                        this.a_dat_vyriz_plan,
                        this.a_s_pri,
                        this.a_priorita,
                        this.a_uzo,
                        this.a_dnu_pozad,
                        this.a_priz_fikce_v,
                        this.a_akce_epk,
                        this.a_priz_konv});
            // The five outputs are the base class's error wrappers, so any values they receive are
            // also visible through GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
            this.SpDefineOutParams(new IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err});
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// Ignores all three arguments and simply runs Execute. The log number sent comes from
        /// a_log_por_cislo or the session default, never from the LogPorCislo argument.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            Execute();
        }
        #endregion
    }
}
