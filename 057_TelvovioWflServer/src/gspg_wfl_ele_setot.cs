/*
 * Wraps one call to the database procedure SPG_WFL_ELE_SETOT owned by VAS. Callers fill the eight
 * a_ inputs through SetInParams or the property setters, then call Execute. Execute reads each
 * input through its property, so at that moment a null log number is filled from the session and a
 * null com mode becomes 0. It prepares the call, registers the inputs and six outputs, runs the
 * procedure and then calls CheckSpResult. Five of the outputs are backed by the base class's Gin
 * error fields; only v_vysl_txt is held in this class.
 */
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using Telvovio.General.ApplicationServer;
using System.Security;


namespace Telvovio.Wfl.Server {
    [SecurityCritical()]
    public class gspg_wfl_ele_setot : GSpgLogicGinBase, GSPGenerator470 {

        #region Property a_ IN 

        /// <summary>
        /// Each input field is created once, with a SourceColumn that names its procedure
        /// parameter. SetInParams writes DbValue into these objects rather than replacing them.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
        private GString m_oa_ixs_ulo = new GString(12) { SourceColumn = "a_ixs_ulo" };
        private GString m_oa_soubor_h = new GString(254) { SourceColumn = "a_soubor_h" };
        private GString m_oa_alg_h = new GString(100) { SourceColumn = "a_alg_h" };
        private GString m_oa_soubor_h2 = new GString(254) { SourceColumn = "a_soubor_h2" };
        private GString m_oa_alg_h2 = new GString(100) { SourceColumn = "a_alg_h2" };

        #endregion
        #region Property v_ OUT 

        private GString m_ov_vysl_txt = new GString(100) { SourceColumn = "v_vysl_txt" };

        #endregion

        #region Property WF_ 
        public GInt32 a_log_por_cislo {
            get {
                // Lazy default: if the field is null when read, it takes SessionInfo.LogPorCislo
                // and keeps that value, so the getter changes state. Execute relies on this to
                // send the session's number when the caller set none.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return  m_oa_log_por_cislo;
            }
            // The setter swaps in the caller's object, which carries whatever SourceColumn the
            // caller gave it. It does not write DbValue into the field built above.
            set { m_oa_log_por_cislo=value; }
        }
        public GInt16 a_com_mode {
            get {
                // A null mode is stored as 0 on first read, so Execute never sends a null com
                // mode.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return  m_oa_com_mode;
            }
            set { m_oa_com_mode=value; }
        }
        public GString a_ixb {
            get { return  m_oa_ixb; }
            set { m_oa_ixb=value; }
        }
        public GString a_ixs_ulo {
            get { return  m_oa_ixs_ulo; }
            set { m_oa_ixs_ulo=value; }
        }
        public GString a_soubor_h {
            get { return  m_oa_soubor_h; }
            set { m_oa_soubor_h=value; }
        }
        public GString a_alg_h {
            get { return  m_oa_alg_h; }
            set { m_oa_alg_h=value; }
        }
        public GString a_soubor_h2 {
            get { return  m_oa_soubor_h2; }
            set { m_oa_soubor_h2=value; }
        }
        public GString a_alg_h2 {
            get { return  m_oa_alg_h2; }
            set { m_oa_alg_h2=value; }
        }
        /// <summary>
        /// The error outputs have no fields of their own. Each property reads and writes one of the
        /// base class's Gin fields, so anything else in the base sees the same values.
        /// </summary>
        public GInt32 v_err_code {
            get { return base.GinErrCode; }
            set { base.GinErrCode=value; }
        }
        public GInt32 v_sql_err {
            get { return base.GinSqlErr; }
            set { base.GinSqlErr=value; }
        }
        public GInt32 v_isam_err {
            get { return base.GinIsamErr; }
            set { base.GinIsamErr=value; }
        }
        public GString v_err_txt {
            get { return base.GinTxtErr; }
            set { base.GinTxtErr=value; }
        }
        public GString v_lok_err {
            get { return base.GinLokErr; }
            set { base.GinLokErr=value; }
        }
        public GString v_vysl_txt {
            get { return m_ov_vysl_txt; }
            set { m_ov_vysl_txt=value; }
        }
        #endregion

