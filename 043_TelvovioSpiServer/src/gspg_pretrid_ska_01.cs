using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Wraps the stored procedure VAS.SPG_PRETRID_SKA_01, which takes a login number, a write mode
	/// and one 12-character identifier and returns five error outputs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_pretrid_ska_01: GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_ska;
		public gspg_pretrid_ska_01(GDatabase db):base(db)
		{
			m_oa_log_por_cislo = new GInt32();
			// Each SourceColumn must match the procedure's parameter name, because parameters are
			// bound by these names.
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			// The identifier holds at most 12 characters, the declared width of the procedure
			// parameter.
			m_oa_ixs_ska = new GString(12);
			m_oa_ixs_ska.SourceColumn = "a_ixs_ska";
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRETRID_SKA_01";
			// The outputs are stored in the base class, so only their parameter names are set
			// here.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Konstruktor, ktery nepracuje s Database
		/// </summary>
		public gspg_pretrid_ska_01():this(null)
		{
		}
		// -------------- INPARAMETRY -----------------
		/// <summary> Cislo prihlaseni vykonavajiciho uzivatele </summary>
		public GInt32 a_log_por_cislo
		{
			get	
			{
				// A null login number is filled from the current session on first read, so callers
				// only set it to act under another login.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set	{m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		/// <summary> Uzel spouštěný čtením (0 - aplikační)</summary>
		public GInt16 a_com_mode
		{
			get	
			{
				// A null write mode falls back to 0, the application mode, and the default is
				// stored in the field once it has been read.
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set	{m_oa_com_mode.DbValue = value.DbValue;}
		}
		/// <summary> Systémové IČS otevřené SPI </summary>
		public GString a_ixs_ska
		{
			// This parameter has no default, so a null value reaches the procedure unchanged.
			get	{return m_oa_ixs_ska;}
			set	{m_oa_ixs_ska.DbValue = value.DbValue;}
		}
		/// <summary> Návratový kód </summary>
		public GInt32 v_err_code
		{
			get {return base.GinErrCode;}
			set {base.GinErrCode.DbValue = value.DbValue;}
		}
		/// <summary> SQL návratový kód </summary>
		public GInt32 v_sql_err
		{
			get {return base.GinSqlErr;}
			set {base.GinSqlErr.DbValue = value.DbValue;}
		}
		/// <summary> ISAM návratový kód </summary>
		public GInt32 v_isam_err
		{
			get {return base.GinIsamErr;}
			set {base.GinIsamErr.DbValue = value.DbValue;}
		}
		/// <summary> Popis chyby </summary>
		public GString v_err_txt
		{
			get {return base.GinTxtErr;}
			set {base.GinTxtErr.DbValue = value.DbValue;}
		}
		/// <summary> Řetězec identifikující místo chyby v procedure </summary>
		public GString o_lok_err
		{
			get {return base.GinLokErr;}
			set {base.GinLokErr.DbValue = value.DbValue;}
		}
		/// <summary>Metoda pro vložení vstupních parametrů* Použije se v případě potíží s pořadím parametrů v metodě SetInParams*!!! pozor na moc probhlé používání!!!*</summary>
		public void SetInParams(GString a_ixs_ska)
		{
			// This overload sets only the identifier and leaves the login number and write mode to
			// their getter defaults.
			if(a_ixs_ska == null) throw new GArgumentNullException("a_ixs_ska");
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
		}
		/// <summary>Metoda pro vložení vstupních parametrů* Použije se v případě potíží s pořadím parametrů v metodě SetInParams*!!! pozor na moc probhlé používání!!!*</summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ska)
		{
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_ixs_ska == null) throw new GArgumentNullException("a_ixs_ska");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
		}
		/// <summary>Provede proceduru a zkontroluje návratový kód*Dojde k chybě, pokud návratový kód procedury v_err_code != 0* </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The getters run here, so the login number and write mode defaults are applied at
			// execution time, in the order the procedure declares.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ska);
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
			SpExecute();
			// This throws when v_err_code is not 0, so a failing procedure never returns quietly.
			CheckSpResult();
		}
		/// <summary>
		/// The flags and login number are ignored, so the login always comes from a_log_por_cislo
		/// or the session.
		/// </summary>
		[Obsolete("Volání procedury na základě předaného Log. č.")]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
