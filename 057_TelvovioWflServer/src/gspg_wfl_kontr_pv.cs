/*
 * Wraps one call of the stored procedure SPG_WFL_KONTR_PV under owner VAS. It takes five inputs
 * and returns the five common error values plus two procedure-specific outputs, v_pocet and
 * v_ixp_top. Inputs are filled through properties or SetInParams before Execute. Execute prepares
 * the call, binds inputs and then outputs, executes and ends with CheckSpResult.
 */
using Telvovio.Support.Database;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// One instance holds state for one call at a time. Input and output objects persist across
    /// calls, so a reused instance starts from the previous values.
    /// </summary>
    [System.Security.SecurityCritical]
    public  class gspg_wfl_kontr_pv : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Input objects are created once and filled in place by SetInParams.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp_spis = new GString((ushort)12) { SourceColumn = "a_ixp_spis" };
        private GInt16 m_oa_vymazat_tmp = new GInt16() { SourceColumn = "a_vymazat_tmp" };
        private GInt32 m_oa_uroven = new GInt32() { SourceColumn = "a_uroven" };
        /// <summary>
        /// Output objects are owned by this class, unlike the error outputs, which are inherited
        /// members. They are bound after the five error outputs.
        /// </summary>
        private GInt32 m_ov_pocet = new GInt32() { SourceColumn = "v_pocet" };
        private GString m_ov_ixp_top = new GString((ushort)254) { SourceColumn = "v_ixp_top" };

        /// <summary>
        /// Fixes the owner VAS, an empty package name and the procedure name used later by
        /// SpPrepare.
        /// </summary>
        public gspg_wfl_kontr_pv(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_KONTR_PV";
        }

        /// <summary>
        /// Delegates to the database constructor with null.
        /// </summary>
        public gspg_wfl_kontr_pv()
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
                // On first read a null field takes the session log number and keeps it. For
                // example, a session value of 7 is stored, and later reads return 7 until
                // something overwrites it.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo; 
            }
            // Replaces the stored object, including its SourceColumn, with the caller's object.
            set { m_oa_log_por_cislo = value; }
        }
 
		/// <summary>
		/// Parametr A_COM_MODE. Je-li v parametrech atribut IsNull true, bere se defaultní hodnota 0.
		/// </summary>
		public GInt16 a_com_mode
        {
            get 
            {
                // A null mode is set to 0 in place on first read.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode; 
            }
            set { m_oa_com_mode = value; }
        }
 
		/// <summary>
		/// Parametr A_IXP_SPIS.
		/// </summary>
		public GString a_ixp_spis
        {
            get { return m_oa_ixp_spis; }
            set { m_oa_ixp_spis = value; }
        }
 
		/// <summary>
		/// Parametr A_VYMAZAT_TMP.
		/// </summary>
		public GInt16 a_vymazat_tmp
        {
            get { return m_oa_vymazat_tmp; }
            set { m_oa_vymazat_tmp = value; }
        }
 
		/// <summary>
		/// Parametr A_UROVEN.
		/// </summary>
		public GInt32 a_uroven
        {
            get { return m_oa_uroven; }
            set { m_oa_uroven = value; }
        }
 
		/// <summary>
		/// Parametr V_ERR_CODE.
		/// </summary>
		public GInt32 v_err_code
        {
            // Backed by the inherited GinErrCode, as are the other error properties below.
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
		/// Parametr V_POCET.
		/// </summary>
		public GInt32 v_pocet
        {
            // Read after Execute to get the value bound as an output; SetInParams never touches
            // it.
            get { return m_ov_pocet; }
            set { m_ov_pocet = value; }
        }
 
		/// <summary>
		/// Parametr V_IXP_TOP.
		/// </summary>
		public GString v_ixp_top
        {
            get { return m_ov_ixp_top; }
            set { m_ov_ixp_top = value; }
        }


        /// <summary>
        /// Sets only the three procedure-specific inputs. Log number and mode keep earlier values,
        /// or get the session number and 0 at Execute if still null.
        /// </summary>
        public void SetInParams(GString a_ixp_spis, GInt16 a_vymazat_tmp, GInt32 a_uroven) 
        {
            // The check is on the reference only; an argument holding a null value is accepted.
            if (a_ixp_spis == null) 
                throw new GArgumentNullException("a_ixp_spis");
 
            if (a_vymazat_tmp == null) 
                throw new GArgumentNullException("a_vymazat_tmp");
 
            if (a_uroven == null) 
                throw new GArgumentNullException("a_uroven");
 
            // Copies through DbValue into the existing objects, so the caller's objects are not
            // stored.
            m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
            m_oa_vymazat_tmp.DbValue = a_vymazat_tmp.DbValue;
            m_oa_uroven.DbValue = a_uroven.DbValue;
        }

        /// <summary>
        /// Full overload that also overrides the session log number and the default mode.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_spis, GInt16 a_vymazat_tmp, GInt32 a_uroven) 
        {
            if (a_log_por_cislo == null) 
                throw new GArgumentNullException("a_log_por_cislo");
 
            if (a_com_mode == null) 
                throw new GArgumentNullException("a_com_mode");
 
            if (a_ixp_spis == null) 
                throw new GArgumentNullException("a_ixp_spis");
 
            if (a_vymazat_tmp == null) 
                throw new GArgumentNullException("a_vymazat_tmp");
 
            if (a_uroven == null) 
                throw new GArgumentNullException("a_uroven");
 
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
            m_oa_vymazat_tmp.DbValue = a_vymazat_tmp.DbValue;
            m_oa_uroven.DbValue = a_uroven.DbValue;
        }

        public void Execute() 
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Going through the properties triggers the null defaults for log number and mode
            // right before binding.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_spis, a_vymazat_tmp, a_uroven });
            // Outputs are bound in this order: the five error values first, then v_pocet and
            // v_ixp_top.
            SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_pocet, v_ixp_top });
            SpExecute();
            CheckSpResult();
        }
 
        /// <summary>
        /// All three arguments are ignored; the call is the same as Execute.
        /// </summary>
        [ Obsolete ]  public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) 
        {
            Execute();
        }
    }
}
