/*
 * Wraps a stored-procedure call that takes two integers and a string and returns three numeric
 * error values, an error text and a second string. The first integer input differs from the rest
 * because its getter fills it from SessionInfo when it is still null. Callers set inputs with
 * either SetInParams overload or the setters, then run Execute or DbExecute. Both read the input
 * properties in the order a_log_por_cislo, a_ixb, a_ser_cislo, which triggers that session
 * default, then bind the five outputs, which are read back from the properties after the call.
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
    public class gsp_getfileinfo :
        Telvovio.Support.Database.GSpgLogicBase, GSPGenerator470
    {
        /// <summary>
        /// Starts null and is filled lazily by the a_log_por_cislo getter rather than in the
        /// constructor.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GString m_oa_ixb;
        private GInt32 m_oa_ser_cislo;
        private GInt32 m_ov_err_code;
        private GInt32 m_ov_sql_err;
        private GInt32 m_ov_isam_err;
        private GString m_ov_err_txt;
        private GString m_ov_filegroups;

        /// <summary>
        /// Constructor of sp_getfileinfo
        /// Package: ""
        /// </summary>
        /// <param name="db">Database object</param>
        public gsp_getfileinfo(GDatabase db) : base(db)
        {
            // Each SourceColumn repeats the procedure argument name, and every object is created
            // once and then has values copied into it.
            m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
            m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
            m_oa_ser_cislo = new GInt32() { SourceColumn = "a_ser_cislo" };
            m_ov_err_code = new GInt32() { SourceColumn = "v_err_code" };
            m_ov_sql_err = new GInt32() { SourceColumn = "v_sql_err" };
            m_ov_isam_err = new GInt32() { SourceColumn = "v_isam_err" };
            m_ov_err_txt = new GString(254) { SourceColumn = "v_err_txt" };
            m_ov_filegroups = new GString(254) { SourceColumn = "v_filegroups" };
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "sp_getfileinfo";
        }

        public gsp_getfileinfo() : this(null) { }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // Reading the property is what fills a null value from SessionInfo.LogPorCislo,
                // and Execute and DbExecute both read it, so a call made without setting it uses
                // the session's value. Once filled, the field is no longer null, so a later call
                // on the same instance keeps that value even if the session's value has changed.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Copies DbValue into the existing field object; setting a non-null value here stops
            // the session default from being applied.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        public GString a_ixb
        {
            get { return m_oa_ixb; }
            set { m_oa_ixb.DbValue = value.DbValue; }
        }

        public GInt32 a_ser_cislo
        {
            get { return m_oa_ser_cislo; }
            set { m_oa_ser_cislo.DbValue = value.DbValue; }
        }

        public GInt32 v_err_code
        {
            get { return m_ov_err_code; }
            set { m_ov_err_code.DbValue = value.DbValue; }
        }

        public GInt32 v_sql_err
        {
            get { return m_ov_sql_err; }
            set { m_ov_sql_err.DbValue = value.DbValue; }
        }

        public GInt32 v_isam_err
        {
            get { return m_ov_isam_err; }
            set { m_ov_isam_err.DbValue = value.DbValue; }
        }

        public GString v_err_txt
        {
            get { return m_ov_err_txt; }
            set { m_ov_err_txt.DbValue = value.DbValue; }
        }

        public GString v_filegroups
        {
            get { return m_ov_filegroups; }
            set { m_ov_filegroups.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Leaves a_log_por_cislo untouched, so it keeps any earlier value or takes the session
        /// value when it is read while still null.
        /// </summary>
        public void SetInParams(GString a_ixb, GInt32 a_ser_cislo)
        {
            // Both arguments are checked before either is assigned, so a null argument throws with
            // no field changed.
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
            if (a_ser_cislo == null)
                throw new GArgumentNullException("a_ser_cislo");
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
        }

        public void SetInParams(GInt32 a_log_por_cislo, GString a_ixb, GInt32 a_ser_cislo)
        {
            // All three arguments are checked before any is assigned; an explicit first value here
            // overrides the session default.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
            if (a_ser_cislo == null)
                throw new GArgumentNullException("a_ser_cislo");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
        }

        /// <summary>
        /// Execute SP
        /// </summary>
        public void Execute()
        {
            // Passing the a_log_por_cislo property rather than the field is what applies the
            // session default before binding.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // initialize all input parameters
            SpDefineInParams(a_log_por_cislo, a_ixb, a_ser_cislo);
            // initialize all output parameters
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, v_filegroups);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Execute DB
        /// </summary>
        /// <param name="a_error_location_code">Error location code</param>
        public void DbExecute(Int32 a_error_location_code)
        {
            // Same binding and order as Execute, including the session default for
            // a_log_por_cislo, in one base call carrying the caller's error location code.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_ixb, a_ser_cislo },
                new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, v_filegroups });
        }
    }
}