        #region Constructor gspg_wfl_ele_setot(Telvovio.Support.Database.GDatabase db) 
        /// <summary>
        /// The owner, an empty package name and the procedure name are kept for Execute, which
        /// passes them to SpPrepare.
        /// </summary>
        public gspg_wfl_ele_setot(GDatabase db) : base(db) {
            csOwnerName="VAS";
            csPackageName="";
            csProcedureName="SPG_WFL_ELE_SETOT";
        }
        /// <summary>
        /// Chains to the main constructor with db set to null, so the procedure names are set in
        /// the same way.
        /// </summary>
        public gspg_wfl_ele_setot() : this(null) {
        }
        #endregion


        #region SetInParams (PR_IXBELE_KOPIE_M1) [2]
        /// <summary>
        /// Sets only the six procedure-specific inputs and leaves the log number and com mode as
        /// they are. On a fresh instance, Execute therefore sends the session number and 0 for
        /// those two. Every argument is checked before any field is written, so a null argument
        /// throws GArgumentNullException and changes nothing.
        /// </summary>
        public void SetInParams(GString a_ixb, GString a_ixs_ulo, GString a_soubor_h, GString a_alg_h, GString a_soubor_h2, GString a_alg_h2)
        {
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
            if (a_ixs_ulo == null)
                throw new GArgumentNullException("a_ixs_ulo");
            if (a_soubor_h == null)
                throw new GArgumentNullException("a_soubor_h");
            if (a_alg_h == null)
                throw new GArgumentNullException("a_alg_h");
            if (a_soubor_h2 == null)
                throw new GArgumentNullException("a_soubor_h2");
            if (a_alg_h2 == null)
                throw new GArgumentNullException("a_alg_h2");
            // Only DbValue is taken from the arguments; the field objects and their SourceColumn
            // names remain the ones created in this class.
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_soubor_h.DbValue = a_soubor_h.DbValue;
            m_oa_alg_h.DbValue = a_alg_h.DbValue;
            m_oa_soubor_h2.DbValue = a_soubor_h2.DbValue;
            m_oa_alg_h2.DbValue = a_alg_h2.DbValue;
        }
        /// <summary>
        /// Same as the shorter overload, but it also sets the log number and com mode explicitly. A
        /// log number given here takes the place of the session default.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb, GString a_ixs_ulo, GString a_soubor_h, GString a_alg_h, GString a_soubor_h2, GString a_alg_h2)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
            if (a_ixs_ulo == null)
                throw new GArgumentNullException("a_ixs_ulo");
            if (a_soubor_h == null)
                throw new GArgumentNullException("a_soubor_h");
            if (a_alg_h == null)
                throw new GArgumentNullException("a_alg_h");
            if (a_soubor_h2 == null)
                throw new GArgumentNullException("a_soubor_h2");
            if (a_alg_h2 == null)
                throw new GArgumentNullException("a_alg_h2");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_soubor_h.DbValue = a_soubor_h.DbValue;
            m_oa_alg_h.DbValue = a_alg_h.DbValue;
            m_oa_soubor_h2.DbValue = a_soubor_h2.DbValue;
            m_oa_alg_h2.DbValue = a_alg_h2.DbValue;
        }
        #endregion

        #region Execute [EGS_SpPrepare(), EGS_SpDefineInParams(), EGS_SpDefineOutParams(), EGS_SpExecute()]
        public void Execute()
        {
            // The steps run in a fixed order: prepare with the constructor's names, define inputs,
            // define outputs, execute, then check the result.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The inputs are read through their properties, which is where the log number and com
            // mode defaults are applied.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixb, a_ixs_ulo, a_soubor_h, a_alg_h, a_soubor_h2, a_alg_h2);
            // v_vysl_txt is the only output held by this class; the other five are backed by the
            // base's Gin fields.
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, v_lok_err, v_vysl_txt);
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// AutoLog, AutoEndTrans and LogPorCislo are all ignored, and the method only calls
        /// Execute. A log number passed here has no effect; a_log_por_cislo or the session value is
        /// sent instead.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        { Execute(); }
        #endregion

    } //gspg_wfl_ele_setot

} // namespace
