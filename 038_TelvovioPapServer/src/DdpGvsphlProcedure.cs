/*
 * Wraps the stored procedure spg_ddp_gvsphl owned by vas. Callers set three input values, call
 * Execute or DbExecute, and then read op_vs and the error outputs. The inputs and op_vs live in
 * private fields of this class. The five error outputs are views onto the base holders GinErrCode,
 * GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. Every setter copies DbValue into the existing
 * object rather than replacing it, so the objects the properties return stay the same ones that
 * are bound as parameters.
 */
using System;
using System.Security;

using Telvovio.General;
//using Telvovio.General.Interface;
//using Telvovio.General.Xml;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;


namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Class DdpGvsphlProcedure
    /// </summary>
    [SecurityCritical]
    public class DdpGvsphlProcedure : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Input holders, each with SourceColumn set to the parameter name it binds to. Unlike the
        /// other wrappers here, no getter fills a default, so a value that was never set is bound
        /// exactly as it stands.
        /// </summary>
        GInt32 m_oip_log_por_cislo = new GInt32() { SourceColumn = "ip_log_por_cislo" };
        GInt32 m_oip_com_mode = new GInt32() { SourceColumn = "ip_com_mode" };
        GString m_oip_typ_phl = new GString(4) { SourceColumn = "ip_typ_phl" };
        /// <summary>
        /// Output holder created with size 10 and filled by the call. Read it through op_vs after
        /// Execute or DbExecute.
        /// </summary>
        GString m_oop_vs = new GString(10) { SourceColumn = "op_vs" };

        public DdpGvsphlProcedure(GDatabase db)
            : base(db)
        {
            // Execute and DbExecute read these three names back through OwnerName, PackageName and
            // ProcedureName. The package name stays empty.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ddp_gvsphl";
            // The getters return the base error holders, so these lines label those shared objects
            // with this procedure's output names.
            op_err_code.SourceColumn = "op_err_code";
            op_err_sql.SourceColumn = "op_err_sql";
            op_err_isam.SourceColumn = "op_err_isam";
            op_err_txt.SourceColumn = "op_err_txt";
            op_err_lok.SourceColumn = "op_err_lok";
        }

        /// <summary>
        /// Chains to the other constructor with a null database.
        /// </summary>
        public DdpGvsphlProcedure()
            : this(null)
        {
        }

        public GInt32 ip_log_por_cislo
        {
            get
            {
                return m_oip_log_por_cislo;
            }

            set
            {
                // Copies into the existing holder. A null value is dereferenced and throws
                // NullReferenceException.
                m_oip_log_por_cislo.DbValue = value.DbValue;
            }
        }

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

        public GString ip_typ_phl
        {
            get
            {
                return m_oip_typ_phl;
            }

            set
            {
                m_oip_typ_phl.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Reading or writing this property touches base-class state, not a field of this class.
        /// </summary>
        public GInt32 op_err_code
        {
            get
            {
                return this.GinErrCode;
            }

            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 op_err_sql
        {
            get
            {
                return this.GinSqlErr;
            }

            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 op_err_isam
        {
            get
            {
                return this.GinIsamErr;
            }

            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString op_err_txt
        {
            get
            {
                return this.GinTxtErr;
            }

            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString op_err_lok
        {
            get
            {
                return this.GinLokErr;
            }

            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        public GString op_vs
        {
            get
            {
                return m_oop_vs;
            }

            set
            {
                m_oop_vs.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// All three arguments are checked before any is copied. A null argument throws
        /// GArgumentNullException naming it and leaves every input unchanged.
        /// </summary>
        public void SetInParams(GInt32 ip_log_por_cislo, GInt32 ip_com_mode, GString ip_typ_phl)
        {
            if (ip_log_por_cislo == null)
            {
                throw new GArgumentNullException("ip_log_por_cislo");
            }

            if (ip_com_mode == null)
            {
                throw new GArgumentNullException("ip_com_mode");
            }

            if (ip_typ_phl == null)
            {
                throw new GArgumentNullException("ip_typ_phl");
            }

            m_oip_log_por_cislo.DbValue = ip_log_por_cislo.DbValue;
            m_oip_com_mode.DbValue = ip_com_mode.DbValue;
            m_oip_typ_phl.DbValue = ip_typ_phl.DbValue;
        }

        /// <summary>
        /// The new modifier hides the base Execute, so a call through a base-typed reference does
        /// not reach this version. The steps run strictly in order: prepare, bind inputs, bind
        /// outputs, run, then check the result.
        /// </summary>
        public new void Execute()
        {
            // Prepare the table for the stored procedure call
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // Define IN parameters
            this.SpDefineInParams(new IGDbType[] { ip_log_por_cislo, ip_com_mode, ip_typ_phl });

            // Define OUT parameters
            this.SpDefineOutParams(new IGDbType[] { op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok, op_vs });

            // Execute the stored procedure
            this.SpExecute();
            // Runs only after SpExecute returns normally. An exception thrown by SpExecute skips
            // it.
            this.CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Builds the same input and output lists as Execute, in the same order. A change to
            // one list must be made in the other.
            this.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new IGDbType[] { ip_log_por_cislo, ip_com_mode, ip_typ_phl }, new IGDbType[] { op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok, op_vs });
        }

        /// <summary>
        /// Ignores all three arguments and just runs Execute. It is also hidden with new, so
        /// base-typed calls bypass it.
        /// </summary>
        [Obsolete]
        public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
