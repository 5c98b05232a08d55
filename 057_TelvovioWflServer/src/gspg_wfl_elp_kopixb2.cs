/*
 * Wraps a call to the database procedure SPG_WFL_ELP_KOPIXB2 owned by VAS, which takes eight
 * inputs and returns v_ixb_cil along with five error outputs. A caller sets the inputs with one of
 * the SetInParams overloads or the setters, then runs Execute. Execute reads the inputs through
 * their getters, which turns a null log number into the session's number and a null com mode into
 * 0. It then prepares, defines parameters, executes and calls CheckSpResult in that order. The
 * error outputs live in the base class; v_ixb_cil lives here.
 */
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using Telvovio.General.ApplicationServer;
using System.Security;


namespace Telvovio.Wfl.Server {
    [SecurityCritical()]
    public class gspg_wfl_elp_kopixb2 : GSpgLogicGinBase, GSPGenerator470 {

        #region Property a_ IN 

        /// <summary>
        /// Each field keeps its own SourceColumn for the matching procedure parameter. SetInParams
        /// overwrites only the DbValue, so these names stay attached.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp_zdroj = new GString(12) { SourceColumn = "a_ixp_zdroj" };
        private GString m_oa_ixb_zdroj = new GString(12) { SourceColumn = "a_ixb_zdroj" };
        private GString m_oa_ixp_kopie = new GString(12) { SourceColumn = "a_ixp_kopie" };
        private GInt16 m_oa_typ_elp_kopie = new GInt16() { SourceColumn = "a_typ_elp_kopie" };
        private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
        private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };

        #endregion
        #region Property v_ OUT 

        /// <summary>
        /// The field that receives v_ixb_cil, the procedure's one output that is not an error
        /// value.
        /// </summary>
        private GString m_opo_ixb_cil = new GString(12) { SourceColumn = "v_ixb_cil" };

        #endregion

        #region Property WF_ 
        public GInt32 a_log_por_cislo {
            get {
                // When nothing was set, the getter copies SessionInfo.LogPorCislo into the field
                // and keeps it. As a result, a second call to Execute on the same instance reuses
                // that stored number.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return  m_oa_log_por_cislo;
            }
            // Assigning here replaces the field object itself, so the caller's object, with its
            // own SourceColumn, is what Execute later sends.
            set { m_oa_log_por_cislo=value; }
        }
        public GInt16 a_com_mode {
            get {
                // With no mode set, the getter stores and returns 0.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return  m_oa_com_mode;
            }
            set { m_oa_com_mode=value; }
        }
        public GString a_ixp_zdroj {
            get { return  m_oa_ixp_zdroj; }
            set { m_oa_ixp_zdroj=value; }
        }
        public GString a_ixb_zdroj {
            get { return  m_oa_ixb_zdroj; }
            set { m_oa_ixb_zdroj=value; }
        }
        public GString a_ixp_kopie {
            get { return  m_oa_ixp_kopie; }
            set { m_oa_ixp_kopie=value; }
        }
        /// <summary>
        /// This is a GInt16 input, unlike the GString inputs around it. It has no default, so a
        /// null here is sent as null.
        /// </summary>
        public GInt16 a_typ_elp_kopie {
            get { return  m_oa_typ_elp_kopie; }
            set { m_oa_typ_elp_kopie=value; }
        }
        public GString a_lic {
            get { return  m_oa_lic; }
            set { m_oa_lic=value; }
        }
        public GString a_ixs_zmp {
            get { return  m_oa_ixs_zmp; }
            set { m_oa_ixs_zmp=value; }
        }
        /// <summary>
        /// These five properties forward to GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
        /// GinLokErr in the base class, which holds the error state.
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
        public GString v_ixb_cil {
            get { return m_opo_ixb_cil; }
            set { m_opo_ixb_cil=value; }
        }
        #endregion

        #region Constructor gspg_wfl_elp_kopixb2(Telvovio.Support.Database.GDatabase db) 
        /// <summary>
        /// Stores owner VAS, an empty package and the procedure name, which Execute passes to
        /// SpPrepare.
        /// </summary>
        public gspg_wfl_elp_kopixb2(GDatabase db) : base(db) {
            csOwnerName="VAS";
            csPackageName="";
            csProcedureName="SPG_WFL_ELP_KOPIXB2";
        }
        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_wfl_elp_kopixb2() : this(null) {
        }
        #endregion


        #region SetInParams (PR_IXBELE_KOPIE_V2) [2]
        /// <summary>
        /// This six-argument form leaves the log number and com mode untouched, so Execute sends
        /// their defaults unless they were set before. All six arguments are null-checked before
        /// the first write, so a GArgumentNullException leaves the previous inputs intact.
        /// </summary>
        public void SetInParams(GString a_ixp_zdroj, GString a_ixb_zdroj, GString a_ixp_kopie, GInt16 a_typ_elp_kopie, GString a_lic, GString a_ixs_zmp)
        {
            if (a_ixp_zdroj == null)
                throw new GArgumentNullException("a_ixp_zdroj");
            if (a_ixb_zdroj == null)
                throw new GArgumentNullException("a_ixb_zdroj");
            if (a_ixp_kopie == null)
                throw new GArgumentNullException("a_ixp_kopie");
            if (a_typ_elp_kopie == null)
                throw new GArgumentNullException("a_typ_elp_kopie");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");
            // Each DbValue is written into the existing field, so the SourceColumn set at
            // declaration is kept.
            m_oa_ixp_zdroj.DbValue = a_ixp_zdroj.DbValue;
            m_oa_ixb_zdroj.DbValue = a_ixb_zdroj.DbValue;
            m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
            m_oa_typ_elp_kopie.DbValue = a_typ_elp_kopie.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }
        /// <summary>
        /// This full form also sets the log number and com mode. Its null checks cover all eight
        /// arguments, again before any field changes.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_zdroj, GString a_ixb_zdroj, GString a_ixp_kopie, GInt16 a_typ_elp_kopie, GString a_lic, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp_zdroj == null)
                throw new GArgumentNullException("a_ixp_zdroj");
            if (a_ixb_zdroj == null)
                throw new GArgumentNullException("a_ixb_zdroj");
            if (a_ixp_kopie == null)
                throw new GArgumentNullException("a_ixp_kopie");
            if (a_typ_elp_kopie == null)
                throw new GArgumentNullException("a_typ_elp_kopie");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp_zdroj.DbValue = a_ixp_zdroj.DbValue;
            m_oa_ixb_zdroj.DbValue = a_ixb_zdroj.DbValue;
            m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
            m_oa_typ_elp_kopie.DbValue = a_typ_elp_kopie.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }
        #endregion

        #region Execute [EGS_SpPrepare(), EGS_SpDefineInParams(), EGS_SpDefineOutParams(), EGS_SpExecute()]
        public void Execute()
        {
            // Fixed sequence: SpPrepare with the constructor's names, inputs, outputs, SpExecute,
            // CheckSpResult.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading the inputs through the getters fills the log number and com mode defaults
            // just before they are defined.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp_zdroj, a_ixb_zdroj, a_ixp_kopie, a_typ_elp_kopie, a_lic, a_ixs_zmp);
            // The first five outputs map to the base's Gin error fields, and v_ixb_cil goes to the
            // field held here.
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, v_lok_err, v_ixb_cil);
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// All three arguments are ignored and the method only calls Execute. The LogPorCislo
        /// passed here is never used; the property or the session value is sent instead.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        { Execute(); }
        #endregion

    } //gspg_wfl_elp_kopixb2

} // namespace
