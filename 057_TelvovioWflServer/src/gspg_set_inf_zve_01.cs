namespace Telvovio.Wfl.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    using Telvovio.Support.DataMessage;
    using System;
    # region gspg_set_inf_zve_01 : StoredProcedure
	/// <summary>
	/// Information about the Stored Procedure [VAS.SPG_SET_INF_ZVE_01]
	/// </summary>
    [System.Security.SecurityCritical]
    public class gspg_set_inf_zve_01: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Creates a command for executing the stored procedure SPG_SET_INF_ZVE_01 using the specified database object.
        /// </summary>
        /// <param name="db">The database object which will be used for creating the command.</param>
        public gspg_set_inf_zve_01(GDatabase db) : base(db) 
        {
            // owner name
		    csOwnerName = "VAS";

            // package name, if empty, package will not be used
		    csPackageName = "";

		    // procedure name
            csProcedureName = "SPG_SET_INF_ZVE_01";
        }

        /// <summary>
        /// Creates a command for executing the stored procedure SPG_SET_INF_ZVE_01.
        /// </summary>
        public gspg_set_inf_zve_01() : this(null) {}

        #region Input Parameters
        /// <summary>
        /// Left null until set, so the getter below can fill it from the session when it is first
        /// read.
        /// </summary>
        private GInt32  m_oa_log_por_cislo = new GInt32  { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Input parameter a_log_por_cislo (LogPorCislo)
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null value means the caller never supplied one, so the current session's
                // LogPorCislo is used; a value set through SetInParams or the setter is never
                // overwritten here.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // Only the DbValue is copied, so the field keeps its own object and its source
                    // column name.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                // Once filled, the field stays filled, so a later change to the session value does
                // not reach this instance.
                return m_oa_log_por_cislo;
            }
            // The setter replaces the whole object, including its SourceColumn, rather than
            // copying the value in.
            set { m_oa_log_por_cislo = value; }
        }

        /// <summary>
        /// A mode left unset is sent as 0 by the getter below.
        /// </summary>
        private GInt16  m_oa_com_mode = new GInt16  { SourceColumn = "a_com_mode" };
        /// <summary>
        /// Input parameter a_com_mode (ComMode)
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // Only a null mode is defaulted to 0; an explicit value, including 0, passes
                // unchanged.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        /// <summary>
        /// Holds at most 12 characters, matching the Varchar2 declared for the procedure.
        /// </summary>
        private GString  m_oa_ixs_zve = new GString(12) { SourceColumn = "a_ixs_zve" };
        /// <summary>
        /// Input parameter a_ixs_zve (Varchar2)
        /// </summary>
        public GString a_ixs_zve
        {
            get { return m_oa_ixs_zve; }
            set { m_oa_ixs_zve = value; }
        }

        private GInt16  m_oa_stav_zve = new GInt16  { SourceColumn = "a_stav_zve" };
        /// <summary>
        /// Input parameter a_stav_zve (Document.StateNumberId)
        /// </summary>
        public GInt16 a_stav_zve
        {
            get { return m_oa_stav_zve; }
            set { m_oa_stav_zve = value; }
        }

        private GDateTime  m_oa_dat_zve = new GDateTime  { SourceColumn = "a_dat_zve" };
        /// <summary>
        /// Input parameter a_dat_zve (Document.StateDate)
        /// </summary>
        public GDateTime a_dat_zve
        {
            get { return m_oa_dat_zve; }
            set { m_oa_dat_zve = value; }
        }

        /// <summary>
        /// Sized for 100 characters, unlike the 12-character index fields.
        /// </summary>
        private GString  m_oa_id_zve = new GString(100) { SourceColumn = "a_id_zve" };
        /// <summary>
        /// Input parameter a_id_zve (Document.Id)
        /// </summary>
        public GString a_id_zve
        {
            get { return m_oa_id_zve; }
            set { m_oa_id_zve = value; }
        }

        private GString  m_oa_ixs_zmp_zve = new GString(12) { SourceColumn = "a_ixs_zmp_zve" };
        /// <summary>
        /// Input parameter a_ixs_zmp_zve (Varchar2)
        /// </summary>
        public GString a_ixs_zmp_zve
        {
            get { return m_oa_ixs_zmp_zve; }
            set { m_oa_ixs_zmp_zve = value; }
        }

        private GInt16  m_oa_zapis_hist = new GInt16  { SourceColumn = "a_zapis_hist" };
        /// <summary>
        /// Input parameter a_zapis_hist (Integer)
        /// </summary>
        public GInt16 a_zapis_hist
        {
            get { return m_oa_zapis_hist; }
            set { m_oa_zapis_hist = value; }
        }

        /// <summary>
        /// Sized for 254 characters of history text.
        /// </summary>
        private GString  m_oa_text_hist = new GString(254) { SourceColumn = "a_text_hist" };
        /// <summary>
        /// Input parameter a_text_hist (Varchar2)
        /// </summary>
        public GString a_text_hist
        {
            get { return m_oa_text_hist; }
            set { m_oa_text_hist = value; }
        }

        #endregion

        #region Output Parameters
        /// <summary>
        /// Output parameter v_err_code (Errors.ErrCode)
        /// </summary>
        public GInt32 v_err_code
        {
            // The error outputs are stored in the base class, so CheckSpResult reads the same
            // values the procedure returns.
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

        #endregion

        /// <summary>
        /// Sets values to input parameters.
        /// </summary>
        /// <param name="a_ixs_zve">Varchar2</param>
        /// <param name="a_stav_zve">Document.StateNumberId</param>
        /// <param name="a_dat_zve">Document.StateDate</param>
        /// <param name="a_id_zve">Document.Id</param>
        /// <param name="a_ixs_zmp_zve">Varchar2</param>
        /// <param name="a_zapis_hist">Integer</param>
        /// <param name="a_text_hist">Varchar2</param>
        public void SetInParams(GString a_ixs_zve, GInt16 a_stav_zve, GDateTime a_dat_zve, GString a_id_zve, GString a_ixs_zmp_zve, GInt16 a_zapis_hist, GString a_text_hist)
        {
            // Every argument must be non-null; the first null one throws before any field is
            // written, so a failed call leaves all fields unchanged.
            if (a_ixs_zve == null)
            {
                throw new GArgumentNullException("a_ixs_zve");
            }
            if (a_stav_zve == null)
            {
                throw new GArgumentNullException("a_stav_zve");
            }
            if (a_dat_zve == null)
            {
                throw new GArgumentNullException("a_dat_zve");
            }
            if (a_id_zve == null)
            {
                throw new GArgumentNullException("a_id_zve");
            }
            if (a_ixs_zmp_zve == null)
            {
                throw new GArgumentNullException("a_ixs_zmp_zve");
            }
            if (a_zapis_hist == null)
            {
                throw new GArgumentNullException("a_zapis_hist");
            }
            if (a_text_hist == null)
            {
                throw new GArgumentNullException("a_text_hist");
            }
            // Values are copied into the existing fields rather than replacing the objects, so the
            // bound source columns stay intact.
            m_oa_ixs_zve.DbValue = a_ixs_zve.DbValue;
            m_oa_stav_zve.DbValue = a_stav_zve.DbValue;
            m_oa_dat_zve.DbValue = a_dat_zve.DbValue;
            m_oa_id_zve.DbValue = a_id_zve.DbValue;
            m_oa_ixs_zmp_zve.DbValue = a_ixs_zmp_zve.DbValue;
            m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
            m_oa_text_hist.DbValue = a_text_hist.DbValue;
        }

        /// <summary>
        /// Sets values to input parameters.
        /// </summary>
        /// <param name="a_log_por_cislo">LogPorCislo</param>
        /// <param name="a_com_mode">ComMode</param>
        /// <param name="a_ixs_zve">Varchar2</param>
        /// <param name="a_stav_zve">Document.StateNumberId</param>
        /// <param name="a_dat_zve">Document.StateDate</param>
        /// <param name="a_id_zve">Document.Id</param>
        /// <param name="a_ixs_zmp_zve">Varchar2</param>
        /// <param name="a_zapis_hist">Integer</param>
        /// <param name="a_text_hist">Varchar2</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zve, GInt16 a_stav_zve, GDateTime a_dat_zve, GString a_id_zve, GString a_ixs_zmp_zve, GInt16 a_zapis_hist, GString a_text_hist)
        {
            // This overload also takes the log number and mode, so the session and zero defaults
            // in the getters do not apply.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_zve == null)
            {
                throw new GArgumentNullException("a_ixs_zve");
            }
            if (a_stav_zve == null)
            {
                throw new GArgumentNullException("a_stav_zve");
            }
            if (a_dat_zve == null)
            {
                throw new GArgumentNullException("a_dat_zve");
            }
            if (a_id_zve == null)
            {
                throw new GArgumentNullException("a_id_zve");
            }
            if (a_ixs_zmp_zve == null)
            {
                throw new GArgumentNullException("a_ixs_zmp_zve");
            }
            if (a_zapis_hist == null)
            {
                throw new GArgumentNullException("a_zapis_hist");
            }
            if (a_text_hist == null)
            {
                throw new GArgumentNullException("a_text_hist");
            }
            // The log number is copied in explicitly, so the getter's session fallback is skipped.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zve.DbValue = a_ixs_zve.DbValue;
            m_oa_stav_zve.DbValue = a_stav_zve.DbValue;
            m_oa_dat_zve.DbValue = a_dat_zve.DbValue;
            m_oa_id_zve.DbValue = a_id_zve.DbValue;
            m_oa_ixs_zmp_zve.DbValue = a_ixs_zmp_zve.DbValue;
            m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
            m_oa_text_hist.DbValue = a_text_hist.DbValue;
        }

		/// <summary>
		/// Executes the stored procedure SPG_SET_INF_ZVE_01 with specified parameters.
		/// </summary> 
		public void Execute()
		{
			// Begin stored procedure call
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Define/bind input parameters
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zve, a_stav_zve, a_dat_zve, a_id_zve, a_ixs_zmp_zve, a_zapis_hist, a_text_hist);

			// Define/bind output parameters
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);

			// Execute procedure
			SpExecute();
            // Runs only after SpExecute, because it checks the error outputs filled by that call.
            this.CheckSpResult();
		}

        /// <summary>
        /// Executes the stored procedure (compatibility version)
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are ignored; this behaves exactly like Execute.
            this.Execute();
        }
	}
	#endregion
}
