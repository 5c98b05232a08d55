using System;
using Telvovio.General;
//using Telvovio.General.Database; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
namespace Telvovio.Wfl.Server {
	/// <summary>
	///<para>Implementace volani SPG_ADD_HIST_05.</para>
	///<list type="bullet">
	///<item><description>Exportovana procedura: SPG_ADD_HIST_05</description></item>
	///<item><description>Status: vyvijena</description></item>
	///</list>
	///<para>Popisny komentar k tabulce:</para>
	///<pre>
	/// PROCEDURE spg_add_hist_05 (a_ixp IN char, a_zmena_txt IN char, a_zmena IN smallint, a_zmena_ktg IN smallint, a_zmena_ext IN smallint, a_poznamka IN char, a_typ_ag IN smallint, a_ixx IN char, a_zmenu_prov IN char, a_ixs_lpc IN char,
	///                            o_gor_err  OUT int, o_sql_err  OUT int, o_isam_err OUT int, o_txt_err  OUT char, o_lok_err  OUT char);
	/// </pre>
	///	<para>Poznamky:</para>
	///	<list type="bullet">
	///	<item><description><c>a_log_por_cislo</c> - se pokud neni explicitne predavan zaradi do vsech "in parametru" jako log_por_cislo pri pripojeni do databaze</description></item>
	///	<item><description><c>a_com_mode</c> - se pokud neni explicitne predavan zaradi do vsech "in parametru" s default hodnotou 0</description></item>
	///	<item><description><c>o_gor_err</c> - po skonceni procedury je tato hodnota prenesena do aktualni instance GSessionInfo do proměnné GinErrCode</description></item>
	///	<item><description><c>o_sql_err</c> - po skonceni procedury je tato hodnota prenesena do aktualni instance GSessionInfo do proměnné GinSqlErr</description></item>
	///	<item><description><c>o_isam_err</c> - po skonceni procedury je tato hodnota prenesena do aktualni instance GSessionInfo do proměnné GinIsamErr</description></item>
	///	<item><description><c>o_txt_err</c> - po skonceni procedury je tato hodnota prenesena do aktualni instance GSessionInfo do proměnné GinTxtErr</description></item>
	///	<item><description><c>o_lok_err</c> - po skonceni procedury je tato hodnota prenesena do aktualni instance GSessionInfo do proměnné GinLokErr</description></item>
	///	</list>
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_add_hist_05 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
		/// <summary>
		/// Wrapper for the history-entry procedure. All parameter values live in these fields; the
		/// public properties and SetInParams only copy DbValue into them, so the field objects
		/// created here are the ones bound in Execute.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The sizes passed to GString (12, 254) fix the string lengths for the matching char
		/// parameters of the procedure.
		/// </summary>
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_zmena_txt = new GString(254) { SourceColumn = "a_zmena_txt" };
		private GInt16 m_oa_zmena = new GInt16() { SourceColumn = "a_zmena" };
		private GInt16 m_oa_zmena_ktg = new GInt16() { SourceColumn = "a_zmena_ktg" };
		private GInt16 m_oa_zmena_ext = new GInt16() { SourceColumn = "a_zmena_ext" };
		private GString m_oa_poznamka = new GString(254) { SourceColumn = "a_poznamka" };
		private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
		private GString m_oa_ixx = new GString(12) { SourceColumn = "a_ixx" };
		private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
		/// <summary>
		/// The procedure is looked up as owner VAS with no package. The error outputs are inherited
		/// session fields, so their SourceColumn names have to be set here to bind them to the o_*
		/// parameters by name.
		/// </summary>
		public gspg_add_hist_05(GDatabase db) : base(db) {
			csOwnerName = "VAS"; 
			csPackageName = ""; 
			csProcedureName = "SPG_ADD_HIST_05";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Without a database, the base class decides which connection is used.
		/// </summary>
		public gspg_add_hist_05() : this(null) { }

		#region -- properties pro in/out/return parametry
		public GInt32 a_log_por_cislo { 
			// The log number is filled in lazily. It is taken from the session only while it is
			// still null, so a value set explicitly or through SetInParams always wins. Reading
			// this property has the side effect of storing the session value.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode { 
			// A null communication mode turns into 0 the first time it is read, and that 0 stays
			// in the field for later calls.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixp { 
			get { return m_oa_ixp; }
			// Setters copy the value into the existing field and do not replace the object. A
			// caller's object is therefore not bound, and changing it after the set has no effect
			// here.
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		public GString a_zmena_txt { 
			get { return m_oa_zmena_txt; }
			set { m_oa_zmena_txt.DbValue = value.DbValue; }
		}
		public GInt16 a_zmena { 
			get { return m_oa_zmena; }
			set { m_oa_zmena.DbValue = value.DbValue; }
		}
		public GInt16 a_zmena_ktg { 
			get { return m_oa_zmena_ktg; }
			set { m_oa_zmena_ktg.DbValue = value.DbValue; }
		}
		public GInt16 a_zmena_ext { 
			get { return m_oa_zmena_ext; }
			set { m_oa_zmena_ext.DbValue = value.DbValue; }
		}
		public GString a_poznamka { 
			get { return m_oa_poznamka; }
			set { m_oa_poznamka.DbValue = value.DbValue; }
		}
		public GInt16 a_typ_ag { 
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}
		public GString a_ixx { 
			get { return m_oa_ixx; }
			set { m_oa_ixx.DbValue = value.DbValue; }
		}
		public GString a_zmenu_prov { 
			get { return m_oa_zmenu_prov; }
			set { m_oa_zmenu_prov.DbValue = value.DbValue; }
		}
		public GString a_ixs_lpc { 
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The error outputs read and write the inherited Gin* error fields directly. After
		/// Execute, their values are the ones the procedure returned.
		/// </summary>
		public GInt32 o_gor_err {
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err {
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err {
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err {
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err {
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		#endregion

		#region -- metoda pro nastaveni in parametru ruznehu typove (GDataType, GDataBinary, GDataExternalBinary, GDataArray...)
		/// <summary>
		/// Rejects a null wrapper object before any field is touched, so a throw leaves earlier
		/// values as they were. A wrapper that is not null but holds a database null is still
		/// accepted. This overload leaves the log number and mode to their lazy defaults.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_zmena_txt, GInt16 a_zmena, GInt16 a_zmena_ktg, GInt16 a_zmena_ext, GString a_poznamka, GInt16 a_typ_ag, GString a_ixx, GString a_zmenu_prov, GString a_ixs_lpc) {
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_zmena_txt == null) throw new GArgumentNullException("a_zmena_txt");
			if (a_zmena == null) throw new GArgumentNullException("a_zmena");
			if (a_zmena_ktg == null) throw new GArgumentNullException("a_zmena_ktg");
			if (a_zmena_ext == null) throw new GArgumentNullException("a_zmena_ext");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			if (a_ixx == null) throw new GArgumentNullException("a_ixx");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_zmena_txt.DbValue = a_zmena_txt.DbValue;
			m_oa_zmena.DbValue = a_zmena.DbValue;
			m_oa_zmena_ktg.DbValue = a_zmena_ktg.DbValue;
			m_oa_zmena_ext.DbValue = a_zmena_ext.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixx.DbValue = a_ixx.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload, but it also sets the log number and mode. That turns off
		/// the session-log and zero-mode defaults in the getters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_zmena_txt, GInt16 a_zmena, GInt16 a_zmena_ktg, GInt16 a_zmena_ext, GString a_poznamka, GInt16 a_typ_ag, GString a_ixx, GString a_zmenu_prov, GString a_ixs_lpc) {
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_zmena_txt == null) throw new GArgumentNullException("a_zmena_txt");
			if (a_zmena == null) throw new GArgumentNullException("a_zmena");
			if (a_zmena_ktg == null) throw new GArgumentNullException("a_zmena_ktg");
			if (a_zmena_ext == null) throw new GArgumentNullException("a_zmena_ext");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
			if (a_ixx == null) throw new GArgumentNullException("a_ixx");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_zmena_txt.DbValue = a_zmena_txt.DbValue;
			m_oa_zmena.DbValue = a_zmena.DbValue;
			m_oa_zmena_ktg.DbValue = a_zmena_ktg.DbValue;
			m_oa_zmena_ext.DbValue = a_zmena_ext.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixx.DbValue = a_ixx.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}
		#endregion

		#region -- metoda pro spusteni volani tabulky
		/// <summary>
		/// Realizuje volani SPG_ADD_HIST_05.
		/// </summary>
		/// <remarks>
		/// Generovano automaticky
		/// </remarks>
		public void Execute() {
			SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// The order of these arguments must match the procedure signature: log number and mode
			// first, then the declared IN parameters. Going through the properties, not the
			// fields, is what applies the log-number and mode defaults.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_zmena_txt, a_zmena, a_zmena_ktg, a_zmena_ext, a_poznamka, a_typ_ag, a_ixx, a_zmenu_prov, a_ixs_lpc);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
			SpExecute();
			// Runs after SpExecute so that the error outputs already hold the procedure's results
			// when they are checked.
			CheckSpResult();
		}
		/// <summary>
		/// Realizuje volani SPG_ADD_HIST_05. Predek nepouziva.
		/// </summary>
		/// <remarks>
		/// Generovano automaticky
		/// </remarks>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			Execute();
		}
		#endregion
	}
}
