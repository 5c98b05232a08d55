namespace Telvovio.Wfl.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    using Telvovio.Support.DataMessage;
    using System;
    # region gspg_spl_main_exp : StoredProcedure
	/// <summary>
	/// Information about the Stored Procedure [VAS.SPG_SPL_MAIN_EXP]
	/// </summary>
    [System.Security.SecurityCritical]
    public class gspg_spl_main_exp: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Creates a command for executing the stored procedure SPG_SPL_MAIN_EXP using the specified database object.
        /// </summary>
        /// <param name="db">The database object which will be used for creating the command.</param>
        public gspg_spl_main_exp(GDatabase db) : base(db) 
        {
            // owner name
		    csOwnerName = "VAS";

            // package name, if empty, package will not be used
		    csPackageName = "";

		    // procedure name
            csProcedureName = "SPG_SPL_MAIN_EXP";
        }

        /// <summary>
        /// Creates a command for executing the stored procedure SPG_SPL_MAIN_EXP.
        /// </summary>
        public gspg_spl_main_exp() : this(null) {}

        #region Input Parameters
        /// <summary>
        /// Left null so the getter can take the session's LogPorCislo when it is first read.
        /// </summary>
        private GInt32  m_oa_log_por_cislo = new GInt32  { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Input parameter a_log_por_cislo (LogPorCislo)
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // Only a null value is replaced by the session number.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo = value; }
        }

        private GInt16  m_oa_com_mode = new GInt16  { SourceColumn = "a_com_mode" };
        /// <summary>
        /// Input parameter a_com_mode (ComMode)
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // An unset mode is sent as 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        /// <summary>
        /// Holds up to 254 characters, wider than the 12-character index used by the document
        /// export.
        /// </summary>
        private GString  m_oa_spis_pl = new GString(254) { SourceColumn = "a_spis_pl" };
        /// <summary>
        /// Input parameter a_spis_pl (Varchar2)
        /// </summary>
        public GString a_spis_pl
        {
            get { return m_oa_spis_pl; }
            set { m_oa_spis_pl = value; }
        }

        #endregion

        #region Output Parameters
        /// <summary>
        /// Output parameter v_err_code (Errors.ErrCode)
        /// </summary>
        public GInt32 v_err_code
        {
            get { return GinErrCode; }
            set { this.GinErrCode = value; }
        }

	    /// <summary>
        /// Output parameter v_sql_err (Errors.SqlErr)
        /// </summary>
        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { this.GinSqlErr = value; }
        }

	    /// <summary>
        /// Output parameter v_isam_err (Errors.IsamErr)
        /// </summary>
        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { this.GinIsamErr = value; }
        }

	    /// <summary>
        /// Output parameter v_err_txt (Errors.TxtErr)
        /// </summary>
        public GString v_err_txt
        {
            get { return GinTxtErr; }
            set { this.GinTxtErr = value; }
        }

	    /// <summary>
        /// Output parameter o_lok_err (Errors.LokErr)
        /// </summary>
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { this.GinLokErr = value; }
        }

        /// <summary>
        /// Uses the same output name as the document export and is filled only by the procedure
        /// call.
        /// </summary>
        private GInt32  m_ov_sip_por_cislo = new GInt32  {SourceColumn = "v_sip_por_cislo" };
        /// <summary>
        /// Output parameter v_sip_por_cislo (Document.LogPorCislo)
        /// </summary>
        public GInt32 v_sip_por_cislo
        {
            get { return m_ov_sip_por_cislo; }
            set { m_ov_sip_por_cislo = value; }
        }

        #endregion

        /// <summary>
        /// Sets values to input parameters.
        /// </summary>
        /// <param name="a_spis_pl">Varchar2</param>
        public void SetInParams(GString a_spis_pl)
        {
            // The log number and mode are left to the getter defaults.
            if (a_spis_pl == null)
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
        }

        /// <summary>
        /// Sets values to input parameters.
        /// </summary>
        /// <param name="a_log_por_cislo">LogPorCislo</param>
        /// <param name="a_com_mode">ComMode</param>
        /// <param name="a_spis_pl">Varchar2</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_spis_pl)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_spis_pl == null)
            {
                throw new GArgumentNullException("a_spis_pl");
            }
            // Copies values into the existing fields, so their source column bindings stay intact.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
        }

		/// <summary>
		/// Executes the stored procedure SPG_SPL_MAIN_EXP with specified parameters.
		/// </summary> 
		public void Execute()
		{
			// Begin stored procedure call
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Define/bind input parameters
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_spis_pl);

			// Define/bind output parameters
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_sip_por_cislo);

			// Execute procedure
			SpExecute();
            // Checks the error outputs that SpExecute has just filled, before v_sip_por_cislo is
            // used.
            this.CheckSpResult();
		}

        /// <summary>
        /// Executes the stored procedure (compatibility version)
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are ignored and Execute is called.
            this.Execute();
        }
	}
	#endregion
}
