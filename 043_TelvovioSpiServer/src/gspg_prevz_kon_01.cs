using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Wraps vas.spg_prevz_kon_01, through which a deputy takes over a file. Its owner and
	/// procedure names are lower case, unlike the other wrappers.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_prevz_kon_01: GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_spi;
		private GString m_oa_ixs_zup;
		private GInt32 m_oa_uzav;
		public gspg_prevz_kon_01(GDatabase db):base(db)
		{
			m_oa_log_por_cislo = new GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			// Both identifiers are limited to 12 characters.
			m_oa_ixs_spi = new GString(12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixs_zup = new GString(12);
			m_oa_ixs_zup.SourceColumn = "a_ixs_zup";
			m_oa_uzav = new GInt32();
			m_oa_uzav.SourceColumn = "a_uzav";
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_prevz_kon_01";
			// These outputs use the o_ prefix and map to the same base-class error fields as the
			// v_ outputs in the other wrappers.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Konstruktor, ktery nepracuje s Database
		/// </summary>
		public gspg_prevz_kon_01():this(null)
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
					// A missing login number is taken from the session the first time it is read
					// and then kept in the field.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set	{m_oa_log_por_cislo.DbValue = value.DbValue;}
		}
		/// <summary> Mód zápisu z CTG (0 – aplikační) </summary>
		public GInt16 a_com_mode
		{
			get	
			{
				if(m_oa_com_mode.IsNull)
				{
					// Without an explicit write mode, 0, the application mode, is sent.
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
		/// <summary> Systémové IČS zástupce </summary>
		public GString a_ixs_zup
		{
			get	{return m_oa_ixs_zup;}
			set	{m_oa_ixs_zup.DbValue = value.DbValue;}
		}
		/// <summary> Indikátor uzavření SA přidělení s platností do – dneška </summary>
		public GInt32 a_uzav
		{
			// a_uzav has no default, so the caller must set it or a null value is passed to the
			// procedure.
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
		public void SetInParams(GString a_ixs_spi, GString a_ixs_zup, GInt32 a_uzav)
		{
			// This overload leaves the login number and write mode unset, so their getter defaults
			// apply.
			if(a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
			if(a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup");
			if(a_uzav == null) throw new GArgumentNullException("a_uzav");
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		/// <summary>Metoda pro vložení vstupních parametrů* Použije se v případě potíží s pořadím parametrů v metodě SetInParams*!!! pozor na moc probhlé používání!!!*</summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_zup, GInt32 a_uzav)
		{
			// Every argument must be non-null, even where a null could have used the default,
			// because each value is copied with .DbValue.
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_ixs_spi == null) throw new GArgumentNullException("a_ixs_spi");
			if(a_ixs_zup == null) throw new GArgumentNullException("a_ixs_zup");
			if(a_uzav == null) throw new GArgumentNullException("a_uzav");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_uzav.DbValue = a_uzav.DbValue;
		}
		/// <summary>Provede proceduru a zkontroluje návratový kód*Dojde k chybě, pokud návratový kód procedury o_err_code != 0* </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order of the values must match the procedure's parameter order: login, mode,
			// file, deputy, closing flag.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_zup, a_uzav);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
			SpExecute();
			// This throws if o_err_code is not 0.
			CheckSpResult();
		}
		/// <summary>
		/// Provede proceduru a zkontroluje návratový kód. Metoda propaguje chybu do chybového seznamu.
		/// </summary>
		/// <param name="a_error_location_code">Kód lokace. Kód unikátní pro kontext volání procedury.</param>
		public void DbExecute(Int32 a_error_location_code)
		{
			// The same parameters in the same order as in Execute. Changing one list without the
			// other makes the two paths disagree.
			base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_zup, a_uzav}, new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err});
		}
		/// <summary>
		/// All arguments are ignored, and this only calls Execute.
		/// </summary>
		[Obsolete("Volání procedury na základě předaného Log. č.")]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
