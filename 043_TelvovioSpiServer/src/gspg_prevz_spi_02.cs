using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Wraps VAS.SPG_PREVZ_SPI_02, through which a receiving unit takes over a file. It passes the
	/// file, the sending unit, the function and a closing flag.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_prevz_spi_02: GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_spi;
		private GString m_oa_ixs_su;
		private GString m_oa_ixs_fun;
		private GInt32 m_oa_uzav;
		public gspg_prevz_spi_02(GDatabase db):base(db)
		{
			m_oa_log_por_cislo = new GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			// The three identifiers share a limit of 12 characters.
			m_oa_ixs_spi = new GString(12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixs_su = new GString(12);
			m_oa_ixs_su.SourceColumn = "a_ixs_su";
			m_oa_ixs_fun = new GString(12);
			m_oa_ixs_fun.SourceColumn = "a_ixs_fun";
			m_oa_uzav = new GInt32();
			m_oa_uzav.SourceColumn = "a_uzav";
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PREVZ_SPI_02";
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Konstruktor, ktery nepracuje s Database
		/// </summary>
		public gspg_prevz_spi_02():this(null)
		{
		}
		// -------------- INPARAMETRY -----------------
		/// <summary> Cislo prihlaseni vykonavajiciho uzivatele </summary>
		public GInt32 a_log_por_cislo
		{
			get	
			{
				if(m_oa_log_por_cislo.IsNull)
				{
					// A null login number takes the session's value when it is first read, and
					// that value is kept for later executions of the same instance.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set	{m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		/// <summary> Uzel spouštěný čtením (0 - aplikační) </summary>
		public GInt16 a_com_mode
		{
			get	
			{
				if(m_oa_com_mode.IsNull)
				{
					// A null write mode becomes 0, the application mode.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set	{m_oa_com_mode.DbValue = value.DbValue;}
		}
		/// <summary> Systémové IČS otevřené SPI </summary>
		public GString a_ixs_spi
		{
			get	{return m_oa_ixs_spi;}
			set	{m_oa_ixs_spi.DbValue = value.DbValue;}
		}
		/// <summary> Systémové IČS zasílající SU </summary>
		public GString a_ixs_su
		{
			// The identifiers and a_uzav have no defaults, so unset values go to the procedure as
			// null.
			get	{return m_oa_ixs_su;}
			set	{m_oa_ixs_su.DbValue = value.DbValue;}
		}
		/// <summary> Systémové IČS zasláné SA funkce </summary>
		public GString a_ixs_fun
		{
			get	{return m_oa_ixs_fun;}
			set	{m_oa_ixs_fun.DbValue = value.DbValue;}
		}
		/// <summary> Indikátor uzavření SA přidělení s platností do – dneška </summary>
		public GInt32 a_uzav
		{
			get	{return m_oa_uzav;}
			set	{m_oa_uzav.DbValue = value.DbValue;}
		}
		/// <summary> Návratový kód </summary>
		public GInt32 o_err_code
		{
			get {return base.GinErrCode;}
			set {base.GinErrCode.DbValue = value.DbValue;}
		}
		/// <summary> SQL návratový kód </summary>
		public GInt32 o_sql_err
		{
			get {return base.GinSqlErr;}
			set {base.GinSqlErr.DbValue = value.DbValue;}
		}
		/// <summary> ISAM návratový kód </summary>
		public GInt32 o_isam_err
		{
			get {return base.GinIsamErr;}
			set {base.GinIsamErr.DbValue = value.DbValue;}
		}
		/// <summary> Popis chyby </summary>
		public GString o_err_txt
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
		public void SetInParams(GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt32 a_uzav)
		{
			// This overload requires all four business values and lets the login number and write
			// mode default.
			if(a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
			if(a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
			if(a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
			if(a_uzav == null) throw new GArgumentNullException("a_uzav");
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		/// <summary>Metoda pro vložení vstupních parametrů* Použije se v případě potíží s pořadím parametrů v metodě SetInParams*!!! pozor na moc probhlé používání!!!*</summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_su, GString a_ixs_fun, GInt32 a_uzav)
		{
			// All six values must be non-null, including the two that would otherwise default.
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
			if(a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
			if(a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
			if(a_uzav == null) throw new GArgumentNullException("a_uzav");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		/// <summary>Provede proceduru a zkontroluje návratový kód*Dojde k chybě, pokud návratový kód procedury o_err_code != 0* </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Six inputs in the procedure's declared order. Adding a parameter means updating this
			// list, both SetInParams overloads and the constructor mapping.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_su, a_ixs_fun, a_uzav);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
			SpExecute();
			// Raises an error when o_err_code is not 0, after the outputs have been filled.
			CheckSpResult();
		}
		/// <summary>
		/// The legacy flags and login number are discarded.
		/// </summary>
		[Obsolete("Volání procedury na základě předaného Log. č.")]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
