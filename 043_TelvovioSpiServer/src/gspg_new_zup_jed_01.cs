/*
 * Wraps a call to the stored procedure SPG_NEW_ZUP_JED_01 under owner VAS as a typed object.
 * Callers set five inputs through the properties or SetInParams, call Execute, then read seven
 * outputs through the properties. Each parameter is a holder made once in the constructor, and
 * every setter copies DbValue into that holder instead of replacing it. That keeps the same
 * instances alive to be passed to SpDefineInParams and SpDefineOutParams. The five error outputs
 * are holders owned by the base class, exposed under procedure parameter names.
 */
namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;


	[System.Security.SecurityCritical]
	//[global::Telvovio.General.GeneratedBy.GSPGenerator470()]
	public class gspg_new_zup_jed_01 : GSpgLogicGinBase
	{
		#region Definice atributu

//Start_custom_code_section InterfaceSPGLogic/001/707/_properties/
//End_custom_code_section
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixp;
		private GString m_oa_ixs_spi_akt;
		private GDateTime m_oa_dat_zmena;
		/// <summary>
		/// The m_oo_ fields receive the procedure's own outputs, while the m_oa_ fields above carry
		/// its inputs.
		/// </summary>
		private GString m_oo_ixs_zup_new;
		private GDateTime m_oo_dat_zmena;

		#endregion
		
		#region Konstruktor

		/// <summary>
		/// Every holder is created here and its SourceColumn matches the parameter name. Later
		/// assignments only change DbValue, so these instances last as long as the object.
		/// </summary>
		public gspg_new_zup_jed_01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
//Start_custom_code_section InterfaceSPGLogic/001/707/constructor/
//End_custom_code_section

			//(1)	a_log_por_cislo
			GInt32 oa_log_por_cislo = new GInt32();
			oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = oa_log_por_cislo;
			//(2)	a_com_mode
			GInt16 oa_com_mode = new GInt16();
			oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = oa_com_mode;
			//(3)	a_ixp
			GString oa_ixp = new GString(12);
			oa_ixp.SourceColumn = "a_ixp";
			m_oa_ixp = oa_ixp;
			//(4)	a_ixs_spi_akt
			GString oa_ixs_spi_akt = new GString(12);
			oa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
			m_oa_ixs_spi_akt = oa_ixs_spi_akt;
			//(5)	a_dat_zmena
			GDateTime oa_dat_zmena = new GDateTime();
			oa_dat_zmena.SourceColumn = "a_dat_zmena";
			m_oa_dat_zmena = oa_dat_zmena;
			//(6)	o_ixs_zup_new
			GString oo_ixs_zup_new = new GString(12);
			oo_ixs_zup_new.SourceColumn = "o_ixs_zup_new";
			m_oo_ixs_zup_new = oo_ixs_zup_new;
			//(7)	o_dat_zmena
			GDateTime oo_dat_zmena = new GDateTime();
			oo_dat_zmena.SourceColumn = "o_dat_zmena";
			m_oo_dat_zmena = oo_dat_zmena;
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_NEW_ZUP_JED_01";
			// These error holders come from the base class, and only their SourceColumn is set
			// here.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Passes a null database to the main constructor.
		/// </summary>
		public gspg_new_zup_jed_01() : this(null) { }

		#endregion Konstruktor
		
		#region Z definic parametru

		//(1)	a_log_por_cislo
		/// <summary>
		/// In: GInt32 
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// When no value was set, the current session's LogPorCislo is copied in. The
				// getter itself changes state, and the filled value stays for later reads.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		//(2)	a_com_mode
		/// <summary>
		/// In: GInt16 
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode becomes 0 on first read, so Execute never sends a null here.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}

				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		//(3)	a_ixp
		/// <summary>
		/// In: GString 
		/// </summary>
		public GString a_ixp
		{
			// There is no default here, so a value that was never set stays null when Execute
			// passes it on.
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp.DbValue = value.DbValue;
			}
		}

		//(4)	a_ixs_spi_akt
		/// <summary>
		/// In: GString 
		/// </summary>
		public GString a_ixs_spi_akt
		{
			get
			{
				return m_oa_ixs_spi_akt;
			}
			set
			{
				m_oa_ixs_spi_akt.DbValue = value.DbValue;
			}
		}

		//(5)	a_dat_zmena
		/// <summary>
		/// In: GDateTime 
		/// </summary>
		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}

		//(7)	o_err_code
		/// <summary>
		/// Out: GInt32 
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				// Reads and writes go to the base class's GinErrCode, not to a field of this
				// class.
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		//(8)	o_sql_err
		/// <summary>
		/// Out: GInt32 
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		//(9)	o_isam_err
		/// <summary>
		/// Out: GInt32 
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		//(10)	o_err_txt
		/// <summary>
		/// Out: GString 
		/// </summary>
		public GString o_err_txt
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		//(11)	o_lok_err
		/// <summary>
		/// Out: GString 
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		//(12)	o_ixs_zup_new
		/// <summary>
		/// Out: GString 
		/// </summary>
		public GString o_ixs_zup_new
		{
			get
			{
				return m_oo_ixs_zup_new;
			}
			// The holder is copied into, not swapped, so the instance already given to
			// SpDefineOutParams stays the same one.
			set
			{
				m_oo_ixs_zup_new.DbValue = value.DbValue;
			}
		}

		//(13)	o_dat_zmena
		/// <summary>
		/// Out: GDateTime 
		/// </summary>
		public GDateTime o_dat_zmena
		{
			get
			{
				return m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}

		#endregion Z definic parametru

		#region Metody

		/// <summary>
		/// This overload leaves a_log_por_cislo and a_com_mode untouched, so their getters can
		/// still supply the session and zero defaults. All null checks run before any copy, so a
		/// throw leaves every field as it was.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_spi_akt, GDateTime a_dat_zmena)
		{
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_spi_akt == null) throw new GArgumentNullException("a_ixs_spi_akt");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload, but it also overwrites the log number and mode. Any
		/// defaults those getters had filled in are replaced.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_spi_akt, GDateTime a_dat_zmena)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_spi_akt == null) throw new GArgumentNullException("a_ixs_spi_akt");
			if (a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		public void Execute()
		{
//Start_custom_code_section InterfaceSPGLogic/001/707/execute/
//End_custom_code_section
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The array order sets the parameter order. Reading through the properties here is
			// what applies the defaults for the log number and mode.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo,a_com_mode,a_ixp,a_ixs_spi_akt,a_dat_zmena});
			SpDefineOutParams(new IGDbType[] { o_err_code,o_sql_err,o_isam_err,o_err_txt,o_lok_err,o_ixs_zup_new,o_dat_zmena });
			SpExecute();
			// Runs only after SpExecute, once the output holders have been filled.
			CheckSpResult();
		}

		/// <summary>
		/// All three arguments are ignored, and the call is the same as Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion Metody
	}
}
