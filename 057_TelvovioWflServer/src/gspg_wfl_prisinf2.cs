/*
 * Wraps one call of the database procedure spg_wfl_prisinf2. Six input values and two text outputs
 * sit in private typed fields behind properties, and the five error outputs are the base class's
 * shared Gin error objects. A caller fills the inputs through SetInParams or the properties, then
 * runs either Execute or DbExecute. Both read every input through its getter, so an unset log
 * number or mode gets its default at the moment of the call.
 */
using System;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database; 
using Telvovio.General.ApplicationServer;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Every property setter copies DbValue into the existing field instead of replacing the
    /// object. References returned by a getter, and the SourceColumn names set on them, therefore
    /// stay valid after any assignment.
    /// </summary>
    [System.Security.SecurityCritical]  // auto-generated
    public class gspg_wfl_prisinf2 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Input fields start null. Only a_log_por_cislo and a_com_mode get defaults, filled in by
        /// their getters; the other inputs go out as whatever the caller last set.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        private GString m_oa_gin_n06_op = new GString(200) { SourceColumn = "a_gin_n06_op" };
        private GInt32 m_oa_karta_opravneni = new GInt32 { SourceColumn = "a_karta_opravneni" };
        /// <summary>
        /// o_text_hlasky and o_text_debug appear only in the output lists, and this class never
        /// writes them itself.
        /// </summary>
        private GString m_oo_text_hlasky = new GString(2000) { SourceColumn = "o_text_hlasky" };
        private GString m_oo_text_debug = new GString(2000) { SourceColumn = "o_text_debug" };
        
        /// <summary>
        /// Stores the owner, an empty package name and the procedure name that Execute and
        /// DbExecute pass on. It also renames the inherited error fields to this procedure's output
        /// names; because the properties return the base objects, the base fields themselves
        /// change.
        /// </summary>
        public gspg_wfl_prisinf2(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_wfl_prisinf2";

            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        public gspg_wfl_prisinf2() : this(null) { }
        /// <summary>
        /// While null, the log number is copied from SessionInfo.LogPorCislo on first read and then
        /// kept. A later change to the session value does not reach this instance.
        /// </summary>
        public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
        /// <summary>
        /// A null mode becomes 0 on first read. For example, after only the four-argument
        /// SetInParams, Execute sends a_com_mode as 0.
        /// </summary>
        public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
        public GString a_ixp { get { return m_oa_ixp; } set { m_oa_ixp.DbValue = value.DbValue; } }
        public GString a_ixs_zmp { get { return m_oa_ixs_zmp; } set { m_oa_ixs_zmp.DbValue = value.DbValue; } }
        public GString a_gin_n06_op { get { return m_oa_gin_n06_op; } set { m_oa_gin_n06_op.DbValue = value.DbValue; } }
        public GInt32 a_karta_opravneni { get { return m_oa_karta_opravneni; } set { m_oa_karta_opravneni.DbValue = value.DbValue; } }
        /// <summary>
        /// The error outputs have no fields here; they return the base class's Gin objects, so one
        /// value is visible under both names.
        /// </summary>
        public GInt32 o_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
        public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
        public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
        public GString o_txt_err { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
        public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
        public GString o_text_hlasky { get { return m_oo_text_hlasky; } set { m_oo_text_hlasky.DbValue = value.DbValue; } }
        public GString o_text_debug { get { return m_oo_text_debug; } set { m_oo_text_debug.DbValue = value.DbValue; } }
        
        /// <summary>
        /// Sets only the four procedure-specific inputs and leaves log number and mode untouched,
        /// so their getter defaults still apply. All null checks run before any copy, so a null
        /// argument throws without changing any field.
        /// </summary>
        public void SetInParams(
            GString a_ixp
            , GString a_ixs_zmp
            , GString a_gin_n06_op
            , GInt32 a_karta_opravneni
        )
        {
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
            if (a_gin_n06_op == null) throw new GArgumentNullException("a_gin_n06_op");
            if (a_karta_opravneni == null) throw new GArgumentNullException("a_karta_opravneni");
            
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_gin_n06_op.DbValue = a_gin_n06_op.DbValue;
            m_oa_karta_opravneni.DbValue = a_karta_opravneni.DbValue;        
        }
        /// <summary>
        /// Also sets log number and mode explicitly, which overrides the session and zero defaults.
        /// As in the shorter overload, nothing is copied unless all six arguments are non-null.
        /// </summary>
        public void SetInParams(
            GInt32 a_log_por_cislo
            , GInt16 a_com_mode
            , GString a_ixp
            , GString a_ixs_zmp
            , GString a_gin_n06_op
            , GInt32 a_karta_opravneni
        )
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
            if (a_gin_n06_op == null) throw new GArgumentNullException("a_gin_n06_op");
            if (a_karta_opravneni == null) throw new GArgumentNullException("a_karta_opravneni");
            
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_gin_n06_op.DbValue = a_gin_n06_op.DbValue;
            m_oa_karta_opravneni.DbValue = a_karta_opravneni.DbValue;        
        }
        
        /// <summary>
        /// Runs the call step by step: prepare by name, declare six inputs and seven outputs,
        /// execute, then CheckSpResult. DbExecute lists the same parameters in the same order, so
        /// any added parameter must go into both lists.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(
                a_log_por_cislo
                , a_com_mode
                , a_ixp
                , a_ixs_zmp
                , a_gin_n06_op
                , a_karta_opravneni
            );
            SpDefineOutParams(
                o_err_code
                , o_sql_err
                , o_isam_err
                , o_txt_err
                , o_lok_err
                , o_text_hlasky
                , o_text_debug
            );
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// Hands the names and both parameter arrays to the base DbExecute in one call, together
        /// with the caller's error location code, instead of using the separate steps of Execute.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(
                a_error_location_code
                , OwnerName
                , PackageName
                , ProcedureName
                , new IGDbType[] { 
                    a_log_por_cislo
                    , a_com_mode
                    , a_ixp
                    , a_ixs_zmp
                    , a_gin_n06_op
                    , a_karta_opravneni
                 }
                , new IGDbType[] { 
                    o_err_code
                    , o_sql_err
                    , o_isam_err
                    , o_txt_err
                    , o_lok_err
                    , o_text_hlasky
                    , o_text_debug
                 }
            );
        }
        
        /// <summary>
        /// - Автоматическое равно Execute
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) { Execute(); }

    }
}
