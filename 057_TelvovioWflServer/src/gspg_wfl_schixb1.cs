/*
 * Wraps one call of the database procedure spg_wfl_schixb1, which takes seven inputs and returns
 * five error values plus a date. Inputs sit in private typed fields behind properties, while the
 * error outputs are the base class's shared Gin fields renamed for this procedure. A caller sets
 * inputs by SetInParams or the properties and then runs Execute or DbExecute. Both read each input
 * through its getter, so a null log number or mode receives its default at call time.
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
    /// Setters copy DbValue into the field held here. The field objects and their SourceColumn
    /// names therefore stay fixed for the life of the instance.
    /// </summary>
    [System.Security.SecurityCritical]  // auto-generated
    public class gspg_wfl_schixb1 : GSpgLogicGinBase, GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
        /// <summary>
        /// a_dat_zmena and o_dat_zmena are separate objects: the first is declared only as an input
        /// and the second only as an output. Reading one never shows the other's value.
        /// </summary>
        private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
        private GString m_oa_schval_pozn = new GString(254) { SourceColumn = "a_schval_pozn" };
        private GInt16 m_oa_s_schval = new GInt16 { SourceColumn = "a_s_schval" };
        private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
        
        /// <summary>
        /// Sets the owner, an empty package name and the procedure name used by both execute paths.
        /// Unlike gspg_wfl_prisinf2, the inherited main error code is renamed o_gor_err rather than
        /// o_err_code; the renaming acts on the base objects themselves.
        /// </summary>
        public gspg_wfl_schixb1(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_wfl_schixb1";

            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        public gspg_wfl_schixb1() : this(null) { }
        /// <summary>
        /// The log number falls back to SessionInfo.LogPorCislo once, on the first read while null.
        /// From then on the copied value stays, even if the session value changes.
        /// </summary>
        public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
        /// <summary>
        /// Mode reads as 0 whenever it was never set, for example after the five-argument
        /// SetInParams.
        /// </summary>
        public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
        public GString a_ixp { get { return m_oa_ixp; } set { m_oa_ixp.DbValue = value.DbValue; } }
        public GString a_ixb { get { return m_oa_ixb; } set { m_oa_ixb.DbValue = value.DbValue; } }
        public GDateTime a_dat_zmena { get { return m_oa_dat_zmena; } set { m_oa_dat_zmena.DbValue = value.DbValue; } }
        public GString a_schval_pozn { get { return m_oa_schval_pozn; } set { m_oa_schval_pozn.DbValue = value.DbValue; } }
        public GInt16 a_s_schval { get { return m_oa_s_schval; } set { m_oa_s_schval.DbValue = value.DbValue; } }
        /// <summary>
        /// o_gor_err is the base GinErrCode object exposed under this procedure's output name, so
        /// setting either one changes the same value.
        /// </summary>
        public GInt32 o_gor_err { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
        public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
        public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
        public GString o_txt_err { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
        public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
        public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } set { m_oo_dat_zmena.DbValue = value.DbValue; } }
        
        /// <summary>
        /// Sets the five procedure-specific inputs and leaves log number and mode to their getter
        /// defaults or earlier values. Every argument is checked for null before any copy, so a
        /// failed call leaves all fields unchanged.
        /// </summary>
        public void SetInParams(
            GString a_ixp
            , GString a_ixb
            , GDateTime a_dat_zmena
            , GString a_schval_pozn
            , GInt16 a_s_schval
        )
        {
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixb == null) throw new GArgumentNullException("a_ixb");
            if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
            if (a_schval_pozn == null) throw new GArgumentNullException("a_schval_pozn");
            if (a_s_schval == null) throw new GArgumentNullException("a_s_schval");
            
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_schval_pozn.DbValue = a_schval_pozn.DbValue;
            m_oa_s_schval.DbValue = a_s_schval.DbValue;        
        }
        /// <summary>
        /// Also takes log number and mode, overriding the session value and the default 0. The same
        /// all-checks-first order means a null anywhere throws before any field is written.
        /// </summary>
        public void SetInParams(
            GInt32 a_log_por_cislo
            , GInt16 a_com_mode
            , GString a_ixp
            , GString a_ixb
            , GDateTime a_dat_zmena
            , GString a_schval_pozn
            , GInt16 a_s_schval
        )
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixb == null) throw new GArgumentNullException("a_ixb");
            if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
            if (a_schval_pozn == null) throw new GArgumentNullException("a_schval_pozn");
            if (a_s_schval == null) throw new GArgumentNullException("a_s_schval");
            
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_schval_pozn.DbValue = a_schval_pozn.DbValue;
            m_oa_s_schval.DbValue = a_s_schval.DbValue;        
        }
        
        /// <summary>
        /// Prepares the procedure by name, declares seven inputs and six outputs, executes, then
        /// calls CheckSpResult. The parameter order here is the same as in DbExecute, and the two
        /// lists have to change together.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(
                a_log_por_cislo
                , a_com_mode
                , a_ixp
                , a_ixb
                , a_dat_zmena
                , a_schval_pozn
                , a_s_schval
            );
            SpDefineOutParams(
                o_gor_err
                , o_sql_err
                , o_isam_err
                , o_txt_err
                , o_lok_err
                , o_dat_zmena
            );
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// Passes the caller's error location code, the names and the same two parameter arrays to
        /// the base DbExecute as one step. The inputs are read through their getters, so the
        /// defaults apply here too.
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
                    , a_ixb
                    , a_dat_zmena
                    , a_schval_pozn
                    , a_s_schval
                 }
                , new IGDbType[] { 
                    o_gor_err
                    , o_sql_err
                    , o_isam_err
                    , o_txt_err
                    , o_lok_err
                    , o_dat_zmena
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
