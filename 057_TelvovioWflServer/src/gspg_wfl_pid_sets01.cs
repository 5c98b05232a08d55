/*
 * Wraps one call of the stored procedure SPG_WFL_PID_SETS01 under owner VAS. Its six inputs
 * include two short flags and a change date, and it returns the five common error values plus a
 * separate output date. Callers set inputs, call Execute, and then read o_dat_zmena and the error
 * properties. Execute runs SpPrepare, binds inputs and outputs, calls SpExecute and then
 * CheckSpResult, in that order.
 */
using Telvovio.Support.Database;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Instances keep their parameter objects between calls, so any input not set again keeps its
    /// previous value.
    /// </summary>
    [System.Security.SecurityCritical]
    public  class gspg_wfl_pid_sets01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Input objects are created once; SetInParams writes into them instead of replacing them.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
        private GInt16 m_oa_s_fyz = new GInt16() { SourceColumn = "a_s_fyz" };
        private GInt16 m_oa_s_ele = new GInt16() { SourceColumn = "a_s_ele" };
        /// <summary>
        /// The input date and the output date are separate objects, so setting a_dat_zmena does not
        /// change o_dat_zmena before the call.
        /// </summary>
        private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
        /// <summary>
        /// Output date owned by this class and bound last among the outputs.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

        /// <summary>
        /// Records the owner VAS, an empty package name and the procedure name later given to
        /// SpPrepare.
        /// </summary>
        public gspg_wfl_pid_sets01(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_PID_SETS01";
        }

        /// <summary>
        /// Chains to the database constructor, passing null.
        /// </summary>
        public gspg_wfl_pid_sets01()
            : this(null)
        { 
        }
 
		/// <summary>
		/// Parametr A_LOG_POR_CISLO. Je-li v parametrech atribut IsNull true, bere se SessionInfo.LogPorCislo.
		/// </summary>
		public GInt32 a_log_por_cislo
        {
            get 
            {
                // The session value is written into the field when it is null, so it persists. A
                // null field with session log number 15 becomes 15 and stays 15 for later reads
                // and calls.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo; 
            }
            // The setter keeps the caller's object, so its SourceColumn replaces the one from the
            // initializer.
            set { m_oa_log_por_cislo = value; }
        }
 
		/// <summary>
		/// Parametr A_COM_MODE. Je-li v parametrech atribut IsNull true, bere se defaultní hodnota 0.
		/// </summary>
		public GInt16 a_com_mode
        {
            get 
            {
                // A null mode turns into 0 in place and keeps that value.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode; 
            }
            set { m_oa_com_mode = value; }
        }
 
		/// <summary>
		/// Parametr A_IXP.
		/// </summary>
		public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp = value; }
        }
 
		/// <summary>
		/// Parametr A_S_FYZ.
		/// </summary>
		public GInt16 a_s_fyz
        {
            get { return m_oa_s_fyz; }
            set { m_oa_s_fyz = value; }
        }
 
		/// <summary>
		/// Parametr A_S_ELE.
		/// </summary>
		public GInt16 a_s_ele
        {
            get { return m_oa_s_ele; }
            set { m_oa_s_ele = value; }
        }
 
		/// <summary>
		/// Parametr A_DAT_ZMENA.
		/// </summary>
		public GDateTime a_dat_zmena
        {
            get { return m_oa_dat_zmena; }
            set { m_oa_dat_zmena = value; }
        }
 
		/// <summary>
		/// Parametr O_GOR_ERR.
		/// </summary>
		public GInt32 o_gor_err
        {
            // Although named o_gor_err here, it reads and writes the inherited GinErrCode; the
            // other error properties map to GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }
 
		/// <summary>
		/// Parametr O_SQL_ERR.
		/// </summary>
		public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }
 
		/// <summary>
		/// Parametr O_ISAM_ERR.
		/// </summary>
		public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }
 
		/// <summary>
		/// Parametr O_TXT_ERR.
		/// </summary>
		public GString o_txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }
 
		/// <summary>
		/// Parametr O_LOK_ERR.
		/// </summary>
		public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }
 
		/// <summary>
		/// Parametr O_DAT_ZMENA.
		/// </summary>
		public GDateTime o_dat_zmena
        {
            // Holds whatever the procedure call put into the bound output object; SetInParams does
            // not change it.
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena = value; }
        }


        /// <summary>
        /// Four-input overload that leaves the log number and mode alone, so the getter defaults
        /// still apply at Execute if they are null.
        /// </summary>
        public void SetInParams(GString a_ixp, GInt16 a_s_fyz, GInt16 a_s_ele, GDateTime a_dat_zmena) 
        {
            if (a_ixp == null) 
                throw new GArgumentNullException("a_ixp");
 
            if (a_s_fyz == null) 
                throw new GArgumentNullException("a_s_fyz");
 
            if (a_s_ele == null) 
                throw new GArgumentNullException("a_s_ele");
 
            // A null reference for the date throws, but a date object holding a null value is
            // accepted and copied.
            if (a_dat_zmena == null) 
                throw new GArgumentNullException("a_dat_zmena");
 
            // Values go in through DbValue, so the field objects and their SourceColumn names stay
            // the same.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
            m_oa_s_ele.DbValue = a_s_ele.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }

        /// <summary>
        /// Sets every input, including log number and mode, overriding the session and zero
        /// defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_s_fyz, GInt16 a_s_ele, GDateTime a_dat_zmena) 
        {
            if (a_log_por_cislo == null) 
                throw new GArgumentNullException("a_log_por_cislo");
 
            if (a_com_mode == null) 
                throw new GArgumentNullException("a_com_mode");
 
            if (a_ixp == null) 
                throw new GArgumentNullException("a_ixp");
 
            if (a_s_fyz == null) 
                throw new GArgumentNullException("a_s_fyz");
 
            if (a_s_ele == null) 
                throw new GArgumentNullException("a_s_ele");
 
            if (a_dat_zmena == null) 
                throw new GArgumentNullException("a_dat_zmena");
 
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
            m_oa_s_ele.DbValue = a_s_ele.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }

        public void Execute() 
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Binding through the properties applies the log number and mode defaults at this
            // moment; the array order is what SpDefineInParams receives.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_s_fyz, a_s_ele, a_dat_zmena });
            // Error outputs come first and the change date last.
            SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
            SpExecute();
            CheckSpResult();
        }
 
        /// <summary>
        /// Discards its three arguments and just calls Execute.
        /// </summary>
        [ Obsolete ]  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) 
        {
            Execute();
        }
    }
}
