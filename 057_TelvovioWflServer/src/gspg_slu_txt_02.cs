namespace Telvovio.Wfl.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    using Telvovio.Support.DataMessage;
    using System;
    # region gspg_slu_txt_02 : StoredProcedure
	/// <summary>
	/// Information about the Stored Procedure [VAS.SPG_SLU_TXT_02]
	/// </summary>
    [System.Security.SecurityCritical]
    public class gspg_slu_txt_02: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Creates a command for executing the stored procedure SPG_SLU_TXT_02 using the specified database object.
        /// </summary>
        /// <param name="db">The database object which will be used for creating the command.</param>
        public gspg_slu_txt_02(GDatabase db) : base(db) 
        {
            // owner name
		    csOwnerName = "VAS";

            // package name, if empty, package will not be used
		    csPackageName = "";

		    // procedure name
            csProcedureName = "SPG_SLU_TXT_02";
        }

        /// <summary>
        /// Creates a command for executing the stored procedure SPG_SLU_TXT_02.
        /// </summary>
        public gspg_slu_txt_02() : this(null) {}

        #region Input Parameters
        /// <summary>
        /// Left null so the getter can fall back to the session's LogPorCislo.
        /// </summary>
        private GInt32  m_oa_log_por_cislo = new GInt32  { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Input parameter a_log_por_cislo (LogPorCislo)
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // An explicit value, including one set through SetInParams, is never overwritten
                // by the session value.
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
                // Defaults the mode to 0 only while it is null.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        /// <summary>
        /// The delivery type is passed as a 16-bit integer.
        /// </summary>
        private GInt16  m_oa_druh_zas = new GInt16  { SourceColumn = "a_druh_zas" };
        /// <summary>
        /// Input parameter a_druh_zas (Integer)
        /// </summary>
        public GInt16 a_druh_zas
        {
            get { return m_oa_druh_zas; }
            set { m_oa_druh_zas = value; }
        }

        /// <summary>
        /// The service combination is limited to 100 characters.
        /// </summary>
        private GString  m_oa_komb_sluzeb = new GString(100) { SourceColumn = "a_komb_sluzeb" };
        /// <summary>
        /// Input parameter a_komb_sluzeb (Varchar2)
        /// </summary>
        public GString a_komb_sluzeb
        {
            get { return m_oa_komb_sluzeb; }
            set { m_oa_komb_sluzeb = value; }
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
        /// The text result has room for 254 characters, so longer text would not fit.
        /// </summary>
        private GString  m_ov_vysledek = new GString(254) {SourceColumn = "v_vysledek" };
        /// <summary>
        /// Output parameter v_vysledek (Varchar2)
        /// </summary>
        public GString v_vysledek
        {
            get { return m_ov_vysledek; }
            set { m_ov_vysledek = value; }
        }

        #endregion

        /// <summary>
        /// Sets values to input parameters.
        /// </summary>
        /// <param name="a_druh_zas">Integer</param>
        /// <param name="a_komb_sluzeb">Varchar2</param>
        public void SetInParams(GInt16 a_druh_zas, GString a_komb_sluzeb)
        {
            // Both arguments are required; a null one throws before either field changes.
            if (a_druh_zas == null)
            {
                throw new GArgumentNullException("a_druh_zas");
            }
            if (a_komb_sluzeb == null)
            {
                throw new GArgumentNullException("a_komb_sluzeb");
            }
            m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
            m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
        }

        /// <summary>
        /// Sets values to input parameters.
        /// </summary>
        /// <param name="a_log_por_cislo">LogPorCislo</param>
        /// <param name="a_com_mode">ComMode</param>
        /// <param name="a_druh_zas">Integer</param>
        /// <param name="a_komb_sluzeb">Varchar2</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_druh_zas, GString a_komb_sluzeb)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_druh_zas == null)
            {
                throw new GArgumentNullException("a_druh_zas");
            }
            if (a_komb_sluzeb == null)
            {
                throw new GArgumentNullException("a_komb_sluzeb");
            }
            // This overload sets all four inputs, so neither getter default applies.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
            m_oa_komb_sluzeb.DbValue = a_komb_sluzeb.DbValue;
        }

		/// <summary>
		/// Executes the stored procedure SPG_SLU_TXT_02 with specified parameters.
		/// </summary> 
		public void Execute()
		{
			// Begin stored procedure call
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Define/bind input parameters
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_druh_zas, a_komb_sluzeb);

			// Define/bind output parameters
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_vysledek);

			// Execute procedure
			SpExecute();
            // The error outputs are checked before v_vysledek is used, and v_vysledek is
            // meaningful only after this returns.
            this.CheckSpResult();
		}

        /// <summary>
        /// Executes the stored procedure (compatibility version)
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are ignored; this only delegates to Execute.
            this.Execute();
        }
	}
	#endregion
}
