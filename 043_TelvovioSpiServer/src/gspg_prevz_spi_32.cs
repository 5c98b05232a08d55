/*
 * Calls the database procedure VAS.SPG_PREVZ_SPI_32 with eight input values and reads back five
 * error values. Callers set inputs through the properties or one of the two SetInParams overloads,
 * then call Execute. Execute prepares the call from the owner, package and procedure names set in
 * the constructor, binds inputs and outputs, runs it and then calls CheckSpResult. Each input is
 * held in a field object created once in the constructor and tagged with its SourceColumn. Setters
 * only copy DbValue into that object, so the same instances are bound on every call. The outputs
 * are the base class's shared Gin error objects, exposed under outparam names.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;



namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Předá záznam mezi SPI -> SPI hlavní, jeho uzavření
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_prevz_spi_32 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, 
                                            Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Internal property variables

		/// <summary>
		/// Bound as the first input; when it is still null at binding time the getter fills it from
		/// the session, so callers may leave it unset.
		/// </summary>
		private Telvovio.General.GInt32 m_oa_log_por_cislo;
		/// <summary>
		/// Bound as the second input; defaults to 0 when it is null at binding time.
		/// </summary>
		private Telvovio.General.GInt16 m_oa_com_mode;
		private Telvovio.General.GString m_oa_ixs_zup;
		private Telvovio.General.GString m_oa_ixs_su_od;
		private Telvovio.General.GString m_oa_ixs_fun_od;
		private Telvovio.General.GString m_oa_ixs_spi;
		private Telvovio.General.GString m_oa_ixs_fun_spi;
		private Telvovio.General.GInt32 m_oa_uzav;
		#endregion
		#region Constructor
		/// <summary>
		/// Creates each input holder and sets its SourceColumn to the matching procedure parameter
		/// name, then records the procedure coordinates that Execute passes to SpPrepare.
		/// </summary>
		[System.Security.SecurityCritical]
		public gspg_prevz_spi_32(Telvovio.Support.Database.GDatabase db) : 
				base(db) 
		{
		
			m_oa_log_por_cislo = new Telvovio.General.GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";

			m_oa_com_mode = new Telvovio.General.GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";

			m_oa_ixs_zup = new Telvovio.General.GString(12);
			m_oa_ixs_zup.SourceColumn = "a_ixs_zup";

			m_oa_ixs_su_od = new Telvovio.General.GString(12);
			m_oa_ixs_su_od.SourceColumn = "a_ixs_su_od";

			m_oa_ixs_fun_od = new Telvovio.General.GString(12);
			m_oa_ixs_fun_od.SourceColumn = "a_ixs_fun_od";

			m_oa_ixs_spi = new Telvovio.General.GString(12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";

			m_oa_ixs_fun_spi = new Telvovio.General.GString(12);
			m_oa_ixs_fun_spi.SourceColumn = "a_ixs_fun_spi";

			m_oa_uzav = new Telvovio.General.GInt32();
			m_oa_uzav.SourceColumn = "a_uzav";

            
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PREVZ_SPI_32";

			// These assignments go through the outparam getters, so they set SourceColumn on the
			// base's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects
			// themselves.
			outparam_1.SourceColumn = "outparam_1";
			outparam_2.SourceColumn = "outparam_2";
			outparam_3.SourceColumn = "outparam_3";
			outparam_4.SourceColumn = "outparam_4";
			outparam_5.SourceColumn = "outparam_5";
			}
		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		[System.Security.SecurityCritical]
		public gspg_prevz_spi_32():this(null)
				{}
		#endregion

		#region Public Property getters/setters
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GInt32 a_log_por_cislo 
		{
			[System.Security.SecurityCritical]
			get 
			{
				// Lazy default: the session's LogPorCislo is copied in only when no value is set.
				// The copy stays in the field, so a later read or a second Execute keeps it
				// instead of reading the session again.
				if (m_oa_log_por_cislo.IsNull) 
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}

			// Copies only DbValue, so the field keeps its SourceColumn; a null value fails on
			// value.DbValue with NullReferenceException, unlike the GArgumentNullException thrown
			// by SetInParams.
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
					// For example, when only the six-argument SetInParams has been used and
					// nothing assigned this value earlier, the first read in Execute stores and
					// binds 0.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}

			[System.Security.SecurityCritical]
			set { m_oa_com_mode.DbValue = value.DbValue; }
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
		public Telvovio.General.GString a_ixs_su_od 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_su_od; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_su_od.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni IN parametru
		public Telvovio.General.GString a_ixs_fun_od 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_fun_od; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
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
		public Telvovio.General.GString a_ixs_fun_spi 
		{
			[System.Security.SecurityCritical]
			get { return m_oa_ixs_fun_spi; }

			[System.Security.SecurityCritical]
			set { m_oa_ixs_fun_spi.DbValue = value.DbValue; }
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
		public Telvovio.General.GInt32 outparam_1 
		{
			// Reads and writes go to the base's GinErrCode, so after Execute this returns whatever
			// the call stored there; outparam_2 to outparam_5 wrap GinSqlErr, GinIsamErr,
			// GinTxtErr and GinLokErr in the same way.
			[System.Security.SecurityCritical]
			get { return GinErrCode; }

			[System.Security.SecurityCritical]
			set { GinErrCode.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GInt32 outparam_2 
		{
			[System.Security.SecurityCritical]
			get { return GinSqlErr; }

			[System.Security.SecurityCritical]
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GInt32 outparam_3 
		{
			[System.Security.SecurityCritical]
			get { return GinIsamErr; }

			[System.Security.SecurityCritical]
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GString outparam_4 
		{
			[System.Security.SecurityCritical]
			get { return GinTxtErr; }

			[System.Security.SecurityCritical]
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		// Property na ziskani hodnoty a nastaveni OUT parametru
		public Telvovio.General.GString outparam_5 
		{
			[System.Security.SecurityCritical]
			get { return GinLokErr; }

			[System.Security.SecurityCritical]
			set { GinLokErr.DbValue = value.DbValue; }
		}
		#endregion

		#region Public SetInParams Metoda
		/// <summary>
		/// Sets the six inputs other than a_log_por_cislo and a_com_mode, which keep their previous
		/// values or fall back to the getter defaults at Execute. Every argument is checked before
		/// any field is written, so a null argument throws GArgumentNullException and leaves all
		/// inputs unchanged.
		/// </summary>
		[System.Security.SecurityCritical]
		public void SetInParams (Telvovio.General.GString a_ixs_zup ,
									Telvovio.General.GString a_ixs_su_od ,
									Telvovio.General.GString a_ixs_fun_od ,
									Telvovio.General.GString a_ixs_spi ,
									Telvovio.General.GString a_ixs_fun_spi ,
									Telvovio.General.GInt32 a_uzav  
        							)
		{  			
			if (a_ixs_zup == (GString)null) throw new GArgumentNullException("a_ixs_zup");
			if (a_ixs_su_od == (GString)null) throw new GArgumentNullException("a_ixs_su_od");
			if (a_ixs_fun_od == (GString)null) throw new GArgumentNullException("a_ixs_fun_od");
			if (a_ixs_spi == (GString)null) throw new GArgumentNullException("a_ixs_spi");
			if (a_ixs_fun_spi == (GString)null) throw new GArgumentNullException("a_ixs_fun_spi");
			if (a_uzav == (GInt32)null) throw new GArgumentNullException("a_uzav");

			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}

		/// <summary>
		/// Full overload: also replaces the session and zero defaults with explicit values.
		/// </summary>
		[System.Security.SecurityCritical]
		public void SetInParams (Telvovio.General.GInt32 a_log_por_cislo ,
									Telvovio.General.GInt16 a_com_mode ,
									Telvovio.General.GString a_ixs_zup ,
									Telvovio.General.GString a_ixs_su_od ,
									Telvovio.General.GString a_ixs_fun_od ,
									Telvovio.General.GString a_ixs_spi ,
									Telvovio.General.GString a_ixs_fun_spi ,
									Telvovio.General.GInt32 a_uzav  
        							)
		{  			
			if (a_log_por_cislo == (GInt32)null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == (GInt16)null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_zup == (GString)null) throw new GArgumentNullException("a_ixs_zup");
			if (a_ixs_su_od == (GString)null) throw new GArgumentNullException("a_ixs_su_od");
			if (a_ixs_fun_od == (GString)null) throw new GArgumentNullException("a_ixs_fun_od");
			if (a_ixs_spi == (GString)null) throw new GArgumentNullException("a_ixs_spi");
			if (a_ixs_fun_spi == (GString)null) throw new GArgumentNullException("a_ixs_fun_spi");
			if (a_uzav == (GInt32)null) throw new GArgumentNullException("a_uzav");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		#endregion

		#region Public Execute Metoda
		/// <summary>
		/// Call after the inputs are set; each call prepares, binds and runs the procedure afresh.
		/// </summary>
		[System.Security.SecurityCritical]
		public void Execute()
		{
			SpPrepare (base.OwnerName, base.PackageName, base.ProcedureName);
			// Reading a_log_por_cislo and a_com_mode through their getters here is what applies
			// their defaults before binding.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_su_od, a_ixs_fun_od, a_ixs_spi, a_ixs_fun_spi, a_uzav});
			SpDefineOutParams(new IGDbType[]{outparam_1,outparam_2,outparam_3,outparam_4,outparam_5});

			SpExecute ();

			CheckSpResult();
		}
        /// <summary>
        /// Kept for older callers: AutoLog, AutoEndTrans and LogPorCislo are ignored and only
        /// Execute runs, so the log number still comes from a_log_por_cislo.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
