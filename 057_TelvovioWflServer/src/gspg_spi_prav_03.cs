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
	/// Stored Procedure <c>SPG_SPI_PRAV_03</c> in DB.<para />
	/// </summary>
	/// <element>GSP.SPG_SPI_PRAV_03</element>
	[System.Security.SecurityCritical]
	public class gspg_spi_prav_03 : GSpgLogicGinBase, GSPGenerator470
	{
	// parameters (members)
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Defaults to 0 on first read when still null, so the procedure always receives a COM mode
		/// even if the caller never set one.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
		private GDate m_oa_dat_prav = new GDate { SourceColumn = "a_dat_prav" };
		private GDate m_oa_dat_vykonav = new GDate { SourceColumn = "a_dat_vykonav" };
		private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
	// constructor
		public gspg_spi_prav_03(GDatabase db)
            : base(db)
		{
			// Owner, package and procedure names are read back through OwnerName, PackageName and
			// ProcedureName when Execute prepares the call; an empty package means the procedure
			// is called directly under the owner.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_spi_prav_03";

			// The inherited error holders get the procedure's output column names here so the
			// shared error check can map the returned values onto them.
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Parameterless form passes a null database to the base constructor; which connection is
		/// then used is decided by the base class.
		/// </summary>
		public gspg_spi_prav_03() : this(null) {}
	// input parameters
		/// <summary>Login číslo servisu</summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Lazily filled from the session's login number on first read, so a caller who
				// never sets it still sends the current session's value; an explicit value set
				// earlier is kept.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Copies only the value into the existing holder, so the holder keeps its SourceColumn
			// binding.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>COM mód</summary>
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>Poiter na providera rozhraní IXP</summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		/// <summary>Datum a čas poslední změny</summary>
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}
		/// <summary>Datum účinnosti přístupového práva</summary>
		public GDate a_dat_prav
		{
			get { return m_oa_dat_prav; }
			set { m_oa_dat_prav.DbValue = value.DbValue; }
		}
		/// <summary>Datum prvního vykonávaní funkce/procedury</summary>
		public GDate a_dat_vykonav
		{
			get { return m_oa_dat_vykonav; }
			set { m_oa_dat_vykonav.DbValue = value.DbValue; }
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
	// input parameters routines
		/// <summary exception="GeneratedBy.GArgumentNullException">When any of non-nullable input parameter is null.</summary>
		public void SetInParams(
			GString a_ixp,
			GDateTime a_dat_zmena,
			GDate a_dat_prav,
			GDate a_dat_vykonav)
		{
			// The short overload requires only the four business inputs; login number and COM mode
			// fall back to their getter defaults at execution.
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_dat_prav == null) { throw new GArgumentNullException("a_dat_prav"); }
			if (a_dat_vykonav == null) { throw new GArgumentNullException("a_dat_vykonav"); }
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_dat_prav.DbValue = a_dat_prav.DbValue;
			m_oa_dat_vykonav.DbValue = a_dat_vykonav.DbValue;
		}
		/// <summary>
		/// Nastaví spi parametry procedury.<para />
		/// Pokud výstupní parametr nemá přiřazený PgmLibrary.GIN_PARAM, hodnota se nastaví na null.
		/// </summary>
		/// <param name="a_ixp">Poiter na providera rozhraní IXP</param>
		/// <param name="a_dat_prav">Datum účinnosti přístupového práva</param>
		/// <param name="a_dat_vykonav">Datum prvního vykonávaní funkce/procedury</param>
		/// <param name="a_dat_zmena">Datum a čas poslední změny</param>
		/// <param name="a_log_por_cislo">Login číslo servisu</param>
		/// <param name="a_com_mode">COM mód</param>
		/// <exception cref="GeneratedBy.GArgumentNullException">When any of non-nullable input parameter is null.</exception>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp,
			GDateTime a_dat_zmena,
			GDate a_dat_prav,
			GDate a_dat_vykonav)
		{
			// All six inputs are checked before any is copied, so a null argument leaves earlier
			// values untouched.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_dat_prav == null) { throw new GArgumentNullException("a_dat_prav"); }
			if (a_dat_vykonav == null) { throw new GArgumentNullException("a_dat_vykonav"); }
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_dat_prav.DbValue = a_dat_prav.DbValue;
			m_oa_dat_vykonav.DbValue = a_dat_vykonav.DbValue;
		}
		/// <summary>
		/// Prepares procedure Name parameters, sets input parameters, execute procedure and sets output parameters.<para />
		/// Throws exception GDbException when an error occurs in procedure.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The input order must match the procedure's parameter order, since the array is bound
			// positionally.
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_dat_zmena,
				a_dat_prav,
				a_dat_vykonav
			});
			// Output order must also match the procedure's signature; the five error outputs come
			// first, then the change timestamp.
			SpDefineOutParams(new IGDbType[] {
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena
			});
			SpExecute();
			// Raises a database exception if the procedure reported an error through the error
			// outputs.
			CheckSpResult();
		}
	// GIN legacy
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Arguments are ignored; this simply runs Execute.
			Execute();
		}
	} // class gspg_spi_prav_03
} // namespace Telvovio.Wfl.Server
