using System;
using Telvovio.General;
//using Telvovio.General.Database; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
namespace Telvovio.Wfl.Server {
	/// <summary>
	///<para>Implementace volani SPG_AKTS_PRU_02.</para>
	///<list type="bullet">
	///<item><description>Exportovana procedura: SPG_AKTS_PRU_02</description></item>
	///<item><description>Status: vyvijena</description></item>
	///</list>
	///<para>Popisny komentar k tabulce:</para>
	///<pre>
	/// PROCEDURE spg_akts_pru_02(a_ixs_fun_akt IN char, a_ixs_usl IN char, a_datum_od IN datetime year to day, a_datum_do IN datetime year to day, a_typ IN smallint,
	///                           o_gor_err  OUT int, o_sql_err  OUT int, o_isam_err OUT int, o_txt_err  OUT char, o_lok_err  OUT char, o_pocet_spisu OUT integer);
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
	public class gspg_akts_pru_02 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
		/// <summary>
		/// Wrapper for the case-file counting procedure. Unlike the history wrapper, its setters
		/// replace the field objects. Assigning a property binds the caller's own object, and later
		/// changes to that object are sent on Execute.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixs_fun_akt = new GString(12) { SourceColumn = "a_ixs_fun_akt" };
		private GString m_oa_ixs_usl = new GString(12) { SourceColumn = "a_ixs_usl" };
		/// <summary>
		/// The procedure takes year-to-day dates, so any time of day in these values is not
		/// expected to matter to it.
		/// </summary>
		private GDateTime m_oa_datum_od = new GDateTime() { SourceColumn = "a_datum_od" };
        private GDateTime m_oa_datum_do = new GDateTime() { SourceColumn = "a_datum_do" };
        private GInt16 m_oa_typ = new GInt16() { SourceColumn = "a_typ" };
        /// <summary>
        /// Output that holds the count of case files after Execute. It is not part of the inherited
        /// error set.
        /// </summary>
        private GInt32 m_oo_pocet_spisu = new GInt32() { SourceColumn = "o_pocet_spisu" };
        /// <summary>
        /// No SourceColumn is set on the error outputs here, unlike the history wrapper, so their
        /// binding relies on the base class.
        /// </summary>
        public gspg_akts_pru_02(GDatabase db) : base(db) {
			csOwnerName = "VAS"; 
			csPackageName = ""; 
			csProcedureName = "SPG_AKTS_PRU_02";
		}

        public gspg_akts_pru_02() : this(null) { }

		#region -- properties pro in/out/return parametry
		public GInt32 a_log_por_cislo { 
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			// Assigning null stores null, and the next read throws in the IsNull check. The
			// session default only applies to a wrapper whose value is null.
			set { m_oa_log_por_cislo = value; }
		}
		public GInt16 a_com_mode { 
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode = value; }
		}
		public GString a_ixs_fun_akt { 
			get { return m_oa_ixs_fun_akt; }
			set { m_oa_ixs_fun_akt = value; }
		}
		public GString a_ixs_usl { 
			get { return m_oa_ixs_usl; }
			set { m_oa_ixs_usl = value; }
		}
		public GDateTime a_datum_od { 
			get { return m_oa_datum_od; }
			set { m_oa_datum_od = value; }
		}
		public GDateTime a_datum_do { 
			get { return m_oa_datum_do; }
			set { m_oa_datum_do = value; }
		}
		public GInt16 a_typ { 
			get { return m_oa_typ; }
			set { m_oa_typ = value; }
		}
		public GInt32 o_gor_err {
			get { return GinErrCode; }
			// This replaces the inherited error object itself, not just its value, so it changes
			// what CheckSpResult inspects.
			set { GinErrCode = value; }
		}
		public GInt32 o_sql_err {
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}
		public GInt32 o_isam_err {
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}
		public GString o_txt_err {
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}
		public GString o_lok_err {
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}
		public GInt32 o_pocet_spisu {
			get { return m_oo_pocet_spisu; }
			set { m_oo_pocet_spisu = value; }
		}
		#endregion

		#region -- metoda pro nastaveni in parametru ruznehu typove (GDataType, GDataBinary, GDataExternalBinary, GDataArray...)
		/// <summary>
		/// SetInParams copies values into whatever objects the fields hold now. If a property was
		/// assigned earlier, that includes the caller's object.
		/// </summary>
		public void SetInParams(GString a_ixs_fun_akt, GString a_ixs_usl, GDateTime a_datum_od, GDateTime a_datum_do, GInt16 a_typ) {
			if (a_ixs_fun_akt == null) throw new GArgumentNullException("a_ixs_fun_akt");
			if (a_ixs_usl == null) throw new GArgumentNullException("a_ixs_usl");
			if (a_datum_od == null) throw new GArgumentNullException("a_datum_od");
			if (a_datum_do == null) throw new GArgumentNullException("a_datum_do");
			if (a_typ == null) throw new GArgumentNullException("a_typ");

			m_oa_ixs_fun_akt.DbValue = a_ixs_fun_akt.DbValue;
			m_oa_ixs_usl.DbValue = a_ixs_usl.DbValue;
			m_oa_datum_od.DbValue = a_datum_od.DbValue;
			m_oa_datum_do.DbValue = a_datum_do.DbValue;
			m_oa_typ.DbValue = a_typ.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_fun_akt, GString a_ixs_usl, GDateTime a_datum_od, GDateTime a_datum_do, GInt16 a_typ) {
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixs_fun_akt == null) throw new GArgumentNullException("a_ixs_fun_akt");
			if (a_ixs_usl == null) throw new GArgumentNullException("a_ixs_usl");
			if (a_datum_od == null) throw new GArgumentNullException("a_datum_od");
			if (a_datum_do == null) throw new GArgumentNullException("a_datum_do");
			if (a_typ == null) throw new GArgumentNullException("a_typ");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_fun_akt.DbValue = a_ixs_fun_akt.DbValue;
			m_oa_ixs_usl.DbValue = a_ixs_usl.DbValue;
			m_oa_datum_od.DbValue = a_datum_od.DbValue;
			m_oa_datum_do.DbValue = a_datum_do.DbValue;
			m_oa_typ.DbValue = a_typ.DbValue;
		}
		#endregion

		#region -- metoda pro spusteni volani tabulky
        public void Execute() {
            SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Argument order must match the procedure: log number and mode first, then function,
            // service, date from, date to and type.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_fun_akt, a_ixs_usl, a_datum_od, a_datum_do, a_typ);
            // The count comes after the five standard error outputs, following the order in the
            // procedure signature.
            SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_pocet_spisu);
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// Realizuje volani SPG_AKTS_PRU_02.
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
