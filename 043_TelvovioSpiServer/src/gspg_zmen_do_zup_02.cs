using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server {

	// Class or template name : gspg_zmen_do_zup_02
	// IN          : @a_log_por_cislo, @a_com_mode, @a_ixp, @a_ixs_zup_old, ...
	// OUT         : ERR_CODE, SQLERR, ISAMERR, ERRTXT, LOKERR, dat_zmena[Date time]
	[System.Security.SecurityCritical]
	public class gspg_zmen_do_zup_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
		/// <summary>
		/// Each parameter field holds one reusable value object; the setters copy only DbValue into
		/// it, so the object handed to Execute stays the same one whose SourceColumn was set in the
		/// constructor.
		/// </summary>
		GInt32 m_oa_log_por_cislo; // IN {Integer}
		GInt16 m_oa_com_mode; // IN {Small int}
		GString m_oa_ixp; // IN
		GString m_oa_ixs_zup_old; // IN
		GString m_oa_ixs_zup_new; // IN
		GString m_oa_ixs_spi; // IN
		GInt16 m_oa_prepocet; // IN {Small int}
		GDateTime m_oo_dat_zmena; // OUT {Datetime}

		#region Execution methods

		/// <summary>
		/// The constructor builds each parameter object and binds it to the procedure's argument
		/// name through SourceColumn. A null database is accepted here; whatever needs it is left
		/// to the base class.
		/// </summary>
		public gspg_zmen_do_zup_02( GDatabase db ) : base( db ) {
			GInt32 oa_log_por_cislo = new GInt32();
			oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = oa_log_por_cislo;
			GInt16 oa_com_mode = new GInt16();
			oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = oa_com_mode;
			// The four index strings are created with a length of 12, so every identifier passed
			// to the procedure is held within that width.
			GString oa_ixp = new GString(12);
			oa_ixp.SourceColumn = "a_ixp";
			m_oa_ixp = oa_ixp;
			GString oa_ixs_zup_old = new GString(12);
			oa_ixs_zup_old.SourceColumn = "a_ixs_zup_old";
			m_oa_ixs_zup_old = oa_ixs_zup_old;
			GString oa_ixs_zup_new = new GString(12);
			oa_ixs_zup_new.SourceColumn = "a_ixs_zup_new";
			m_oa_ixs_zup_new = oa_ixs_zup_new;
			GString oa_ixs_spi = new GString(12);
			oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixs_spi = oa_ixs_spi;
			GInt16 oa_prepocet = new GInt16();
			oa_prepocet.SourceColumn = "a_prepocet";
			m_oa_prepocet = oa_prepocet;
			GDateTime oo_dat_zmena = new GDateTime();
			oo_dat_zmena.SourceColumn = "o_dat_zmena";
			m_oo_dat_zmena = oo_dat_zmena;

			// Owner, package and procedure name together select the stored procedure; the package
			// is left empty, so the call goes to vas.spg_zmen_do_zup_02 directly.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_zmen_do_zup_02";

			// The five error outputs are inherited from the base class, so only their argument
			// names are bound here and they keep their shared meaning across every wrapper.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// The parameterless constructor passes null on to the database constructor, leaving the
		/// base class to resolve the database.
		/// </summary>
		public gspg_zmen_do_zup_02 () : this ( null ) {
		}

		// Input: log pocitadlo cislo
		public GInt32 a_log_por_cislo { get { if ( m_oa_log_por_cislo.IsNull ) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
		// Input: Zda je pripojeno k EISu
		public GInt16 a_com_mode { get { if ( m_oa_com_mode.IsNull ) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
		// Input: identifikator spravni veci
		public GString a_ixp { get { return m_oa_ixp; } set { m_oa_ixp.DbValue = value.DbValue; } }
		// Input: ZUP IX stary
		public GString a_ixs_zup_old { get { return m_oa_ixs_zup_old; } set { m_oa_ixs_zup_old.DbValue = value.DbValue; } }
		// Input: ZUP IX novy
		public GString a_ixs_zup_new { get { return m_oa_ixs_zup_new; } set { m_oa_ixs_zup_new.DbValue = value.DbValue; } }
		// Input: SPis IX
		public GString a_ixs_spi { get { return m_oa_ixs_spi; } set { m_oa_ixs_spi.DbValue = value.DbValue; } }
		// Input: priznak s kolikamiznaky chceme pracovat 0-puvodni 9999999 / oprava a_ixp, 1-rozsireny IX 7777777XXXXXX / oprava a_ixp
		public GInt16 a_prepocet { get { return m_oa_prepocet; } set { m_oa_prepocet.DbValue = value.DbValue; } }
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
		// Output: Datum a cas ulozeni zaznamu v tabulce a_mnil, ktery nebyl vycistn
		public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } set { m_oo_dat_zmena.DbValue = value.DbValue; } }

		/// <summary>Preset input parameters (non-suppressed) for SPG procedure execution</summary>
		/// <param name="a_ixp">identifikator spravni veci</param>
		/// <param name="a_ixs_zup_old">ZUP IX stary</param>
		/// <param name="a_ixs_zup_new">ZUP IX novy</param>
		/// <param name="a_ixs_spi">SPis IX</param>
		/// <param name="a_prepocet">priznak s kolikamiznaky chceme pracovat 0-puvodni 9999999 / oprava a_ixp, 1-rozsireny IX 7777777XXXXXX / oprava a_ixp</param>
		public void SetInParams(GString a_ixp, GString a_ixs_zup_old, GString a_ixs_zup_new, GString a_ixs_spi, GInt16 a_prepocet) {
			// Every argument is checked before any field is written, so a null argument throws and
			// leaves all earlier values untouched.
			if ( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if ( a_ixs_zup_old == null ) throw new GArgumentNullException( "a_ixs_zup_old" );
			if ( a_ixs_zup_new == null ) throw new GArgumentNullException( "a_ixs_zup_new" );
			if ( a_ixs_spi == null ) throw new GArgumentNullException( "a_ixs_spi" );
			if ( a_prepocet == null ) throw new GArgumentNullException( "a_prepocet" );
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zup_old.DbValue = a_ixs_zup_old.DbValue;
			m_oa_ixs_zup_new.DbValue = a_ixs_zup_new.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_prepocet.DbValue = a_prepocet.DbValue;
		}

		/// <summary>Preset all input parameters for SPG procedure execution</summary>
		/// <param name="a_log_por_cislo">log pocitadlo cislo</param>
		/// <param name="a_com_mode">Zda je pripojeno k EISu</param>
		/// <param name="a_ixp">identifikator spravni veci</param>
		/// <param name="a_ixs_zup_old">ZUP IX stary</param>
		/// <param name="a_ixs_zup_new">ZUP IX novy</param>
		/// <param name="a_ixs_spi">SPis IX</param>
		/// <param name="a_prepocet">priznak s kolikamiznaky chceme pracovat 0-puvodni 9999999 / oprava a_ixp, 1-rozsireny IX 7777777XXXXXX / oprava a_ixp</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_zup_old, GString a_ixs_zup_new, GString a_ixs_spi, GInt16 a_prepocet) {
			// This overload also sets the log number and com mode, which then take precedence over
			// the defaults the getters would fill in.
			if ( a_log_por_cislo == null ) throw new GArgumentNullException( "a_log_por_cislo" );
			if ( a_com_mode == null ) throw new GArgumentNullException( "a_com_mode" );
			if ( a_ixp == null ) throw new GArgumentNullException( "a_ixp" );
			if ( a_ixs_zup_old == null ) throw new GArgumentNullException( "a_ixs_zup_old" );
			if ( a_ixs_zup_new == null ) throw new GArgumentNullException( "a_ixs_zup_new" );
			if ( a_ixs_spi == null ) throw new GArgumentNullException( "a_ixs_spi" );
			if ( a_prepocet == null ) throw new GArgumentNullException( "a_prepocet" );
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zup_old.DbValue = a_ixs_zup_old.DbValue;
			m_oa_ixs_zup_new.DbValue = a_ixs_zup_new.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_prepocet.DbValue = a_prepocet.DbValue;
		}

		/// <summary>Execute SPG procedure</summary>
		public void Execute() {
			// Reading a_log_por_cislo and a_com_mode while building the input array is what fills
			// in their defaults: the session log number, and 0 for com mode, whenever they are
			// still null.
			SpPrepare( OwnerName, PackageName, ProcedureName );
			// The order of both arrays must match the procedure's argument order. o_dat_zmena
			// comes sixth in the output array, after the five shared error outputs.
			SpDefineInParams( new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_zup_old, a_ixs_zup_new, a_ixs_spi, a_prepocet } );
			SpDefineOutParams( new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dat_zmena } );
			SpExecute();
			// The result is checked only after execution, so o_dat_zmena and the error outputs are
			// already filled when the check runs.
			CheckSpResult();
		}

		/// <summary>Execute SPG procedure</summary>
		/// <param name="a_error_location_code">Define this parameter with unique location code (it can be string constant hash) or zero otherwise</param>
		public void DbExecute( int a_error_location_code ) {
			// This path hands the same parameter arrays to the base DbExecute together with a
			// location code instead of calling the Sp steps one by one; the getters still apply
			// their defaults.
			DbExecute( a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_zup_old, a_ixs_zup_new, a_ixs_spi, a_prepocet }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dat_zmena } );
		}

		// This method is deprecated - use Execute() instead
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo ) { Execute(); }

		#endregion

	} // End of gspg_zmen_do_zup_02 class
}
