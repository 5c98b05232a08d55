using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.General.IO; // namespace declared by no part
//using Telvovio.General.Localization; // namespace declared by no part
using System;
using System.Security.Cryptography.X509Certificates;
//using Telvovio.General.Security; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Stored Procedure <c>SPG_SSLTSD_AUT</c> in DB.<para />
	/// </summary>
	/// <element>GSP.SPG_SSLTSD_AUT</element>
	[System.Security.SecurityCritical]
	public class gspg_ssltsd_aut : GSpgLogicGinBase, GSPGenerator470
	{
	// parameters (members)
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GInt16 m_oa_mod = new GInt16 { SourceColumn = "a_mod" };
		private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
		private GInt32 m_oo_pocet_dilu = new GInt32 { SourceColumn = "o_pocet_dilu" };
	// constructor
		public gspg_ssltsd_aut(GDatabase db)
            : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ssltsd_aut";

			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_ssltsd_aut() : this(null) {}
	// input parameters
		/// <summary>Login číslo servisu</summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Filled from the session login number on first read when still null; an
				// explicitly set value wins.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>COM mód</summary>
		public GInt16 a_com_mode
		{
			get
			{
				// Null COM mode is replaced with 0 before the call.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			// Copies only the value, keeping the holder and its SourceColumn binding.
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>Režim zpracování</summary>
		public GInt16 a_mod
		{
			get { return m_oa_mod; }
			set { m_oa_mod.DbValue = value.DbValue; }
		}
	// output parameters
		/// <summary>Interní číslo chyby logiky</summary>
		public GInt32 o_gor_err
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		/// <summary>Systémové číslo chyby SQL</summary>
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		/// <summary>Systémové číslo chyby ISAM</summary>
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		/// <summary>Textový popis chyby v databázové vrstvě</summary>
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		/// <summary>Řetězec s lokalizačním indexem</summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>Datum a čas poslední změny</summary>
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}
		/// <summary>Počet změněných dílů</summary>
		public GInt32 o_pocet_dilu
		{
			get { return m_oo_pocet_dilu; }
			set { m_oo_pocet_dilu.DbValue = value.DbValue; }
		}
	// input parameters routines
		/// <summary exception="GeneratedBy.GArgumentNullException">When any of non-nullable input parameter is null.</summary>
		public void SetInParams(
			GInt16 a_mod)
		{
			// Only the processing mode is required here; login number and COM mode take their
			// getter defaults.
			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }
			m_oa_mod.DbValue = a_mod.DbValue;
		}
		/// <summary>
		/// Nastaví spi parametry procedury.<para />
		/// Pokud výstupní parametr nemá přiřazený PgmLibrary.GIN_PARAM, hodnota se nastaví na null.
		/// </summary>
		/// <param name="a_log_por_cislo">Login číslo servisu</param>
		/// <param name="a_com_mode">COM mód</param>
		/// <param name="a_mod">Režim zpracování</param>
		/// <exception cref="GeneratedBy.GArgumentNullException">When any of non-nullable input parameter is null.</exception>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GInt16 a_mod)
		{
			// Every argument is validated before any assignment, so a failed call changes nothing.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
		}
		/// <summary>
		/// Prepares procedure Name parameters, sets input parameters, execute procedure and sets output parameters.<para />
		/// Throws exception GDbException when an error occurs in procedure.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Bound positionally, so this order must follow the procedure's parameter list.
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_mod
			});
			SpDefineOutParams(new IGDbType[] {
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena,
				o_pocet_dilu
			});
			SpExecute();
			// Execute reports errors as a database exception, whereas DbExecute maps them into a
			// business error tagged with the given location code.
			CheckSpResult();
		}
		/// <summary>Execute procedure with business error mapping.<para/>
		/// Throws exception GException when an error occurs in procedure.</summary>
		public void DbExecute(int a_error_location_code)
		{
			// Same parameter lists and order as Execute, passed to the base routine together with
			// the caller's error location code.
			DbExecute(a_error_location_code,
			OwnerName,
			PackageName,
			ProcedureName,
			new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_mod
			},
			new IGDbType[] {
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena,
				o_pocet_dilu
			});
		}
	// GIN legacy
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	} // class gspg_ssltsd_aut
} // namespace Telvovio.Wfl.Server
