/*
 * Wraps one call to the stored procedure spg_rzainshis01 under owner vas, with ten input values
 * and five output values, each held in a typed database-value object. Inputs are filled through
 * the properties or one of two SetInParams overloads, then Execute or DbExecute passes them with
 * the outputs to the base class. The log number and the mode are defaulted when read, from the
 * session and to zero. All five outputs are the base class's shared error objects, renamed with an
 * o_ prefix in the constructor; no output is stored in this class's own fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

namespace Telvovio.Pap.Server
{
    [SecurityCritical]
    public class gspg_rzainshis01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Parameter objects are made once with SourceColumn set to the procedure's parameter name;
        /// later writes copy only DbValue into them, so these objects stay the same for the life of
        /// the instance.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_zak = new GString((ushort)12) { SourceColumn = "a_ixs_zak" };
        /// <summary>
        /// The two descriptive inputs get width 254, matching CHAR(254) in their property comments;
        /// the identifier inputs use 12.
        /// </summary>
        private GString m_oa_popis = new GString((ushort)254) { SourceColumn = "a_popis" };
        private GString m_oa_up_popis = new GString((ushort)254) { SourceColumn = "a_up_popis" };
        private GInt16 m_oa_priz_his = new GInt16() { SourceColumn = "a_priz_his" };
        private GString m_oa_ixs_lpc = new GString((ushort)12) { SourceColumn = "a_ixs_lpc" };
        private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        private GString m_oa_ixs_fun = new GString((ushort)12) { SourceColumn = "a_ixs_fun" };
        private GString m_oa_ixs_zmp = new GString((ushort)12) { SourceColumn = "a_ixs_zmp" };

        /// <summary>
        /// Sets the procedure's owner and name and gives the base error objects o_-prefixed column
        /// names. Without these lines, the names would be whatever the base class or the last
        /// constructor set.
        /// </summary>
        public gspg_rzainshis01(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_rzainshis01";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_rzainshis01() : this((GDatabase)null)
        {
        }

        /// <summary>
        /// (na) a_log_por_cislo, typ INTEGER, i_o vst
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // A null log number is filled from SessionInfo the first time it is read,
                    // usually by Execute, so it reflects the session at call time. After that
                    // first fill, it stays fixed.
                    if (m_oa_log_por_cislo.IsNull)
                    {
                        m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                    }
                    return m_oa_log_por_cislo;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    // This setter reads value.DbValue without the null check SetInParams performs.
                    m_oa_log_por_cislo.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_com_mode, typ SMALLINT, i_o vst
        /// </summary>
        public GInt16 a_com_mode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A null mode becomes 0 when first read; for example, after the 8-argument
                // SetInParams, Execute sends 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// (na) a_ixs_zak, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_zak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // The live field object is returned, so callers who modify it change the value
                    // the next call sends.
                    return m_oa_ixs_zak;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_zak.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_popis, typ CHAR(254), i_o vst
        /// </summary>
        public GString a_popis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_popis;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_popis.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_up_popis, typ CHAR(254), i_o vst
        /// </summary>
        public GString a_up_popis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_up_popis;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_up_popis.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_priz_his, typ SMALLINT, i_o vst
        /// </summary>
        public GInt16 a_priz_his
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // Stored and sent as a SMALLINT like the other inputs; this class neither
                    // checks nor interprets its value.
                    return m_oa_priz_his;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_priz_his.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_lpc, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_lpc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_lpc;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_lpc.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ikc, typ BIGINT, i_o vst
        /// </summary>
        public GInt64 a_ikc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ikc;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ikc.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_fun, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_fun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_fun;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_fun.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_zmp, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_zmp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_zmp;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_zmp.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) o_err_code, typ INTEGER, o_k výst
        /// </summary>
        public GInt32 o_err_code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // Delegates to the base class's GinErrCode; the other o_ properties likewise
                    // map to GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
                    return GinErrCode;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinErrCode.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) o_sql_err, typ INTEGER, o_k výst
        /// </summary>
        public GInt32 o_sql_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinSqlErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinSqlErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) o_isam_err, typ INTEGER, o_k výst
        /// </summary>
        public GInt32 o_isam_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinIsamErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinIsamErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) o_txt_err, typ CHAR(254), o_k výst
        /// </summary>
        public GString o_txt_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinTxtErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinTxtErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) o_lok_err, typ CHAR(40), o_k výst
        /// </summary>
        public GString o_lok_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinLokErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinLokErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// The 8-argument form skips the log number and mode, leaving their read-time defaults in
        /// force.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetInParams(GString a_ixs_zak, GString a_popis, GString a_up_popis, GInt16 a_priz_his, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_zmp)
        {
            // All null checks come before any assignment. One null argument throws
            // GArgumentNullException with its name and changes none of the stored inputs.
            if (a_ixs_zak == null)
            {
                throw new GArgumentNullException("a_ixs_zak");
            }
            if (a_popis == null)
            {
                throw new GArgumentNullException("a_popis");
            }
            if (a_up_popis == null)
            {
                throw new GArgumentNullException("a_up_popis");
            }
            if (a_priz_his == null)
            {
                throw new GArgumentNullException("a_priz_his");
            }
            if (a_ixs_lpc == null)
            {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            if (a_ikc == null)
            {
                throw new GArgumentNullException("a_ikc");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            // Copying DbValue rather than keeping the argument object means later changes by the
            // caller do not reach this instance.
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_up_popis.DbValue = a_up_popis.DbValue;
            m_oa_priz_his.DbValue = a_priz_his.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// The 10-argument form sets every input, including the log number and mode.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GString a_popis, GString a_up_popis, GInt16 a_priz_his, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_zak == null)
            {
                throw new GArgumentNullException("a_ixs_zak");
            }
            if (a_popis == null)
            {
                throw new GArgumentNullException("a_popis");
            }
            if (a_up_popis == null)
            {
                throw new GArgumentNullException("a_up_popis");
            }
            if (a_priz_his == null)
            {
                throw new GArgumentNullException("a_priz_his");
            }
            if (a_ixs_lpc == null)
            {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            if (a_ikc == null)
            {
                throw new GArgumentNullException("a_ikc");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            // A null DbValue passed for the log number or mode is replaced again by the getter
            // defaults at Execute time.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_up_popis.DbValue = a_up_popis.DbValue;
            m_oa_priz_his.DbValue = a_priz_his.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// Same fixed order as the other wrappers: prepare, define inputs, define outputs, execute,
        /// check. Defining parameters outside that sequence is not done anywhere here.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading through the properties applies the session and zero defaults at this point.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_popis, a_up_popis, a_priz_his, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_zmp });
            // Only the five renamed base error objects are defined as outputs, so results are read
            // through o_err_code and its siblings.
            SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
            SpExecute();
            // Runs after the call has filled the outputs, so it sees the procedure's error values.
            CheckSpResult();
        }

        /// <summary>
        /// Passes the same two arrays used by Execute, plus a location code, to the base DbExecute;
        /// keep the arrays identical in both methods.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_popis, a_up_popis, a_priz_his, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_zmp },
                new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
        }

        /// <summary>
        /// Ignores AutoLog, AutoEndTrans and LogPorCislo; the log number comes from a_log_por_cislo
        /// instead.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
