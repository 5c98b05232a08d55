/*
 * Wraps one call of the stored procedure SPG_WFL_EPK_ZNE under owner VAS. Each of the six inputs
 * has its own database-typed object, and the five error outputs are mapped onto error members
 * inherited from GSpgLogicGinBase. A caller fills the inputs through the properties or one of the
 * SetInParams overloads and then calls Execute. Execute prepares the procedure, binds inputs and
 * outputs in a fixed order, runs it and finishes with CheckSpResult.
 */
using Telvovio.Support.Database;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Input fields are never reset by this class, so a reused instance keeps every input from the
    /// previous call until it is overwritten.
    /// </summary>
    [System.Security.SecurityCritical]
    public  class gspg_wfl_epk_zne : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each input object is created once per instance, and SourceColumn carries the lower-case
        /// parameter name.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
        private GInt32 m_oa_ser_cislo = new GInt32() { SourceColumn = "a_ser_cislo" };
        private GString m_oa_ixs_fun_od = new GString((ushort)12) { SourceColumn = "a_ixs_fun_od" };
        private GString m_oa_ixs_fun_komu = new GString((ushort)12) { SourceColumn = "a_ixs_fun_komu" };

        /// <summary>
        /// Sets the owner VAS, an empty package name and the procedure name; Execute later passes
        /// OwnerName, PackageName and ProcedureName to SpPrepare.
        /// </summary>
        public gspg_wfl_epk_zne(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_EPK_ZNE";
        }

        /// <summary>
        /// Chains to the other constructor with a null database.
        /// </summary>
        public gspg_wfl_epk_zne()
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
                // The default is written into the field itself, so it sticks after the first read.
                // With a null field and a session log number of 42, this read stores 42, and later
                // reads return 42 even if the session value changes, until a setter or SetInParams
                // overwrites it.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo; 
            }
            // Stores the caller's object itself, so the SourceColumn from the field initializer no
            // longer applies, and later SetInParams calls write into that caller's object.
            set { m_oa_log_por_cislo = value; }
        }
 
		/// <summary>
		/// Parametr A_COM_MODE. Je-li v parametrech atribut IsNull true, bere se defaultní hodnota 0.
		/// </summary>
		public GInt16 a_com_mode
        {
            get 
            {
                // Same in-place default as the log number: a null mode becomes 0 on first read and
                // stays 0.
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
		/// Parametr A_SER_CISLO.
		/// </summary>
		public GInt32 a_ser_cislo
        {
            get { return m_oa_ser_cislo; }
            set { m_oa_ser_cislo = value; }
        }
 
		/// <summary>
		/// Parametr A_IXS_FUN_OD.
		/// </summary>
		public GString a_ixs_fun_od
        {
            get { return m_oa_ixs_fun_od; }
            set { m_oa_ixs_fun_od = value; }
        }
 
		/// <summary>
		/// Parametr A_IXS_FUN_KOMU.
		/// </summary>
		public GString a_ixs_fun_komu
        {
            get { return m_oa_ixs_fun_komu; }
            set { m_oa_ixs_fun_komu = value; }
        }
 
		/// <summary>
		/// Parametr V_ERR_CODE.
		/// </summary>
		public GInt32 v_err_code
        {
            // The value lives in the inherited GinErrCode, not in a field of this class; the other
            // four error parameters below work the same way.
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }
 
		/// <summary>
		/// Parametr V_SQL_ERR.
		/// </summary>
		public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }
 
		/// <summary>
		/// Parametr V_ISAM_ERR.
		/// </summary>
		public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }
 
		/// <summary>
		/// Parametr V_ERR_TXT.
		/// </summary>
		public GString v_err_txt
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
        /// Short overload for the four business inputs that leaves the log number and mode
        /// untouched. On a fresh instance those are still null, and Execute fills them from the
        /// session and with 0.
        /// </summary>
        public void SetInParams(GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_od, GString a_ixs_fun_komu) 
        {
            // Only a null reference is rejected; an object whose value is null passes and is
            // copied as null.
            if (a_ixp == null) 
                throw new GArgumentNullException("a_ixp");
 
            if (a_ser_cislo == null) 
                throw new GArgumentNullException("a_ser_cislo");
 
            if (a_ixs_fun_od == null) 
                throw new GArgumentNullException("a_ixs_fun_od");
 
            if (a_ixs_fun_komu == null) 
                throw new GArgumentNullException("a_ixs_fun_komu");
 
            // Writes through DbValue into the existing field objects instead of storing the
            // arguments, so the fields keep their own SourceColumn settings.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
            m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
            m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
        }

        /// <summary>
        /// Sets all six inputs, so the session and zero defaults apply here only when the caller
        /// passes an object whose value is null.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_ser_cislo, GString a_ixs_fun_od, GString a_ixs_fun_komu) 
        {
            if (a_log_por_cislo == null) 
                throw new GArgumentNullException("a_log_por_cislo");
 
            if (a_com_mode == null) 
                throw new GArgumentNullException("a_com_mode");
 
            if (a_ixp == null) 
                throw new GArgumentNullException("a_ixp");
 
            if (a_ser_cislo == null) 
                throw new GArgumentNullException("a_ser_cislo");
 
            if (a_ixs_fun_od == null) 
                throw new GArgumentNullException("a_ixs_fun_od");
 
            if (a_ixs_fun_komu == null) 
                throw new GArgumentNullException("a_ixs_fun_komu");
 
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
            m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
            m_oa_ixs_fun_komu.DbValue = a_ixs_fun_komu.DbValue;
        }

        public void Execute() 
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reads the properties rather than the fields, so the log number and mode defaults are
            // applied just before binding. The array order is the order handed to
            // SpDefineInParams.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ser_cislo, a_ixs_fun_od, a_ixs_fun_komu });
            SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err });
            SpExecute();
            // Runs only after SpExecute returns.
            CheckSpResult();
        }
 
        /// <summary>
        /// Ignores all three arguments and simply runs Execute.
        /// </summary>
        [ Obsolete ]  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) 
        {
            Execute();
        }
    }
}
