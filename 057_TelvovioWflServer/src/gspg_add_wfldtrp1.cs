using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Volání prvku databáze SPG_ADD_WFLDTRP1.  Typ: Procedure
    /// </summary>
    /// <remarks>
    /// <para>
    /// Vloží do tabulky WFLDTRP1 záznam pro od předaný
    /// příjemce nebo odesílatele (podle hodnoty v message identifikátoru).
    /// </para>
    ///
    /// </remarks>
    [System.Security.SecurityCritical]
    public class gspg_add_wfldtrp1 : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// Left null, this field takes the session's LogPorCislo on the first read of
        /// a_log_por_cislo.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"}; // SP_In: log_por_cislo
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"}; // SP_In: com_mode
        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"}; // SP_In: ixp
        private GString m_oa_ixs_tra = new GString(12) {SourceColumn = "a_ixs_tra"}; // SP_In: ixs_tra
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_add_wfldtrp1(GDatabase db)
            : base(db) {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ADD_WFLDTRP1";
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_add_wfldtrp1()
            : this((GDatabase) null) { }

        /// <summary>
        /// IN
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                // The fallback applies only while the field is null; a value that was set stays.
                if (m_oa_log_por_cislo.IsNull) {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set => m_oa_log_por_cislo = value;
        }

        //EB_ST_OBO_SAP 221-07915 - od últo 4.16 1284
        /// <summary>
        /// IN
        /// </summary>
        public GInt16 a_com_mode {
            get {
                // An unset com_mode is bound as 0.
                if (m_oa_com_mode.IsNull) {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set => m_oa_com_mode = value;
        }
        //EB_END

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_ixp { get => m_oa_ixp; set => m_oa_ixp = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_ixs_tra {
            // No default is applied; an unset value goes to the procedure as null.
            get => m_oa_ixs_tra;
            set => m_oa_ixs_tra = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 v_err_code { get => GinErrCode; set => GinErrCode = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 v_sql_err { get => GinSqlErr; set => GinSqlErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 v_isam_err { get => GinIsamErr; set => GinIsamErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GString v_err_txt { get => GinTxtErr; set => GinTxtErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GString o_lok_err { get => GinLokErr; set => GinLokErr = value; }

        /// <summary>
        /// Nastaví vstupní parametry
        /// </summary>
        /// <param name="a_ixp"></param>
        /// <param name="a_ixs_tra"></param>
        public void SetInParams(GString a_ixp, GString a_ixs_tra) {
            // Both arguments are checked before either field is written.
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_ixs_tra == null)
                throw new GArgumentNullException("a_ixs_tra");
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_tra.DbValue = a_ixs_tra.DbValue;
        }

        //EB_ST_OBO_SAP 221-07915 - od últo 4.16 1284
        /// <summary>
        /// Nastaví vstupní parametry
        /// </summary>
        /// <param name="a_log_por_cislo"></param>
        /// <param name="a_com_mode"></param>
        /// <param name="a_ixp"></param>
        /// <param name="a_ixs_tra"></param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode,
                                GString a_ixp, GString a_ixs_tra)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_ixs_tra == null)
                throw new GArgumentNullException("a_ixs_tra");
            // Copying through DbValue keeps the field objects owned by this wrapper.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_tra.DbValue = a_ixs_tra.DbValue;
        }
        //EB_END

        /// <summary>
        /// Execute method of the CSP
        /// </summary>
        public void Execute() {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Order must match SPG_ADD_WFLDTRP1; reading the first two properties here fills their
            // defaults.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_tra);
            // v_err_txt here is the same base class text error field that other wrappers expose as
            // o_txt_err.
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt,
                              o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="AutoLog"></param>
        /// <param name="AutoEndTrans"></param>
        /// <param name="LogPorCislo"></param>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,
                               int LogPorCislo) {
            // The three arguments have no effect; this is the same as Execute.
            Execute();
        }
    }
}
