using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server {

	// Class or template name : gspg_zme_vpis_01
	// IN          : @a_log_por_cislo, @a_com_mode, @a_ixp_1, @a_ixp_2, ...
	// OUT         : ERR_CODE, SQLERR, ISAMERR, ERRTXT, LOKERR
	[System.Security.SecurityCritical]
	public class gspg_zme_vpis_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
		/// <summary>
		/// Both IXP fields, zmenu_prov and ixs_lpc are 12-character strings, and typ_ag is a small
		/// int; the procedure returns no value of its own besides the shared error outputs.
		/// </summary>
		GInt32 m_oa_log_por_cislo; // IN {Integer}
		GInt16 m_oa_com_mode; // IN {Small int}
		GString m_oa_ixp_1; // IN
		GString m_oa_ixp_2; // IN
		GString m_oa_zmenu_prov; // IN
		GString m_oa_ixs_lpc; // IN
		GInt16 m_oa_typ_ag; // IN {Small int}

		#region Execution methods

		/// <summary>
		/// Each parameter is bound by its SourceColumn name to the argument of spg_zme_vpis_01 in
		/// the vas owner, with no package.
		/// </summary>
		public gspg_zme_vpis_01( GDatabase db ) : base( db ) {
			GInt32 oa_log_por_cislo = new GInt32();
			oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = oa_log_por_cislo;
			GInt16 oa_com_mode = new GInt16();
			oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = oa_com_mode;
			GString oa_ixp_1 = new GString(12);
			oa_ixp_1.SourceColumn = "a_ixp_1";
			m_oa_ixp_1 = oa_ixp_1;
			GString oa_ixp_2 = new GString(12);
			oa_ixp_2.SourceColumn = "a_ixp_2";
			m_oa_ixp_2 = oa_ixp_2;
			GString oa_zmenu_prov = new GString(12);
			oa_zmenu_prov.SourceColumn = "a_zmenu_prov";
			m_oa_zmenu_prov = oa_zmenu_prov;
			GString oa_ixs_lpc = new GString(12);
			oa_ixs_lpc.SourceColumn = "a_ixs_lpc";
			m_oa_ixs_lpc = oa_ixs_lpc;
			GInt16 oa_typ_ag = new GInt16();
			oa_typ_ag.SourceColumn = "a_typ_ag";
			m_oa_typ_ag = oa_typ_ag;

			// The empty package name makes the call resolve to vas.spg_zme_vpis_01.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_zme_vpis_01";

			// These outputs belong to the base class; only their argument names are set here.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// The null database is handed to the chained constructor, as in the other wrapper.
		/// </summary>
		public gspg_zme_vpis_01 () : this ( null ) {
		}

		// Input: log pocitadlo cislo
		public GInt32 a_log_por_cislo { get { if ( m_oa_log_por_cislo.IsNull ) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
		// Input: Zda je pripojeno k EISu
		public GInt16 a_com_mode { get { if ( m_oa_com_mode.IsNull ) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
		// Input: identifikator spravni veci
		public GString a_ixp_1 { get { return m_oa_ixp_1; } set { m_oa_ixp_1.DbValue = value.DbValue; } }
		// Input: 2. identifikator spravni veci
		public GString a_ixp_2 { get { return m_oa_ixp_2; } set { m_oa_ixp_2.DbValue = value.DbValue; } }
		// Input: Zmenu_prov
		public GString a_zmenu_prov { get { return m_oa_zmenu_prov; } set { m_oa_zmenu_prov.DbValue = value.DbValue; } }
		// Input: IX spis ulozeny v lpc
		public GString a_ixs_lpc { get { return m_oa_ixs_lpc; } set { m_oa_ixs_lpc.DbValue = value.DbValue; } }
		// Input: Dokument, AG
		public GInt16 a_typ_ag { get { return m_oa_typ_ag; } set { m_oa_typ_ag.DbValue = value.DbValue; } }
		// Output: Chybovy kod aplikace
		public GInt32 o_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
		// Output: Cislo chyby SQL
		public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
		// Output: Cislo chyby ISAM
		public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
		// Output: Text chyby
		public GString o_err_txt { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
		// Output: Lokalizacni kod
		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }

		/// <summary>Preset input parameters (non-suppressed) for SPG procedure execution</summary>
		/// <param name="a_ixp_1">identifikator spravni veci</param>
		/// <param name="a_ixp_2">2. identifikator spravni veci</param>
		/// <param name="a_zmenu_prov">Zmenu_prov</param>
		/// <param name="a_ixs_lpc">IX spis ulozeny v lpc</param>
		/// <param name="a_typ_ag">Dokument, AG</param>
		public void SetInParams(GString a_ixp_1, GString a_ixp_2, GString a_zmenu_prov, GString a_ixs_lpc, GInt16 a_typ_ag) {
			// All five arguments are checked for null before any field is assigned, so a failing
			// call leaves the earlier state in place.
			if ( a_ixp_1 == null ) throw new GArgumentNullException( "a_ixp_1" );
			if ( a_ixp_2 == null ) throw new GArgumentNullException( "a_ixp_2" );
			if ( a_zmenu_prov == null ) throw new GArgumentNullException( "a_zmenu_prov" );
			if ( a_ixs_lpc == null ) throw new GArgumentNullException( "a_ixs_lpc" );
			if ( a_typ_ag == null ) throw new GArgumentNullException( "a_typ_ag" );
			m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
			m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}

		/// <summary>Preset all input parameters for SPG procedure execution</summary>
		/// <param name="a_log_por_cislo">log pocitadlo cislo</param>
		/// <param name="a_com_mode">Zda je pripojeno k EISu</param>
		/// <param name="a_ixp_1">identifikator spravni veci</param>
		/// <param name="a_ixp_2">2. identifikator spravni veci</param>
		/// <param name="a_zmenu_prov">Zmenu_prov</param>
		/// <param name="a_ixs_lpc">IX spis ulozeny v lpc</param>
		/// <param name="a_typ_ag">Dokument, AG</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_1, GString a_ixp_2, GString a_zmenu_prov, GString a_ixs_lpc, GInt16 a_typ_ag) {
			// Unlike the shorter overload, this one also overrides the log number and com mode
			// defaults.
			if ( a_log_por_cislo == null ) throw new GArgumentNullException( "a_log_por_cislo" );
			if ( a_com_mode == null ) throw new GArgumentNullException( "a_com_mode" );
			if ( a_ixp_1 == null ) throw new GArgumentNullException( "a_ixp_1" );
			if ( a_ixp_2 == null ) throw new GArgumentNullException( "a_ixp_2" );
			if ( a_zmenu_prov == null ) throw new GArgumentNullException( "a_zmenu_prov" );
			if ( a_ixs_lpc == null ) throw new GArgumentNullException( "a_ixs_lpc" );
			if ( a_typ_ag == null ) throw new GArgumentNullException( "a_typ_ag" );
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
			m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}

		/// <summary>Execute SPG procedure</summary>
		public void Execute() {
			// The input and output arrays must follow the procedure's argument order; reading the
			// first two properties fills in the log number from the session, and com mode 0, when
			// they are null.
			SpPrepare( OwnerName, PackageName, ProcedureName );
			SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_1, a_ixp_2, a_zmenu_prov, a_ixs_lpc, a_typ_ag } );
			SpDefineOutParams( new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err } );
			SpExecute();
			// The error outputs are checked after execution, once the procedure has filled them.
			CheckSpResult();
		}

		/// <summary>Execute SPG procedure</summary>
		/// <param name="a_error_location_code">Define this parameter with unique location code (it can be string constant hash) or zero otherwise</param>
		public void DbExecute( int a_error_location_code ) {
			// This gives the same call as Execute, run through the base DbExecute with a location
			// code; the code may be zero.
			DbExecute( a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp_1, a_ixp_2, a_zmenu_prov, a_ixs_lpc, a_typ_ag }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err } );
		}

		// This method is deprecated - use Execute() instead
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo ) { Execute(); }

		#endregion

	} // End of gspg_zme_vpis_01 class
}
