/*
 * Wraps one call to a stored procedure whose owner and name the constructor stores in base-class
 * fields. Fourteen input values and one extra output live in typed fields here, while the five
 * error outputs are objects inherited from the base class. A caller builds the object with a
 * database, then fills inputs through one of the two SetInParams overloads or the individual
 * properties, then calls Execute. Execute reads every value through its property, so the two
 * inputs whose getters have defaults are filled at that moment. It then hands inputs and outputs
 * to the base-class helpers in a fixed order, runs the procedure and checks the result.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Security;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Each field below carries, in SourceColumn, the parameter name it is bound under. The
    /// property setters assign only DbValue, so the field instances and their SourceColumn names
    /// stay the same for the object's lifetime.
    /// </summary>
    [SecurityCritical()]
    public class gspg_konspi_all_05 : GSpgLogicGinBase, GSPGenerator470 {
        #region oracle

        /// <summary>
        /// Stays null until it is set or first read. On the first read the getter fills it from the
        /// session's LogPorCislo, which is the value the shorter SetInParams overload relies on.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };

        /// <summary>
        /// Null until set. The a_com_mode getter turns a null here into 0 when the value is first
        /// read.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        private GString m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };

        private Telvovio.General.GInt16 m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };

        private Telvovio.General.GInt16 m_oa_mod = new GInt16() { SourceColumn = "a_mod" };

        private Telvovio.General.GInt16 m_oa_filtr = new GInt16() { SourceColumn = "a_filtr" };

        private Telvovio.General.GInt16 m_oa_rok_skar = new GInt16() { SourceColumn = "a_rok_skar" };

        private GString m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };

        private GString m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };

        private GString m_oa_skar_znak = new GString(50) { SourceColumn = "a_skar_znak" };

        private Telvovio.General.GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };

        private GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };

        private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };

        private GString m_oa_ixs_ulm = new GString(12) { SourceColumn = "a_ixs_ulm" };

        /// <summary>
        /// This is the only output parameter kept in this class. The five error outputs map to
        /// inherited Gin objects instead.
        /// </summary>
        private Telvovio.General.GInt32 m_oo_out_pocet_chyb = new GInt32() { SourceColumn = "o_out_pocet_chyb" };

        #endregion oracle

        /// <summary>
        /// Records the owner and procedure name for Execute, and names the inherited error objects.
        /// Assigning SourceColumn through the o_ properties reaches GinErrCode and the others,
        /// because those getters return the base-class objects themselves.
        /// </summary>
        public gspg_konspi_all_05(GDatabase db)
          : base(db) {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_konspi_all_05";

            // Output parameters
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with no database. The cast gives the null argument the
        /// type GDatabase.
        /// </summary>
        public gspg_konspi_all_05()
          : this((GDatabase)null) {
        }

        // Input parameters
        public GInt32 a_log_por_cislo {
            // Reading this property changes state: a null value is replaced by
            // SessionInfo.LogPorCislo before the field is returned. Once the field is non-null,
            // later reads no longer consult the session.
            get {
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                // Returns the field instance itself, not a new object. Changing DbValue on the
                // returned object therefore changes the value Execute will send.
                return m_oa_log_por_cislo;
            }
            set {
                // Assigns only DbValue, so the field keeps its SourceColumn. A null value argument
                // throws a NullReferenceException before anything is stored.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode {
            get {
                // Same lazy default as a_log_por_cislo, but with the constant 0. An unset commit
                // mode is therefore sent as 0 once Execute reads it.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// No default here, unlike the two properties above. If neither SetInParams nor this setter
        /// ran, Execute passes the field exactly as it was declared.
        /// </summary>
        public GString a_ixs_spi {
            get {
                return m_oa_ixs_spi;
            }
            set {
                // Like every plain input setter, this keeps the declared field object and its
                // SourceColumn and changes only its DbValue.
                m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }

        public GInt16 a_rezim {
            get {
                return m_oa_rezim;
            }
            set {
                m_oa_rezim.DbValue = value.DbValue;
            }
        }

        public GInt16 a_mod {
            get {
                return m_oa_mod;
            }
            set {
                m_oa_mod.DbValue = value.DbValue;
            }
        }

        public GInt16 a_filtr {
            get {
                return m_oa_filtr;
            }
            set {
                m_oa_filtr.DbValue = value.DbValue;
            }
        }

        public GInt16 a_rok_skar {
            get {
                return m_oa_rok_skar;
            }
            set {
                m_oa_rok_skar.DbValue = value.DbValue;
            }
        }

        public GString a_spis_pl {
            get {
                return m_oa_spis_pl;
            }
            set {
                m_oa_spis_pl.DbValue = value.DbValue;
            }
        }

        public GString a_spis_znak {
            get {
                return m_oa_spis_znak;
            }
            set {
                m_oa_spis_znak.DbValue = value.DbValue;
            }
        }

        public GString a_skar_znak {
            get {
                return m_oa_skar_znak;
            }
            set {
                m_oa_skar_znak.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_ag {
            get {
                return m_oa_typ_ag;
            }
            set {
                m_oa_typ_ag.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_su {
            get {
                return m_oa_ixs_su;
            }
            set {
                m_oa_ixs_su.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_fun {
            get {
                return m_oa_ixs_fun;
            }
            set {
                m_oa_ixs_fun.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_ulm {
            get {
                return m_oa_ixs_ulm;
            }
            set {
                m_oa_ixs_ulm.DbValue = value.DbValue;
            }
        }

        // Output parameters
        public GInt32 o_err_code {
            // Backed by the inherited GinErrCode rather than a local field. This property and any
            // base-class code using GinErrCode share one object.
            get {
                return GinErrCode;
            }
            set {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 o_sql_err {
            get {
                return GinSqlErr;
            }
            set {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 o_isam_err {
            get {
                return GinIsamErr;
            }
            set {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The names do not line up one to one: o_err_txt is backed by GinTxtErr, and o_lok_err
        /// below by GinLokErr.
        /// </summary>
        public GString o_err_txt {
            get {
                return GinTxtErr;
            }
            set {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString o_lok_err {
            get {
                return GinLokErr;
            }
            set {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        public GInt32 o_out_pocet_chyb {
            get {
                return m_oo_out_pocet_chyb;
            }
            // Setting this before Execute only changes the stored value. Execute passes this
            // object in the output list, not as an input.
            set {
                m_oo_out_pocet_chyb.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Inicializuje parametry pro volani procedury spg_konspi_all_05.
        /// </summary>
        /// <param name="a_ixs_spi">Klic ssl_Concept</param>
        /// <param name="a_rezim">Rezim aktualnosti dat ve vazbe na Q vazby / byl z 0 - 2 / nyni 1 - 2</param>
        /// <param name="a_mod">mod 0 full 1 delta</param>
        /// <param name="a_filtr">co zpracovavat delta rezimu</param>
        /// <param name="a_rok_skar">Rok Skartacniho znaku</param>
        /// <param name="a_spis_pl">Spisovy plan</param>
        /// <param name="a_spis_znak">Spisovy znak </param>
        /// <param name="a_skar_znak">Skartacni znak</param>
        /// <param name="a_typ_ag">Typ Agendy 0 = pod definovanym agendovym plánem, 1 = podle aktivní agendy - aktuální pro logovacího uživatele</param>
        /// <param name="a_ixs_su">Klic citakure</param>
        /// <param name="a_ixs_fun">Funkce - rizeni strom = funkce, # rizeni pole - poradi</param>
        /// <param name="a_ixs_ulm">Klic ssl_ulminput</param>
        public void SetInParams(GString a_ixs_spi, GInt16 a_rezim, GInt16 a_mod, GInt16 a_filtr, GInt16 a_rok_skar, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak, GInt16 a_typ_ag, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_ulm) {
            // Every argument is checked before any value is assigned. A call rejected with
            // GArgumentNullException therefore leaves all previously stored inputs as they were.
            if (a_ixs_spi == null) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_rezim == null) {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_mod == null) {
                throw new GArgumentNullException("a_mod");
            }
            if (a_filtr == null) {
                throw new GArgumentNullException("a_filtr");
            }
            if (a_rok_skar == null) {
                throw new GArgumentNullException("a_rok_skar");
            }
            if (a_spis_pl == null) {
                throw new GArgumentNullException("a_spis_pl");
            }
            if (a_spis_znak == null) {
                throw new GArgumentNullException("a_spis_znak");
            }
            if (a_skar_znak == null) {
                throw new GArgumentNullException("a_skar_znak");
            }
            if (a_typ_ag == null) {
                throw new GArgumentNullException("a_typ_ag");
            }
            if (a_ixs_su == null) {
                throw new GArgumentNullException("a_ixs_su");
            }
            if (a_ixs_fun == null) {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_ixs_ulm == null) {
                throw new GArgumentNullException("a_ixs_ulm");
            }
            // This overload does not touch a_log_por_cislo or a_com_mode. For example, on a fresh
            // object followed by Execute, the getters supply the session's LogPorCislo and a
            // commit mode of 0.
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_filtr.DbValue = a_filtr.DbValue;
            m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
        }

        /// <summary>
        /// Inicializuje parametry pro volani procedury spg_konspi_all_05.
        /// </summary>
        /// <param name="a_com_mode">commit flag 0 - begin_work</param>
        /// <param name="a_ixs_spi">Klic ssl_Concept</param>
        /// <param name="a_rezim">Rezim aktualnosti dat ve vazbe na Q vazby / byl z 0 - 2 / nyni 1 - 2</param>
        /// <param name="a_mod">mod 0 full 1 delta</param>
        /// <param name="a_filtr">co zpracovavat delta rezimu</param>
        /// <param name="a_rok_skar">Rok Skartacniho znaku</param>
        /// <param name="a_spis_pl">Spisovy plan</param>
        /// <param name="a_spis_znak">Spisovy znak </param>
        /// <param name="a_skar_znak">Skartacni znak</param>
        /// <param name="a_typ_ag">Typ Agendy 0 = pod definovanym agendovym plánem, 1 = podle aktivní agendy - aktuální pro logovacího uživatele</param>
        /// <param name="a_ixs_su">Klic citakure</param>
        /// <param name="a_ixs_fun">Funkce - rizeni strom = funkce, # rizeni pole - poradi</param>
        /// <param name="a_ixs_ulm">Klic ssl_ulminput</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rezim, GInt16 a_mod, GInt16 a_filtr, GInt16 a_rok_skar, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak, GInt16 a_typ_ag, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_ulm) {
            // Unlike the shorter overload, this one takes an explicit log number and commit mode.
            // Both are stored directly, so the getter defaults never apply.
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_spi == null) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_rezim == null) {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_mod == null) {
                throw new GArgumentNullException("a_mod");
            }
            if (a_filtr == null) {
                throw new GArgumentNullException("a_filtr");
            }
            if (a_rok_skar == null) {
                throw new GArgumentNullException("a_rok_skar");
            }
            if (a_spis_pl == null) {
                throw new GArgumentNullException("a_spis_pl");
            }
            if (a_spis_znak == null) {
                throw new GArgumentNullException("a_spis_znak");
            }
            if (a_skar_znak == null) {
                throw new GArgumentNullException("a_skar_znak");
            }
            if (a_typ_ag == null) {
                throw new GArgumentNullException("a_typ_ag");
            }
            if (a_ixs_su == null) {
                throw new GArgumentNullException("a_ixs_su");
            }
            if (a_ixs_fun == null) {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_ixs_ulm == null) {
                throw new GArgumentNullException("a_ixs_ulm");
            }
            // Assigning DbValue keeps the field instances and their SourceColumn names rather than
            // replacing them with the caller's objects.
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
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
        }

        /// <summary>
        /// Vola proceduru spg_konspi_all_05.
        /// SetInParams() must be called before this method.
        /// </summary>
        public void Execute() {
            // Runs five steps in a fixed order: prepare the named procedure, declare the inputs,
            // declare the outputs, execute, then check the result. This method only reads stored
            // values, so SetInParams or the setters must have run first for any input without a
            // getter default.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Each element is read through its property getter, so a_log_por_cislo and a_com_mode
            // receive their defaults here if still null. The array order is the parameter order
            // handed to the base class.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rezim, a_mod, a_filtr, a_rok_skar, a_spis_pl, a_spis_znak, a_skar_znak, a_typ_ag, a_ixs_su, a_ixs_fun, a_ixs_ulm });
            // The first five outputs are the inherited Gin objects and the last is this class's
            // own field. Because the getters return those objects, the properties expose the same
            // instances after the call.
            SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_out_pocet_chyb });
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// All three arguments are ignored. The log number sent is the one already stored or the
        /// session default, not LogPorCislo.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            Execute();
        }
    }
}
