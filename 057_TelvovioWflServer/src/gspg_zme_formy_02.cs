using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Volání prvku databáze SPG_ZME_FORMY_02.  Typ: Procedure
    /// </summary>
    /// <remarks>
    /// <para>
    /// V zadaném tran_ixs formuláře vymění referenci na
    /// eSMS SPU a Interní/Datový formát
    /// </para>
    ///
    /// Probrali : Aktualizace tran_ixs proběhla
    /// Oprava   : Úprava vstupních a vystupních parametrů pro metody SP_ZME_FORM_EUP A SP_ZME_FORM_SPU
    /// Úprava   : 220-08166 Ošetřeny parametry datum.
    /// </remarks>
    [System.Security.SecurityCritical]
    public class gspg_zme_formy_02 : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// Only the setter and the getter below touch this field; a null value is replaced by the
        /// session's LogPorCislo the first time the property is read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"}; // SP_In: log_por_cislo
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"}; // SP_In: com_mode
        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"}; // SP_In: ixp
        private GString m_oa_ixs_spi = new GString(12) {SourceColumn = "a_ixs_spi"}; // SP_In: ixs_spi
        private GDateTime m_oa_dat_zmena = new GDateTime() {SourceColumn = "a_dat_zmena"}; // SP_In: dat_zmena
        private GInt16 m_oa_s_fyz = new GInt16() {SourceColumn = "a_s_fyz"}; // SP_In: s_fyz
        private GInt16 m_oa_s_ele = new GInt16() {SourceColumn = "a_s_ele"}; // SP_In: s_ele
        private GInt16 m_oa_rezim_dat = new GInt16() {SourceColumn = "a_rezim_dat"}; // SP_In: rezim_dat
        private GDateTime m_ov_dat_zmena = new GDateTime() {SourceColumn = "v_dat_zmena"}; // SP_Out: dat_zmena
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_zme_formy_02(GDatabase db)
            : base(db) {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ZME_FORMY_02";
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_zme_formy_02()
            : this((GDatabase) null) { }

        /// <summary>
        /// IN
        /// </summary>
        public GInt32 a_log_por_cislo {
            // Reading this getter has a side effect: if no value was set, it copies the session's
            // LogPorCislo into the field, so later reads return that session value even if the
            // session changes.
            get {
                // A value set through SetInParams or the setter is kept as it is; only a null
                // value falls back to the session.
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
            // When com_mode was never set, the getter writes 0 into the field, so the procedure
            // always gets 0 rather than a database null.
            get {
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
        public GString a_ixs_spi {
            // No default is applied here, unlike log_por_cislo and com_mode; a value that is never
            // set goes to the procedure as null.
            get => m_oa_ixs_spi;
            set => m_oa_ixs_spi = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GDateTime a_dat_zmena {
            get => m_oa_dat_zmena;
            set => m_oa_dat_zmena = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_s_fyz { get => m_oa_s_fyz; set => m_oa_s_fyz = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_s_ele { get => m_oa_s_ele; set => m_oa_s_ele = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_rezim_dat {
            get => m_oa_rezim_dat;
            set => m_oa_rezim_dat = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 v_err_code {
            // The error outputs map onto the shared Gin error fields of the base class, so
            // v_err_code, v_sql_err and v_isam_err all read and write the same storage that
            // CheckSpResult uses.
            get => GinErrCode;
            set => GinErrCode = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 v_sql_err {
            get => GinSqlErr;
            set => GinSqlErr = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 v_isam_err {
            get => GinIsamErr;
            set => GinIsamErr = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GString o_txt_err { get => GinTxtErr; set => GinTxtErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GString o_lok_err { get => GinLokErr; set => GinLokErr = value; }

        /// <summary>
        /// OUT
        /// </summary>
        public GDateTime v_dat_zmena {
            get => m_ov_dat_zmena;
            set => m_ov_dat_zmena = value;
        }

        /// <summary>
        /// Nastaví vstupní parametry
        /// </summary>
        /// <param name="a_ixp"></param>
        /// <param name="a_ixs_spi"></param>
        /// <param name="a_dat_zmena"></param>
        /// <param name="a_s_fyz"></param>
        /// <param name="a_s_ele"></param>
        /// <param name="a_rezim_dat"></param>
        public void SetInParams(GString a_ixp, GString a_ixs_spi,
                                GDateTime a_dat_zmena, GInt16 a_s_fyz,
                                GInt16 a_s_ele, GInt16 a_rezim_dat)
        {
            // Each argument is checked before any field is written, so a null argument throws and
            // leaves all fields as they were.
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_ixs_spi == null)
                throw new GArgumentNullException("a_ixs_spi");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_s_fyz == null)
                throw new GArgumentNullException("a_s_fyz");
            if (a_s_ele == null)
                throw new GArgumentNullException("a_s_ele");
            if (a_rezim_dat == null)
                throw new GArgumentNullException("a_rezim_dat");
            // Values are copied through DbValue into the existing field objects, not by swapping
            // references, so the caller's instances stay separate from this wrapper.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
            m_oa_s_ele.DbValue = a_s_ele.DbValue;
            m_oa_rezim_dat.DbValue = a_rezim_dat.DbValue;
        }

        //EB_ST_OBO_SAP 221-07915 - od últo 4.16 1284
        /// <summary>
        /// Nastaví vstupní parametry
        /// </summary>
        /// <param name="a_log_por_cislo"></param>
        /// <param name="a_com_mode"></param>
        /// <param name="a_ixp"></param>
        /// <param name="a_ixs_spi"></param>
        /// <param name="a_dat_zmena"></param>
        /// <param name="a_s_fyz"></param>
        /// <param name="a_s_ele"></param>
        /// <param name="a_rezim_dat"></param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_spi,
                                GDateTime a_dat_zmena, GInt16 a_s_fyz,
                                GInt16 a_s_ele, GInt16 a_rezim_dat)
        {
            // This overload also sets log_por_cislo and com_mode, so the session and 0 defaults of
            // the getters only apply when the shorter overload is used.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_ixs_spi == null)
                throw new GArgumentNullException("a_ixs_spi");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_s_fyz == null)
                throw new GArgumentNullException("a_s_fyz");
            if (a_s_ele == null)
                throw new GArgumentNullException("a_s_ele");
            if (a_rezim_dat == null)
                throw new GArgumentNullException("a_rezim_dat");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
            m_oa_s_ele.DbValue = a_s_ele.DbValue;
            m_oa_rezim_dat.DbValue = a_rezim_dat.DbValue;
        }
        //EB_END

        /// <summary>
        /// Execute method of the CSP
        /// </summary>
        /// <remarks>
        /// <para>
        /// SolError                  0
        /// SolIdle                   1
        /// SolWaiting                2
        /// SolUndo                   3
        /// SolEol                    4
        /// SolEof                    5
        /// </para>
        /// <para>
        /// Probrali : Aktualizace tran_ixs proběhla
        /// Oprava   : Úprava vstupních a vystupních parametrů pro metody SP_ZME_FORM_EUP A SP_ZME_FORM_SPU
        /// Úprava   : 220-08166 Ošetřeny parametry datum.
        /// </para>
        /// </remarks>
        public void Execute() {
            // The order of arguments in SpDefineInParams and SpDefineOutParams has to match the
            // procedure's parameter order; reordering them would bind values to the wrong
            // parameters.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading a_log_por_cislo and a_com_mode here triggers their getter defaults, so they
            // are filled just before binding.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_spi,
                             a_dat_zmena, a_s_fyz,
                             a_s_ele, a_rezim_dat);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, o_txt_err,
                              o_lok_err, v_dat_zmena);
            SpExecute();
            // CheckSpResult runs after execution, so the error outputs are already filled when it
            // inspects them.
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
            // The three arguments are ignored; the call behaves exactly like Execute.
            Execute();
        }
    }
}
