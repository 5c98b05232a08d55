/*
 * Wraps one stored-procedure call that takes two string inputs and returns an error code, two more
 * numeric error values, an error text and a date-time. The constructor creates one parameter
 * object per procedure argument and records the owner, package and procedure names on the base
 * class. Callers set inputs through SetInParams or the property setters, then run either Execute
 * or DbExecute. Both bind the same objects in the same order, inputs first, and the outputs are
 * read back from the properties afterwards.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ele.Server.SPL
{
    [SecurityCritical]
    public class gsp_elecom_zrus_01 :
        Telvovio.Support.Database.GSpgLogicBase, GSPGenerator470
    {
        /// <summary>
        /// Each field is a parameter object created once in the constructor and reused for every
        /// call, so new values are written into it rather than replacing it.
        /// </summary>
        private GString m_oa_ixs_ulo;
        private GString m_oa_zmenu_prov;
        private GInt32 m_oerr_code;
        private GInt32 m_osql_err;
        private GInt32 m_oisam_err;
        private GString m_oerr_txt;
        private GDateTime m_odat_zmena;

        /// <summary>
        /// Constructor of sp_elecom_zrus_01
        /// Package: "pkg_ele_com"
        /// </summary>
        /// <param name="db">Database object</param>
        public gsp_elecom_zrus_01(GDatabase db) : base(db)
        {
            // Each SourceColumn repeats the procedure argument name that the object is bound to.
            m_oa_ixs_ulo = new GString(12) { SourceColumn = "a_ixs_ulo" };
            m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
            m_oerr_code = new GInt32() { SourceColumn = "err_code" };
            m_osql_err = new GInt32() { SourceColumn = "sql_err" };
            m_oisam_err = new GInt32() { SourceColumn = "isam_err" };
            m_oerr_txt = new GString(254) { SourceColumn = "err_txt" };
            m_odat_zmena = new GDateTime() { SourceColumn = "dat_zmena" };
            csOwnerName = "vas";
            csPackageName = "pkg_ele_com";
            csProcedureName = "sp_elecom_zrus_01";
        }

        public gsp_elecom_zrus_01() : this(null) { }

        public GString a_ixs_ulo
        {
            get { return m_oa_ixs_ulo; }
            // Copies DbValue into the existing field object, so a reference taken earlier from the
            // getter sees the new value; assigning null fails on value.DbValue.
            set { m_oa_ixs_ulo.DbValue = value.DbValue; }
        }

        public GString a_zmenu_prov
        {
            get { return m_oa_zmenu_prov; }
            set { m_oa_zmenu_prov.DbValue = value.DbValue; }
        }

        public GInt32 err_code
        {
            get { return m_oerr_code; }
            set { m_oerr_code.DbValue = value.DbValue; }
        }

        public GInt32 sql_err
        {
            get { return m_osql_err; }
            set { m_osql_err.DbValue = value.DbValue; }
        }

        public GInt32 isam_err
        {
            get { return m_oisam_err; }
            set { m_oisam_err.DbValue = value.DbValue; }
        }

        public GString err_txt
        {
            get { return m_oerr_txt; }
            set { m_oerr_txt.DbValue = value.DbValue; }
        }

        public GDateTime dat_zmena
        {
            get { return m_odat_zmena; }
            set { m_odat_zmena.DbValue = value.DbValue; }
        }

        public void SetInParams(GString a_ixs_ulo, GString a_zmenu_prov)
        {
            // Both arguments are checked before either is assigned, so a null second argument
            // throws without having changed the first field.
            if (a_ixs_ulo == null)
                throw new GArgumentNullException("a_ixs_ulo");
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }

        /// <summary>
        /// Execute SP
        /// </summary>
        public void Execute()
        {
            // The input and output lists follow the procedure's argument order, and CheckSpResult
            // runs only after SpExecute has returned.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // initialize all input parameters
            SpDefineInParams(a_ixs_ulo, a_zmenu_prov);
            // initialize all output parameters
            SpDefineOutParams(err_code, sql_err, isam_err, err_txt, dat_zmena);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Execute DB
        /// </summary>
        /// <param name="a_error_location_code">Error location code</param>
        public void DbExecute(Int32 a_error_location_code)
        {
            // Binds the same objects as Execute in one base call that also takes the caller's
            // error location code; the arrays must stay in argument order.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_ixs_ulo, a_zmenu_prov },
                new IGDbType[] { err_code, sql_err, isam_err, err_txt, dat_zmena });
        }
    }
}
