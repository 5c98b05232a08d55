/*
 * Runs the database procedure SPG_KON_SIPELE_03 of owner VAS and keeps its parameters in typed
 * holders. Callers fill the inputs through SetInParams or the property setters, then call Execute,
 * which prepares the call, binds seven inputs and nine outputs in a fixed order, runs it and calls
 * CheckSpResult. The five error outputs are holders kept by the base class, so the procedure's
 * error values are shared with the base logic. The other four outputs are fields of this class and
 * are read back through their properties after Execute.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Generovaná procedura kon sipele.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_kon_sipele_03 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Attributes

        /// <summary>
        /// SourceColumn names the procedure parameter each holder binds to. This input is the only
        /// one whose getter falls back to the session value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// Declared with size 12, the only sized input.
        /// </summary>
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GInt16 m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
        private GInt16 m_oa_mod = new GInt16() { SourceColumn = "a_mod" };
        private GInt16 m_oa_rezim_spz = new GInt16() { SourceColumn = "a_rezim_spz" };
        private GInt16 m_oa_priz_zup = new GInt16() { SourceColumn = "a_priz_zup" };
        
        /// <summary>
        /// Output holders, filled by the procedure during Execute.
        /// </summary>
        private GInt16 m_oo_dopadlo = new GInt16() { SourceColumn = "o_dopadlo" };
        private GInt32 m_oo_out_pocet_chyb = new GInt32() { SourceColumn = "o_out_pocet_chyb" };
        private GInt16 m_oo_ret_stav_k_f = new GInt16() { SourceColumn = "o_ret_stav_k_f" };
        private GString m_oo_return_txt = new GString(254) { SourceColumn = "o_return_txt" };

        #endregion
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public gspg_kon_sipele_03(GDatabase db) : base(db) {
            csOwnerName = @"VAS";
            csPackageName = "";
            csProcedureName = "SPG_KON_SIPELE_03";

            // Gives the base-class error holders parameter names, so they can bind as the first
            // five outputs in Execute.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_kon_sipele_03() : this(null) { }
        
        #region Getters and Setters
        
        public GInt32 a_log_por_cislo {
            get {
                // The default is written into the field on first read, not just returned. A value
                // set by a caller is kept, and a null one takes the session value at the latest
                // when Execute reads this property.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Copies only DbValue into the existing holder, so its SourceColumn binding is kept;
            // the setters below work the same way.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode {
            get {
                // Same lazy default as above, using 0 instead of a session value.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixp {
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }
        public GInt16 a_rezim {
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }
        public GInt16 a_mod {
            get { return m_oa_mod; }
            set { m_oa_mod.DbValue = value.DbValue; }
        }
        public GInt16 a_rezim_spz {
            get { return m_oa_rezim_spz; }
            set { m_oa_rezim_spz.DbValue = value.DbValue; }
        }
        public GInt16 a_priz_zup {
            get { return m_oa_priz_zup; }
            set { m_oa_priz_zup.DbValue = value.DbValue; }
        }
        
        /// <summary>
        /// Error outputs pass straight through to the base-class holders, so reading o_err_code and
        /// reading GinErrCode give the same object.
        /// </summary>
        public GInt32 o_err_code {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_sql_err {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_isam_err {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString o_err_txt {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        public GInt16 o_dopadlo {
            get { return m_oo_dopadlo; }
            set { m_oo_dopadlo.DbValue = value.DbValue; }
        }
        public GInt32 o_out_pocet_chyb {
            get { return m_oo_out_pocet_chyb; }
            set { m_oo_out_pocet_chyb.DbValue = value.DbValue; }
        }
        public GInt16 o_ret_stav_k_f {
            get { return m_oo_ret_stav_k_f; }
            set { m_oo_ret_stav_k_f.DbValue = value.DbValue; }
        }
        public GString o_return_txt {
            get { return m_oo_return_txt; }
            set { m_oo_return_txt.DbValue = value.DbValue; }
        }
        #endregion
        #region Setters GINParameters
        
        /// <summary>
        /// Set values for IN parameters.
        /// </summary>
        public void SetInParams(GString a_ixp, GInt16 a_rezim, GInt16 a_mod, GInt16 a_rezim_spz, GInt16 a_priz_zup) {
            // All five references are checked before any assignment, so a call that throws leaves
            // every field unchanged. This overload does not touch a_log_por_cislo or a_com_mode,
            // so their getter defaults still apply at Execute if they are null.
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_mod == null)
                throw new GArgumentNullException("a_mod");
            if (a_rezim_spz == null)
                throw new GArgumentNullException("a_rezim_spz");
            if (a_priz_zup == null)
                throw new GArgumentNullException("a_priz_zup");
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_rezim_spz.DbValue = a_rezim_spz.DbValue;
            m_oa_priz_zup.DbValue = a_priz_zup.DbValue;

        }

        /// <summary>
        /// Set values for IN parameters.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_rezim, GInt16 a_mod, GInt16 a_rezim_spz, GInt16 a_priz_zup) {
            // Same as the shorter overload, but it also sets the two inputs that otherwise
            // default. The checks test only the references, not the values they hold.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_mod == null)
                throw new GArgumentNullException("a_mod");
            if (a_rezim_spz == null)
                throw new GArgumentNullException("a_rezim_spz");
            if (a_priz_zup == null)
                throw new GArgumentNullException("a_priz_zup");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_rezim_spz.DbValue = a_rezim_spz.DbValue;
            m_oa_priz_zup.DbValue = a_priz_zup.DbValue;

        }
        #endregion
        #region SpExecute
        /// <summary>
        /// Executes current procedure SPG_KON_SIPELE_03.
        /// </summary>
        public void Execute() {
            // The order matters: the call is prepared, inputs and outputs are bound, then it runs
            // and its result is checked.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // The array order must match the procedure's input order. Reading a_log_por_cislo and
            // a_com_mode here is what triggers their defaults, so a caller who never set them gets
            // the session value and 0.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_rezim, a_mod, a_rezim_spz, a_priz_zup });
            // Nine outputs: the five base-class error holders come first, then this class's four
            // result fields.
            SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dopadlo, o_out_pocet_chyb, o_ret_stav_k_f, o_return_txt });
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// Compatible call with gin
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            // All three arguments are ignored, so this behaves the same as a plain Execute call.
            Execute();
        }
        #endregion
    }
}
