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
	/// Stored Procedure <c>SPG_SSL_MKPIDEVN</c> in DB.<para />
	/// </summary>
	/// <element>GSP.SPG_SSL_MKPIDEVN</element>
	[System.Security.SecurityCritical]
	public class gspg_ssl_mkpidevn : GSpgLogicGinBase, GSPGenerator470
	{
	// parameters (members)
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
	// constructor
		public gspg_ssl_mkpidevn(GDatabase db)
            : base(db)
		{
			// Unlike the other wrappers, owner and procedure names here are upper case.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_SSL_MKPIDEVN";
		}
		public gspg_ssl_mkpidevn() : this(null) {}
	// input parameters
		/// <summary>Login číslo servisu</summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// First read substitutes the session login number when nothing was set.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Unlike the other wrappers, this setter replaces the holder object itself instead of
			// copying its value, so the stored object is the caller's instance and its
			// SourceColumn comes from that instance.
			set { m_oa_log_por_cislo = value; }
		}
		/// <summary>COM mód</summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null COM mode is sent as 0.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}
		/// <summary>Poiter na providera rozhraní IXP</summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp = value; }
		}
	// output parameters
		/// <summary>Interní číslo chyby logiky</summary>
		public GInt32 o_gor_err
		{
			get { return GinErrCode; }
			// Replaces the inherited error holder object, not just its value.
			set { GinErrCode = value; }
		}
		/// <summary>Systémové číslo chyby SQL</summary>
		public GInt32 o_v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}
		/// <summary>Systémové číslo chyby ISAM</summary>
		public GInt32 o_v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}
		/// <summary>Textový popis chyby v databázové vrstvě</summary>
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}
		/// <summary>Řetězec s lokalizačním indexem</summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}
	// input parameters routines
		/// <summary exception="GeneratedBy.GArgumentNullException">When any of non-nullable input parameter is null.</summary>
		public void SetInParams(
			GString a_ixp)
		{
			// Only the IXP input is required; the other inputs use their getter defaults.
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			m_oa_ixp.DbValue = a_ixp.DbValue;
		}
		/// <summary>
		/// Nastaví spi parametry procedury.<para />
		/// Pokud výstupní parametr nemá přiřazený PgmLibrary.GIN_PARAM, hodnota se nastaví na null.
		/// </summary>
		/// <param name="a_ixp">Poiter na providera rozhraní IXP</param>
		/// <param name="a_log_por_cislo">Login číslo servisu</param>
		/// <param name="a_com_mode">COM mód</param>
		/// <exception cref="GeneratedBy.GArgumentNullException">When any of non-nullable input parameter is null.</exception>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp)
		{
			// All arguments are checked first, then values are copied into the existing holders.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
		}
		/// <summary>
		/// Prepares procedure Name parameters, sets input parameters, execute procedure and sets output parameters.<para />
		/// Throws exception GDbException when an error occurs in procedure.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Positional binding; keep in the procedure's parameter order.
			SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_ixp
			});
			// This procedure returns only the five error outputs, with no change timestamp.
			SpDefineOutParams(new IGDbType[] {
				o_gor_err,
				o_v_sql_err,
				o_v_isam_err,
				o_txt_err,
				o_lok_err
			});
			SpExecute();
			CheckSpResult();
		}
	// GIN legacy
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	} // class gspg_ssl_mkpidevn
} // namespace Telvovio.Wfl.Server
