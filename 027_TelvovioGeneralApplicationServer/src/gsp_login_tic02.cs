/*
 * Wraps a call to the stored procedure SP_LOGIN_TIC02 of owner VAS. Three input holders and twelve
 * output holders are created once in the constructor, each tied to its procedure parameter name
 * through SourceColumn. Callers fill the inputs through the properties or SetInParams and then
 * call Execute. Execute prepares the call, registers inputs and outputs in a fixed order, runs it
 * and calls CheckSpResult. Setters copy DbValue into the existing holders instead of replacing
 * them, so objects handed out by the getters stay the ones passed to the procedure.
 */
using Telvovio;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    [System.Security.SecurityCritical]
    public class gsp_login_tic02 : GSpgLogicBase, GeneratedBy.GSPGenerator470
    {
        //Members : Inputs
        private GInt32 m_oa_log_por_cislo;
        private GString m_oa_login_uziv;
        private GInt16 m_oa_ucel_tic;
        //Members : Outputs

        private GInt32 m_oo_err_code;
        private GInt32 m_oo_sql_err;
        private GInt32 m_oo_isam_err;
        private GString m_oo_err_text;
        private GString m_oo_vzkaz;
        private GString m_oo_vstup_lic;
        private GInt32 m_oo_vstup_por_cislo;
        private GDateTime m_oo_vstup_dat_login;
        private GString m_oo_vstup_ixs_ins;
        private GString m_oo_vstup_login_uziv;
        private GString m_oo_ldb;
        private GString m_oo_pdb;

        /// <summary>
        /// Each holder is created only here and never replaced later. The owner, an empty package
        /// name and the procedure name for this call are set at the end.
        /// </summary>
        public gsp_login_tic02(GDatabase db) : base(db)
        {
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_login_uziv = new GString(60) { SourceColumn = "a_login_uziv" };
            m_oa_ucel_tic = new GInt16 { SourceColumn = "a_ucel_tic" };

            m_oo_err_code = new GInt32 { SourceColumn = "o_err_code" };
            m_oo_sql_err = new GInt32 { SourceColumn = "o_sql_err" };
            m_oo_isam_err = new GInt32 { SourceColumn = "o_isam_err" };
            m_oo_err_text = new GString(254) { SourceColumn = "o_err_text" };
            m_oo_vzkaz = new GString(254) { SourceColumn = "o_vzkaz" };
            m_oo_vstup_lic = new GString(4) { SourceColumn = "o_vstup_lic" };
            m_oo_vstup_por_cislo = new GInt32 { SourceColumn = "o_vstup_por_cislo" };
            m_oo_vstup_dat_login = new GDateTime { SourceColumn = "o_vstup_dat_login" };
            m_oo_vstup_ixs_ins = new GString(12) { SourceColumn = "o_vstup_ixs_ins" };
            m_oo_vstup_login_uziv = new GString(60) { SourceColumn = "o_vstup_login_uziv" };
            m_oo_ldb = new GString(50) { SourceColumn = "o_ldb" };
            m_oo_pdb = new GString(200) { SourceColumn = "o_pdb" };

            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SP_LOGIN_TIC02";
        }
        //Zero constructor
        public gsp_login_tic02() : this(null) { }

        //Properties : Inputs
        public GInt32 a_log_por_cislo
        {
            get
            {
                // When no value has been set, the getter fills the holder from
                // SessionInfo.LogPorCislo, and that value then stays. Execute reads this property,
                // so an unset input takes the session's value at execution time.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // Setters copy only DbValue, so a null value argument fails on the dereference rather
            // than clearing the holder.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        public GString a_login_uziv
        {
            get { return m_oa_login_uziv; }
            set { m_oa_login_uziv.DbValue = value.DbValue; }
        }

        public GInt16 a_ucel_tic
        {
            get { return m_oa_ucel_tic; }
            set { m_oa_ucel_tic.DbValue = value.DbValue; }
        }

        //Properties : Outputs
        public GInt32 o_err_code { get { return m_oo_err_code; } set { m_oo_err_code.DbValue = value.DbValue; } }
        public GInt32 o_sql_err { get { return m_oo_sql_err; } set { m_oo_sql_err.DbValue = value.DbValue; } }
        public GInt32 o_isam_err { get { return m_oo_isam_err; } set { m_oo_isam_err.DbValue = value.DbValue; } }
        public GString o_err_text { get { return m_oo_err_text; } set { m_oo_err_text.DbValue = value.DbValue; } }
        public GString o_vzkaz { get { return m_oo_vzkaz; } set { m_oo_vzkaz.DbValue = value.DbValue; } }
        public GString o_vstup_lic { get { return m_oo_vstup_lic; } set { m_oo_vstup_lic.DbValue = value.DbValue; } }
        public GInt32 o_vstup_por_cislo { get { return m_oo_vstup_por_cislo; } set { m_oo_vstup_por_cislo.DbValue = value.DbValue; } }
        public GDateTime o_vstup_dat_login { get { return m_oo_vstup_dat_login; } set { m_oo_vstup_dat_login.DbValue = value.DbValue; } }
        public GString o_vstup_ixs_ins { get { return m_oo_vstup_ixs_ins; } set { m_oo_vstup_ixs_ins.DbValue = value.DbValue; } }
        public GString o_vstup_login_uziv { get { return m_oo_vstup_login_uziv; } set { m_oo_vstup_login_uziv.DbValue = value.DbValue; } }
        public GString o_ldb { get { return m_oo_ldb; } set { m_oo_ldb.DbValue = value.DbValue; } }
        public GString o_pdb { get { return m_oo_pdb; } set { m_oo_pdb.DbValue = value.DbValue; } }

        /// <summary>
        /// Sets the login name and purpose but leaves a_log_por_cislo alone, so it keeps an earlier
        /// value or falls back to the session value when read. Null arguments throw
        /// GArgumentNullException before anything is copied.
        /// </summary>
        public void SetInParams(GString a_login_uziv, GInt16 a_ucel_tic)
        {
            if (a_login_uziv == null) throw new GArgumentNullException("a_login_uziv");
            if (a_ucel_tic == null) throw new GArgumentNullException("a_ucel_tic");
            m_oa_login_uziv.DbValue = a_login_uziv.DbValue;
            m_oa_ucel_tic.DbValue = a_ucel_tic.DbValue;
        }
        /// <summary>
        /// All three arguments are checked for null before any is copied, so a failure leaves every
        /// holder unchanged.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GString a_login_uziv, GInt16 a_ucel_tic)
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_login_uziv == null) throw new GArgumentNullException("a_login_uziv");
            if (a_ucel_tic == null) throw new GArgumentNullException("a_ucel_tic");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_login_uziv.DbValue = a_login_uziv.DbValue;
            m_oa_ucel_tic.DbValue = a_ucel_tic.DbValue;
        }

        public void Execute()
        {
            // Inputs are registered in the order a_log_por_cislo, a_login_uziv, a_ucel_tic, and
            // the outputs in the order listed below. The same holder objects that the properties
            // return are passed, not copies.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_login_uziv, a_ucel_tic);
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_text, o_vzkaz, o_vstup_lic,
                               o_vstup_por_cislo, o_vstup_dat_login, o_vstup_ixs_ins, o_vstup_login_uziv, o_ldb, o_pdb);
            SpExecute();
            CheckSpResult();
        }

    } //gsp_login_tic02
} //Telvovio.General.ApplicationServer
