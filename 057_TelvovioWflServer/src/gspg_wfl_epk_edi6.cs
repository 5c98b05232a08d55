/*
 * Wraps one call to the stored procedure VAS.SPG_WFL_EPK_EDI6: sixteen typed input wrappers hold
 * the values to send, and five output properties expose the base class's Gin error fields under
 * the procedure's output names. Callers fill the inputs through the property setters or one of the
 * two SetInParams overloads, then call Execute. Execute prepares the call, binds inputs and
 * outputs in a fixed order, runs it and checks the result through inherited Sp* methods. Two
 * inputs have lazy defaults applied by their getters: the log number comes from SessionInfo and
 * the com mode is 0 when nothing was set.
 */
using System;
using System.Data.SqlClient;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server {
    [System.Security.SecurityCritical]
    public class gspg_wfl_epk_edi6 : GSpgLogicGinBase, GSPGenerator470 {
        //in parameters
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// GString takes a size argument: 12 here and for the other index strings, 254 for
        /// a_typ_pozad_podt and 1 for a_uzo.
        /// </summary>
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GInt32 m_oa_ser_cislo = new GInt32() { SourceColumn = "a_ser_cislo" };
        private GString m_oa_ixs_fun_komu = new GString(12) { SourceColumn = "a_ixs_fun_komu" };
        private GInt16 m_oa_typ_pozad_pod = new GInt16() { SourceColumn = "a_typ_pozad_pod" };
        private GString m_oa_typ_pozad_podt = new GString(254) { SourceColumn = "a_typ_pozad_podt" };
        private GString m_oa_ixs_sro = new GString(12) { SourceColumn = "a_ixs_sro" };
        private GInt16 m_oa_sch_pov = new GInt16() { SourceColumn = "a_sch_pov" };
        private GInt16 m_oa_sch_uroven = new GInt16() { SourceColumn = "a_sch_uroven" };
        private GDateTime m_oa_dat_vyriz_plan = new GDateTime() { SourceColumn = "a_dat_vyriz_plan" };
        private GInt16 m_oa_s_pri = new GInt16() { SourceColumn = "a_s_pri" };
        private GInt16 m_oa_priorita = new GInt16() { SourceColumn = "a_priorita" };
        private GString m_oa_uzo = new GString(1) { SourceColumn = "a_uzo" };
        private GInt16 m_oa_dnu_pozad = new GInt16() { SourceColumn = "a_dnu_pozad" };
        private GInt16 m_oa_priz_fikce_vyrizen = new GInt16() { SourceColumn = "a_priz_fikce_vyrizen" };
        
        /// <summary>
        /// Fixes the target of the call: owner VAS and procedure SPG_WFL_EPK_EDI6, with the package
        /// name left empty. Execute later passes these through OwnerName, PackageName and
        /// ProcedureName.
        /// </summary>
        public gspg_wfl_epk_edi6(GDatabase db) : base(db) {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_EPK_EDI6";

            // The output properties return base-class objects rather than fields of this class, so
            // their SourceColumn names can't be set in field initializers. They are set here,
            // before any Execute binds them.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Chains to the main constructor with a null database. What the base does with a null
        /// database is decided there.
        /// </summary>
        public gspg_wfl_epk_edi6() : this(null) {
           //no body
        }
        //accessors
        public GInt32 a_log_por_cislo {
            // The fallback runs on read, not when the object is built. The first read of an unset
            // value copies SessionInfo.LogPorCislo into the field, and later reads return that
            // stored value even if the session number changes afterwards. Execute reads this
            // property, so a caller that never sets it sends the session's log number.
            get {
                if (m_oa_log_por_cislo.IsNull) {
                       m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return (m_oa_log_por_cislo);
            }
            set {
                // Copies only DbValue into the existing wrapper, so the SourceColumn tag is kept.
                // A null wrapper passed as value fails on the DbValue access.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode {
            get {
                // Same lazy pattern as a_log_por_cislo, with a constant: an unset com mode becomes
                // 0 on its first read, for example during Execute, and stays 0 in the field from
                // then on.
                if (m_oa_com_mode.IsNull) {
                       m_oa_com_mode.DbValue = 0;
                }
                return (m_oa_com_mode);
            }
            set {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        public GString a_ixp {
            get {
                // The getter hands out the stored wrapper itself, with no default applied. An
                // unset value goes to the procedure as whatever the freshly constructed wrapper
                // holds. The remaining plain inputs down to a_priz_fikce_vyrizen follow this same
                // pattern.
                return (m_oa_ixp);
            }
            set {
                m_oa_ixp.DbValue = value.DbValue;
            }
        }
        public GInt32 a_ser_cislo {
            get {
                return (m_oa_ser_cislo);
            }
            set {
                m_oa_ser_cislo.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_fun_komu {
            get {
                return (m_oa_ixs_fun_komu);
            }
            set {
                m_oa_ixs_fun_komu.DbValue = value.DbValue;
            }
        }
        public GInt16 a_typ_pozad_pod {
            get {
                return (m_oa_typ_pozad_pod);
            }
            set {
                m_oa_typ_pozad_pod.DbValue = value.DbValue;
            }
        }
        public GString a_typ_pozad_podt {
            get {
                return (m_oa_typ_pozad_podt);
            }
            set {
                m_oa_typ_pozad_podt.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_sro {
            get {
                return (m_oa_ixs_sro);
            }
            set {
                m_oa_ixs_sro.DbValue = value.DbValue;
            }
        }
        public GInt16 a_sch_pov {
            get {
                return (m_oa_sch_pov);
            }
            set {
                m_oa_sch_pov.DbValue = value.DbValue;
            }
        }
        public GInt16 a_sch_uroven {
            get {
                return (m_oa_sch_uroven);
            }
            set {
                m_oa_sch_uroven.DbValue = value.DbValue;
            }
        }
        public GDateTime a_dat_vyriz_plan {
            get {
                return (m_oa_dat_vyriz_plan);
            }
            set {
                m_oa_dat_vyriz_plan.DbValue = value.DbValue;
            }
        }
        public GInt16 a_s_pri {
            get {
                return (m_oa_s_pri);
            }
            set {
                m_oa_s_pri.DbValue = value.DbValue;
            }
        }
        public GInt16 a_priorita {
            get {
                return (m_oa_priorita);
            }
            set {
                m_oa_priorita.DbValue = value.DbValue;
            }
        }
        public GString a_uzo {
            get {
                return (m_oa_uzo);
            }
            set {
                m_oa_uzo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_dnu_pozad {
            get {
                return (m_oa_dnu_pozad);
            }
            set {
                m_oa_dnu_pozad.DbValue = value.DbValue;
            }
        }
        public GInt16 a_priz_fikce_vyrizen {
            get {
                return (m_oa_priz_fikce_vyrizen);
            }
            set {
                m_oa_priz_fikce_vyrizen.DbValue = value.DbValue;
            }
        }
        //out parameters
        public GInt32 v_err_code {
            get {
                // The output properties read and write the base class's error fields, so
                // v_err_code, v_sql_err, v_isam_err, v_err_txt and o_lok_err show the same state
                // the base class keeps for GinErrCode and its siblings.
                return GinErrCode;
            }
            set {
                // Assigning copies the value into GinErrCode instead of swapping the object, so
                // the wrapper that Execute binds as an output stays the same instance.
                GinErrCode.DbValue = value.DbValue;
            }
        }
        public GInt32 v_sql_err {
            get {
                return GinSqlErr;
            }
            set {
                GinSqlErr.DbValue = value.DbValue;
            }
        }
        public GInt32 v_isam_err {
            get {
                return GinIsamErr;
            }
            set {
                GinIsamErr.DbValue = value.DbValue;
            }
        }
        public GString v_err_txt {
            get {
                return GinTxtErr;
            }
            set {
                GinTxtErr.DbValue = value.DbValue;
            }
        }
        public GString o_lok_err {
            get {
                // o_lok_err is bound last in Execute's output list and maps to GinLokErr.
                return GinLokErr;
            }
            set {
                GinLokErr.DbValue = value.DbValue;
            }
        }
        
        //------------------------------------------------------------------------------
        
        /// <summary>
        /// Sets in parameters of the procedure
        /// </summary>
        /// <param name="a_ixp">Input parameter of the procedure</param>
        /// <param name="a_ser_cislo">Input parameter of the procedure</param>
        /// <param name="a_ixs_fun_komu">Input parameter of the procedure</param>
        /// <param name="a_typ_pozad_pod">Input parameter of the procedure</param>
        /// <param name="a_typ_pozad_podt">Input parameter of the procedure</param>
        /// <param name="a_ixs_sro">Input parameter of the procedure</param>
        /// <param name="a_sch_pov">Input parameter of the procedure</param>
        /// <param name="a_sch_uroven">Input parameter of the procedure</param>
        /// <param name="a_dat_vyriz_plan">Input parameter of the procedure</param>
        /// <param name="a_s_pri">Input parameter of the procedure</param>
        /// <param name="a_priorita">Input parameter of the procedure</param>
        /// <param name="a_uzo">Input parameter of the procedure</param>
        /// <param name="a_dnu_pozad">Input parameter of the procedure</param>
        /// <param name="a_priz_fikce_vyrizen">Input parameter of the procedure</param>
        public void SetInParams(GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad, GInt16 a_priz_fikce_vyrizen) {
            // This overload leaves a_log_por_cislo and a_com_mode untouched. Unless they were set
            // earlier, Execute still sends the session's log number and 0 through the property
            // defaults. All fourteen arguments are checked before anything is stored, so one null
            // argument throws GArgumentNullException naming that parameter and leaves every field
            // as it was.
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_ser_cislo == null) {
                throw new GArgumentNullException("a_ser_cislo");
            }
            if (a_ixs_fun_komu == null) {
                throw new GArgumentNullException("a_ixs_fun_komu");
            }
            if (a_typ_pozad_pod == null) {
                throw new GArgumentNullException("a_typ_pozad_pod");
            }
            if (a_typ_pozad_podt == null) {
                throw new GArgumentNullException("a_typ_pozad_podt");
            }
            if (a_ixs_sro == null) {
                throw new GArgumentNullException("a_ixs_sro");
            }
            if (a_sch_pov == null) {
                throw new GArgumentNullException("a_sch_pov");
            }
            if (a_sch_uroven == null) {
                throw new GArgumentNullException("a_sch_uroven");
            }
            if (a_dat_vyriz_plan == null) {
                throw new GArgumentNullException("a_dat_vyriz_plan");
            }
            if (a_s_pri == null) {
                throw new GArgumentNullException("a_s_pri");
            }
            if (a_priorita == null) {
                throw new GArgumentNullException("a_priorita");
            }
            if (a_uzo == null) {
                throw new GArgumentNullException("a_uzo");
            }
            if (a_dnu_pozad == null) {
                throw new GArgumentNullException("a_dnu_pozad");
            }
            if (a_priz_fikce_vyrizen == null) {
                throw new GArgumentNullException("a_priz_fikce_vyrizen");
            }
            // Assignment starts only after all checks have passed. Each value is copied by DbValue
            // into the existing field wrapper, so later changes to the caller's wrapper objects
            // don't reach this instance.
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
            m_oa_priz_fikce_vyrizen.DbValue = a_priz_fikce_vyrizen.DbValue;
        }
        /// <summary>
        /// Sets in parameters of the procedure
        /// </summary>
        /// <param name="a_log_por_cislo">Input parameter of the procedure</param>
        /// <param name="a_com_mode">Input parameter of the procedure</param>
        /// <param name="a_ixp">Input parameter of the procedure</param>
        /// <param name="a_ser_cislo">Input parameter of the procedure</param>
        /// <param name="a_ixs_fun_komu">Input parameter of the procedure</param>
        /// <param name="a_typ_pozad_pod">Input parameter of the procedure</param>
        /// <param name="a_typ_pozad_podt">Input parameter of the procedure</param>
        /// <param name="a_ixs_sro">Input parameter of the procedure</param>
        /// <param name="a_sch_pov">Input parameter of the procedure</param>
        /// <param name="a_sch_uroven">Input parameter of the procedure</param>
        /// <param name="a_dat_vyriz_plan">Input parameter of the procedure</param>
        /// <param name="a_s_pri">Input parameter of the procedure</param>
        /// <param name="a_priorita">Input parameter of the procedure</param>
        /// <param name="a_uzo">Input parameter of the procedure</param>
        /// <param name="a_dnu_pozad">Input parameter of the procedure</param>
        /// <param name="a_priz_fikce_vyrizen">Input parameter of the procedure</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GString a_ixs_sro, GInt16 a_sch_pov, GInt16 a_sch_uroven, GDateTime a_dat_vyriz_plan, GInt16 a_s_pri, GInt16 a_priorita, GString a_uzo, GInt16 a_dnu_pozad, GInt16 a_priz_fikce_vyrizen) {
            // The full overload also takes the log number and com mode. Once they are set here,
            // their getters skip the SessionInfo and 0 fallbacks. As in the shorter overload,
            // every null check runs before the first assignment, so a failure changes nothing.
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_ser_cislo == null) {
                throw new GArgumentNullException("a_ser_cislo");
            }
            if (a_ixs_fun_komu == null) {
                throw new GArgumentNullException("a_ixs_fun_komu");
            }
            if (a_typ_pozad_pod == null) {
                throw new GArgumentNullException("a_typ_pozad_pod");
            }
            if (a_typ_pozad_podt == null) {
                throw new GArgumentNullException("a_typ_pozad_podt");
            }
            if (a_ixs_sro == null) {
                throw new GArgumentNullException("a_ixs_sro");
            }
            if (a_sch_pov == null) {
                throw new GArgumentNullException("a_sch_pov");
            }
            if (a_sch_uroven == null) {
                throw new GArgumentNullException("a_sch_uroven");
            }
            if (a_dat_vyriz_plan == null) {
                throw new GArgumentNullException("a_dat_vyriz_plan");
            }
            if (a_s_pri == null) {
                throw new GArgumentNullException("a_s_pri");
            }
            if (a_priorita == null) {
                throw new GArgumentNullException("a_priorita");
            }
            if (a_uzo == null) {
                throw new GArgumentNullException("a_uzo");
            }
            if (a_dnu_pozad == null) {
                throw new GArgumentNullException("a_dnu_pozad");
            }
            if (a_priz_fikce_vyrizen == null) {
                throw new GArgumentNullException("a_priz_fikce_vyrizen");
            }
            // Values are stored in the same order the parameters appear in the signature. That
            // order also matches the input array Execute builds.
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
            m_oa_priz_fikce_vyrizen.DbValue = a_priz_fikce_vyrizen.DbValue;
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// Execute the procedure
        /// </summary>
        public void Execute() {
            // Execute prepares the call before defining any parameters, using the names set in the
            // constructor.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The array is built from the properties, not the m_oa_ fields, so reading
            // a_log_por_cislo and a_com_mode here applies their defaults just before binding. The
            // element order follows the procedure's input list: log number, com mode, then the
            // fourteen values of the shorter SetInParams overload.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_ser_cislo, a_ixs_fun_komu, a_typ_pozad_pod, a_typ_pozad_podt, a_ixs_sro, a_sch_pov, a_sch_uroven, a_dat_vyriz_plan, a_s_pri, a_priorita, a_uzo, a_dnu_pozad, a_priz_fikce_vyrizen});
            // The outputs are the base-class error wrappers reached through the v_ and o_lok_err
            // properties. Their values can be read from those same properties once Execute
            // returns.
            SpDefineOutParams(new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
            // SpExecute runs after both parameter lists are defined, so the call goes out with
            // every input and output already bound.
            SpExecute();
            // The result check runs only after execution, when the output error fields have had a
            // chance to be filled. How a failure is reported is left to the inherited
            // CheckSpResult.
            CheckSpResult();
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// Execute the procedure
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, int LogPorCislo) {
            // Kept for older callers. AutoLog, AutoEndTrans and LogPorCislo are not used, and the
            // call is the same as Execute, so a log number passed here does not replace
            // a_log_por_cislo. The Obsolete attribute makes the compiler warn every caller.
            Execute();
        }
    }
}
