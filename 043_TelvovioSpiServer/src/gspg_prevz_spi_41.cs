/*
 * Calls the database procedure VAS.SPG_PREVZ_SPI_41 with seven input values and reads back five
 * error values. Inputs are set through the properties or either SetInParams overload. Execute then
 * prepares the call, binds the inputs in a fixed order along with the five error outputs, runs it
 * and calls CheckSpResult. Each input lives in one field object built in the constructor with its
 * SourceColumn, and assignments copy DbValue into it, so the bound objects never change identity.
 * The outputs are named o_err_code, o_sql_err, o_isam_err, o_err_txt and o_lok_err but are the
 * base class's shared Gin error objects.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;



namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Záznam elektronické spisovny v EUČ předá (kopíruje) do spolupracujícího systému IS&#47;SPI Integrovaný spisový systém&#47;Spisová služba&#47;Vnitřní agenda
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_prevz_spi_41 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, 
                                            Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Internal property variables

		/// <summary>
		/// Bound as the first input; if it is empty at Execute it takes the session's LogPorCislo.
		/// </summary>
		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// Bound second; falls back to 0 when empty.
		/// </summary>
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixs_spi;
		private Telvovio.General.GString m_oa_ixs_su;
		private Telvovio.General.GString m_oa_ixs_fun;
		private Telvovio.General.GString m_oa_ixs_zup;
		private Telvovio.General.GInt32 m_oa_uzav;
		#endregion
		#region Constructor
		/// <summary>
		/// Builds the seven input holders, each tagged with the parameter name it binds to, and
		/// records procedure SPG_PREVZ_SPI_41 under owner VAS with an empty package name.
		/// </summary>
		[System.Security.SecurityCritical]
		public gspg_prevz_spi_41(Telvovio.Support.Database.GDatabase db) : 
				base(db) 
		{
		
			m_oa_log_por_cislo = new Telvovio.General.GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";

			m_oa_com_mode = new Telvovio.General.GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";

			m_oa_ixs_spi = new Telvovio.General.GString(12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";

			m_oa_ixs_su = new Telvovio.General.GString(12);
			m_oa_ixs_su.SourceColumn = "a_ixs_su";

			m_oa_ixs_fun = new Telvovio.General.GString(12);
			m_oa_ixs_fun.SourceColumn = "a_ixs_fun";

			m_oa_ixs_zup = new Telvovio.General.GString(12);
			m_oa_ixs_zup.SourceColumn = "a_ixs_zup";

			m_oa_uzav = new Telvovio.General.GInt32();
			m_oa_uzav.SourceColumn = "a_uzav";

            
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PREVZ_SPI_41";

			// These SourceColumn names are set on the base's Gin error objects through the o_
			// getters, unlike gspg_prevz_spi_32, which names the same objects outparam_1 to
			// outparam_5.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
			}
		/// <summary>
		/// Parameterless form passes a null database to the main constructor.
		/// </summary>
		[System.Security.SecurityCritical]
		public gspg_prevz_spi_41():this(null)
				{}
		#endregion

		#region Public Property getters/setters
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GInt32 a_log_por_cislo 
		{
			[System.Security.SecurityCritical]
			get 
			{
				// Only an empty value is replaced. The copied session number is stored in the
				// field, so later reads reuse it until a setter or SetInParams overwrites it.
				if (m_oa_log_por_cislo.IsNull) 
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}

			// Copies the value while keeping the field object and its SourceColumn; passing null
			// throws NullReferenceException at value.DbValue.
			[System.Security.SecurityCritical]
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GInt16 a_com_mode 
		{
			[System.Security.SecurityCritical]
			get 
			{
				if (m_oa_com_mode.IsNull) 
				{
					// Example: when only the five-argument SetInParams has been used and no value
					// was ever assigned here, Execute reads this getter, which stores and binds 0.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}

			[System.Security.SecurityCritical]
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GString a_ixs_spi 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_spi; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GString a_ixs_su 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_su; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_su.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GString a_ixs_fun 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_fun; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_fun.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GString a_ixs_zup 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_zup; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_zup.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GInt32 a_uzav 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_uzav; }

			[System.Security.SecurityCritical]
			set { m_oa_uzav.DbValue = value.DbValue; }
		}

		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GInt32 o_err_code 
		{
			// Proxy for GinErrCode. The other o_ properties proxy GinSqlErr, GinIsamErr, GinTxtErr
			// and GinLokErr, so after Execute they return what the call left in those base
			// objects.
			[System.Security.SecurityCritical]
			get { return GinErrCode; }

			[System.Security.SecurityCritical]
			set { GinErrCode.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GInt32 o_sql_err 
		{
			[System.Security.SecurityCritical]
			get { return GinSqlErr; }

			[System.Security.SecurityCritical]
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GInt32 o_isam_err 
		{
			[System.Security.SecurityCritical]
			get { return GinIsamErr; }

			[System.Security.SecurityCritical]
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GString o_err_txt 
		{
			[System.Security.SecurityCritical]
			get { return GinTxtErr; }

			[System.Security.SecurityCritical]
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GString o_lok_err 
		{
			[System.Security.SecurityCritical]
			get { return GinLokErr; }

			[System.Security.SecurityCritical]
			set { GinLokErr.DbValue = value.DbValue; }
		}
		#endregion

		#region Public SetInParams Metoda
		/// <summary>
		/// Short overload for five of the inputs; a_log_por_cislo and a_com_mode are untouched, so
		/// they keep earlier values or get their getter defaults. All null checks run before the
		/// first assignment, so a failure leaves the inputs as they were.
		/// </summary>
		[System.Security.SecurityCritical]
		public void SetInParams (Telvovio.General.GString a_ixs_spi ,
									Telvovio.General.GString a_ixs_su ,
									Telvovio.General.GString a_ixs_fun ,
									Telvovio.General.GString a_ixs_zup ,
									Telvovio.General.GInt32 a_uzav  
        							)
		{  			
			if (a_ixs_spi == (GString)null) throw new GArgumentNullException("a_ixs_spi");
			if (a_ixs_su == (GString)null) throw new GArgumentNullException("a_ixs_su");
			if (a_ixs_fun == (GString)null) throw new GArgumentNullException("a_ixs_fun");
			if (a_ixs_zup == (GString)null) throw new GArgumentNullException("a_ixs_zup");
			if (a_uzav == (GInt32)null) throw new GArgumentNullException("a_uzav");

			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}

		/// <summary>
		/// Sets all seven inputs explicitly, which bypasses the session and zero defaults.
		/// </summary>
		[System.Security.SecurityCritical]
		public void SetInParams (Telvovio.General.GInt32 a_log_por_cislo ,
									Telvovio.General.GInt16 a_com_mode ,
									Telvovio.General.GString a_ixs_spi ,
									Telvovio.General.GString a_ixs_su ,
									Telvovio.General.GString a_ixs_fun ,
									Telvovio.General.GString a_ixs_zup ,
									Telvovio.General.GInt32 a_uzav  
        							)
		{  			
			if (a_log_por_cislo == (GInt32)null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == (GInt16)null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_spi == (GString)null) throw new GArgumentNullException("a_ixs_spi");
			if (a_ixs_su == (GString)null) throw new GArgumentNullException("a_ixs_su");
			if (a_ixs_fun == (GString)null) throw new GArgumentNullException("a_ixs_fun");
			if (a_ixs_zup == (GString)null) throw new GArgumentNullException("a_ixs_zup");
			if (a_uzav == (GInt32)null) throw new GArgumentNullException("a_uzav");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		#endregion

		#region Public Execute Metoda
		/// <summary>
		/// Prepares and runs a fresh call each time; set the inputs first.
		/// </summary>
		[System.Security.SecurityCritical]
		public void Execute()
		{
			SpPrepare (base.OwnerName, base.PackageName, base.ProcedureName);
			// Binding reads every input through its getter, and that is when the defaults for the
			// first two are filled in.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_su, a_ixs_fun, a_ixs_zup, a_uzav});
			SpDefineOutParams(new IGDbType[]{o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err});

			SpExecute ();

			CheckSpResult();
		}
        /// <summary>
        /// Obsolete shim: its three arguments have no effect and only Execute runs.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
