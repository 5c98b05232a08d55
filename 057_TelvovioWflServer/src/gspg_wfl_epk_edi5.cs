/*
 * Wraps one call to the stored procedure SPG_WFL_EPK_EDI5, owned by VAS, with fifteen typed input
 * values and five error outputs. Callers fill the inputs through the property setters or through
 * one of the two SetInParams overloads, then call Execute. Execute prepares the procedure, binds
 * the inputs and then the outputs in fixed order, runs it and checks the result. The first two
 * inputs are filled with defaults if they are still null when read. The five output properties
 * hold no fields of their own: they pass straight through to the base class's Gin error holders,
 * so results are read from there after execution.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// The class inherits the preparing, binding and executing steps from GSpgLogicGinBase and only
    /// supplies the procedure's name and its parameter holders.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_wfl_epk_edi5 : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// Each input holder lives as long as the instance and keeps its value between calls, so a
        /// reused instance sends the old values of any input it was not given again. SourceColumn
        /// names the parameter the holder is bound to. The number passed to each GString is the
        /// size the string holder is created with.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
        private GInt32 m_oa_ser_cislo = new GInt32() { SourceColumn = "a_ser_cislo" };
        private GString m_oa_ixs_fun_komu = new GString((ushort)12) { SourceColumn = "a_ixs_fun_komu" };
        private GInt16 m_oa_typ_pozad_pod = new GInt16() { SourceColumn = "a_typ_pozad_pod" };
        private GString m_oa_typ_pozad_podt = new GString((ushort)254) { SourceColumn = "a_typ_pozad_podt" };
        private GString m_oa_ixs_sro = new GString((ushort)12) { SourceColumn = "a_ixs_sro" };
        private GInt16 m_oa_sch_pov = new GInt16() { SourceColumn = "a_sch_pov" };
        private GInt16 m_oa_sch_uroven = new GInt16() { SourceColumn = "a_sch_uroven" };
        private GDateTime m_oa_dat_vyriz_plan = new GDateTime() { SourceColumn = "a_dat_vyriz_plan" };
        private GInt16 m_oa_s_pri = new GInt16() { SourceColumn = "a_s_pri" };
        private GInt16 m_oa_priorita = new GInt16() { SourceColumn = "a_priorita" };
        private GString m_oa_uzo = new GString((ushort)1) { SourceColumn = "a_uzo" };
        private GInt16 m_oa_dnu_pozad = new GInt16() { SourceColumn = "a_dnu_pozad" };

        /// <summary>
        /// These names reach SpPrepare through OwnerName, PackageName and ProcedureName in Execute.
        /// The package name is left empty. The error holders belong to the base class, so their
        /// SourceColumn is set here rather than in an initializer.
        /// </summary>
        public gspg_wfl_epk_edi5(GDatabase db) : base(db) {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_EPK_EDI5";

            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_wfl_epk_edi5() : this(null) { }

        public GInt32 a_log_por_cislo {
            // Reading a null value copies SessionInfo.LogPorCislo into the field. After that first
            // read the field is no longer null, so later reads keep that number even if the
            // session value changes.
            get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode {
            // Works like a_log_por_cislo but defaults to 0. That value then stays in place for
            // later calls on the same instance.
            get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// These getters return the holder object itself, so changing what they return changes the
        /// value that Execute sends. The setters copy DbValue into the existing holder rather than
        /// replacing it, so passing a null holder to a setter throws NullReferenceException.
        /// </summary>
        public GString a_ixp {
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }
        public GInt32 a_ser_cislo {
            get { return m_oa_ser_cislo; }
            set { m_oa_ser_cislo.DbValue = value.DbValue; }
        }
        public GString a_ixs_fun_komu {
            get { return m_oa_ixs_fun_komu; }
            set { m_oa_ixs_fun_komu.DbValue = value.DbValue; }
        }
        public GInt16 a_typ_pozad_pod {
            get { return m_oa_typ_pozad_pod; }
            set { m_oa_typ_pozad_pod.DbValue = value.DbValue; }
        }
        public GString a_typ_pozad_podt {
            get { return m_oa_typ_pozad_podt; }
            set { m_oa_typ_pozad_podt.DbValue = value.DbValue; }
        }
        public GString a_ixs_sro {
            get { return m_oa_ixs_sro; }
            set { m_oa_ixs_sro.DbValue = value.DbValue; }
        }
        public GInt16 a_sch_pov {
            get { return m_oa_sch_pov; }
            set { m_oa_sch_pov.DbValue = value.DbValue; }
        }
        public GInt16 a_sch_uroven {
            get { return m_oa_sch_uroven; }
            set { m_oa_sch_uroven.DbValue = value.DbValue; }
        }
        public GDateTime a_dat_vyriz_plan {
            get { return m_oa_dat_vyriz_plan; }
            set { m_oa_dat_vyriz_plan.DbValue = value.DbValue; }
        }
        public GInt16 a_s_pri {
            get { return m_oa_s_pri; }
            set { m_oa_s_pri.DbValue = value.DbValue; }
        }
        public GInt16 a_priorita {
            get { return m_oa_priorita; }
            set { m_oa_priorita.DbValue = value.DbValue; }
        }
        public GString a_uzo {
            get { return m_oa_uzo; }
            set { m_oa_uzo.DbValue = value.DbValue; }
        }
        public GInt16 a_dnu_pozad {
            get { return m_oa_dnu_pozad; }
            set { m_oa_dnu_pozad.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Each error property reads and writes a matching holder on the base class, such as
        /// GinErrCode. The base class and CheckSpResult work on those same holders.
        /// </summary>
        public GInt32 v_err_code {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 v_sql_err {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 v_isam_err {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString v_err_txt {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// This overload leaves a_log_por_cislo and a_com_mode unchanged. On a fresh instance they
        /// are still null, so the getters fill in their defaults when Execute reads them. All
        /// thirteen arguments are checked before any is copied, so a single null argument throws
        /// and no field is changed.
        /// </summary>
        public void SetInParams(GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad) {
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ser_cislo == null) throw new GArgumentNullException("a_ser_cislo");
            if (a_ixs_fun_komu == null) throw new GArgumentNullException("a_ixs_fun_komu");
            if (a_typ_pozad_pod == null) throw new GArgumentNullException("a_typ_pozad_pod");
            if (a_typ_pozad_podt == null) throw new GArgumentNullException("a_typ_pozad_podt");
            if (a_ixs_sro == null) throw new GArgumentNullException("a_ixs_sro");
            if (a_sch_pov == null) throw new GArgumentNullException("a_sch_pov");
            if (a_sch_uroven == null) throw new GArgumentNullException("a_sch_uroven");
            if (a_dat_vyriz_plan == null) throw new GArgumentNullException("a_dat_vyriz_plan");
            if (a_s_pri == null) throw new GArgumentNullException("a_s_pri");
            if (a_priorita == null) throw new GArgumentNullException("a_priorita");
            if (a_uzo == null) throw new GArgumentNullException("a_uzo");
            if (a_dnu_pozad == null) throw new GArgumentNullException("a_dnu_pozad");
            // Only the values are copied. Changing a caller's holder later does not affect what
            // this instance sends.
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
        }

        /// <summary>
        /// Full form that also sets the two inputs that otherwise get defaults. It follows the same
        /// rule: every argument is checked before any field is assigned.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad) {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ser_cislo == null) throw new GArgumentNullException("a_ser_cislo");
            if (a_ixs_fun_komu == null) throw new GArgumentNullException("a_ixs_fun_komu");
            if (a_typ_pozad_pod == null) throw new GArgumentNullException("a_typ_pozad_pod");
            if (a_typ_pozad_podt == null) throw new GArgumentNullException("a_typ_pozad_podt");
            if (a_ixs_sro == null) throw new GArgumentNullException("a_ixs_sro");
            if (a_sch_pov == null) throw new GArgumentNullException("a_sch_pov");
            if (a_sch_uroven == null) throw new GArgumentNullException("a_sch_uroven");
            if (a_dat_vyriz_plan == null) throw new GArgumentNullException("a_dat_vyriz_plan");
            if (a_s_pri == null) throw new GArgumentNullException("a_s_pri");
            if (a_priorita == null) throw new GArgumentNullException("a_priorita");
            if (a_uzo == null) throw new GArgumentNullException("a_uzo");
            if (a_dnu_pozad == null) throw new GArgumentNullException("a_dnu_pozad");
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
        }

        /// <summary>
        /// Preparing must come first, then the inputs and outputs are defined, and execution comes
        /// last. CheckSpResult runs only after SpExecute has filled the outputs.
        /// </summary>
        public void Execute() {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading a_log_por_cislo and a_com_mode here is what triggers their defaults. The
            // array order is the order in which values are handed to SpDefineInParams. Keep it
            // matched to the procedure's parameter list when adding, removing or reordering an
            // input.
            SpDefineInParams(new IGDbType[]{
            a_log_por_cislo, a_com_mode, a_ixp, a_ser_cislo, a_ixs_fun_komu, a_typ_pozad_pod, a_typ_pozad_podt, a_ixs_sro, a_sch_pov, a_sch_uroven, a_dat_vyriz_plan, a_s_pri, a_priorita, a_uzo, a_dnu_pozad
            });
            // The output holders are the base class's Gin holders, so the outcome can be read
            // afterwards either through these properties or through the base class.
            SpDefineOutParams(new IGDbType[]{
            v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err
            });
            // Runs the prepared call. Any result handling is left to CheckSpResult on the next
            // line.
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Kept for older callers. It ignores AutoLog, AutoEndTrans and LogPorCislo and runs
        /// Execute, so LogPorCislo is not sent. The value sent is whatever a_log_por_cislo holds,
        /// or the session default.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            Execute();
        }
    }
}
