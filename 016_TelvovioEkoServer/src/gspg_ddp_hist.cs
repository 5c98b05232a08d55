/*
 * Wraps the database procedure spg_ddp_hist, owner vas, for calls from C#. Callers set three input
 * values through SetInParams or the property setters, then call Execute or DbExecute. Both methods
 * bind the inputs and the five error outputs in a fixed order and run the procedure. The error
 * outputs are the base class's shared Gin error fields, exposed here under the procedure's own
 * parameter names.
 */
namespace Telvovio.Eko.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    [global::System.Security.SecurityCritical]
    public class gspg_ddp_hist : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Maps the base class's error fields to the procedure's output column names. The
        /// parameterless constructor passes a null database.
        /// </summary>
        public gspg_ddp_hist(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ddp_hist";
            op_err_code.SourceColumn = "op_err_code";
            op_err_sql.SourceColumn = "op_err_sql";
            op_err_isam.SourceColumn = "op_err_isam";
            op_err_txt.SourceColumn = "op_err_txt";
            op_err_lok.SourceColumn = "op_err_lok";
        }

        public gspg_ddp_hist()
            : this(null)
        {
        }

        /// <summary>
        /// Setters copy only DbValue into this field, so the bound object keeps the same
        /// SourceColumn for every call.
        /// </summary>
        private GInt32 m_oip_log_por_cislo = new GInt32() { SourceColumn = "ip_log_por_cislo" };
        public GInt32 ip_log_por_cislo
        {
            get
            {
                return m_oip_log_por_cislo;
            }
            set
            {
                m_oip_log_por_cislo.DbValue = value.DbValue;
            }
        }

        private GInt32 m_oip_com_mode = new GInt32() { SourceColumn = "ip_com_mode" };
        public GInt32 ip_com_mode
        {
            get
            {
                return m_oip_com_mode;
            }
            set
            {
                m_oip_com_mode.DbValue = value.DbValue;
            }
        }

        private GString m_oip_ixp = new GString(12) { SourceColumn = "ip_ixp" };
        public GString ip_ixp
        {
            get
            {
                return m_oip_ixp;
            }
            set
            {
                m_oip_ixp.DbValue = value.DbValue;
            }
        }

        public GInt32 op_err_code
        {
            get { return GinErrCode; }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 op_err_sql
        {
            get { return GinSqlErr; }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 op_err_isam
        {
            get { return GinIsamErr; }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString op_err_txt
        {
            get { return GinTxtErr; }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString op_err_lok
        {
            get { return GinLokErr; }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// All three arguments are checked before any is stored. A null argument therefore throws
        /// GArgumentNullException and leaves the earlier values unchanged.
        /// </summary>
        public void SetInParams(GInt32 ip_log_por_cislo, GInt32 ip_com_mode, GString ip_ixp)
        {
            if (ip_log_por_cislo == (GInt32)null ) throw new GArgumentNullException("ip_log_por_cislo");
            if (ip_com_mode == (GInt32)null ) throw new GArgumentNullException("ip_com_mode");
            if (ip_ixp == (GString)null ) throw new GArgumentNullException("ip_ixp");
            m_oip_log_por_cislo.DbValue = ip_log_por_cislo.DbValue;
            m_oip_com_mode.DbValue = ip_com_mode.DbValue;
            m_oip_ixp.DbValue = ip_ixp.DbValue;
        }

        public void Execute()
        {
            // Inputs and outputs are defined in the same order as the arrays passed in DbExecute.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(ip_log_por_cislo, ip_com_mode, ip_ixp);
            SpDefineOutParams(op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Uses the same procedure and parameters as Execute, passed to the base DbExecute together
        /// with the caller's error location code.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(
                a_error_location_code,
                OwnerName,
                PackageName,
                ProcedureName,
                new IGDbType[] { ip_log_por_cislo, ip_com_mode, ip_ixp },
                new IGDbType[] { op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok });
        }

        /// <summary>
        /// All three arguments are ignored, and the call goes straight to Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
        {
            Execute();
        }
    }
}
