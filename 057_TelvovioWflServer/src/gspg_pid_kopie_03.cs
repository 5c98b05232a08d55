using System;
using System.Collections.Generic;using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server {
	/// <summary>
	/// Class to execute spg_pid_kopie_03.
	/// </summary>
	[System.Security.SecurityCritical]	public class gspg_pid_kopie_03 : GSpgLogicGinBase , GSPGenerator470 {

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="db">Database connection, if you insert null, database connection from session info is used.</param>
		public gspg_pid_kopie_03(Telvovio.Support.Database.GDatabase  db) : base(db) {
			// The names are in lower case here, unlike the other wrapper. They are passed to
			// SpPrepare unchanged.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_pid_kopie_03";
			// These SourceColumn names are set on the base-class error objects. They bind the
			// procedure's output parameters of the same names.
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public gspg_pid_kopie_03() : this(null) {
		}
		/// <summary>
		/// String lengths follow the procedure's parameters: ixp values are 12, the journal code is
		/// 6 and the note is 254.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp_orig = new GString(12) { SourceColumn = "a_ixp_orig" };
		private GString m_oa_ixp_kopie = new GString(12) { SourceColumn = "a_ixp_kopie" };
		private GInt16 m_oa_kopirovat_ele = new GInt16() { SourceColumn = "a_kopirovat_ele" };
		private GInt16 m_oa_kopirovat_epri = new GInt16() { SourceColumn = "a_kopirovat_epri" };
		private GInt16 m_oa_kopirovat_vla = new GInt16() { SourceColumn = "a_kopirovat_vla" };
		private GString m_oa_denik = new GString(6) { SourceColumn = "a_denik" };
		private GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };
		private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
		private GString m_oa_poznamka = new GString(254) { SourceColumn = "a_poznamka" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };
		private GString m_oo_ixp_kopie = new GString(12) { SourceColumn = "o_ixp_kopie" };
		/// <summary>
		/// Logovaci cislo poradace pokud je NULL pouzije se glogpordb.
		/// </summary>

		public GInt32 a_log_por_cislo {
			// The session log number is used only when no value was set before Execute reads this
			// property.
			get {
				if (m_oa_log_por_cislo.IsNull) {
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set {
				// Unlike the other wrapper, setters copy DbValue into the existing object. This
				// keeps the SourceColumn and isolates the caller's instance, but a null argument
				// throws when it is dereferenced.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// com_mode 0 pouze plnotextova databaze
		///          1 Informix 7.3
		///          2 Oracle 7  
		/// </summary>

		public GInt16 a_com_mode {
			get {
				// Mode 0 is used whenever the value is still null when Execute reads it.
				if (m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// ixp podání.
		/// </summary>

		public GString a_ixp_orig {
			get {
				return m_oa_ixp_orig;
			}
			set {
				m_oa_ixp_orig.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// nový ixp vzniklý kopirováním.
		/// </summary>

		public GString a_ixp_kopie {
			// This is the requested ixp of the copy. The ixp actually produced comes back in
			// o_ixp_kopie.
			get {
				return m_oa_ixp_kopie;
			}
			set {
				m_oa_ixp_kopie.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// zda se maji kopirovat vazby na termin  = 0 kopirovat vse, = 1 kopírovat nikoliv.
		/// </summary>

		public GInt16 a_kopirovat_ele {
			get {
				return m_oa_kopirovat_ele;
			}
			set {
				m_oa_kopirovat_ele.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// zda se maji kopirovat vazby na podatelnu = 0 kopirovat vse = , 1 kopírovat nikoliv.
		/// </summary>

		public GInt16 a_kopirovat_epri {
			get {
				return m_oa_kopirovat_epri;
			}
			set {
				m_oa_kopirovat_epri.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// zda se maji kopirovat vazby na letak  = 0 kopirovat vse, = 1 kopírovat nikoliv.
		/// </summary>

		public GInt16 a_kopirovat_vla {
			get {
				return m_oa_kopirovat_vla;
			}
			set {
				m_oa_kopirovat_vla.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// zkratka deniku podani.
		/// </summary>

		public GString a_denik {
			get {
				return m_oa_denik;
			}
			set {
				m_oa_denik.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// rok (poradi cislo je unikatni pres roky podani).
		/// </summary>

		public GInt16 a_rok {
			// Per the note, this year together with a_por_cislo and a_denik identifies the new
			// submission, since the number is unique only across years.
			get {
				return m_oa_rok;
			}
			set {
				m_oa_rok.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// cislo podání.
		/// </summary>

		public GInt32 a_por_cislo {
			get {
				return m_oa_por_cislo;
			}
			set {
				m_oa_por_cislo.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// poznámka k vazbám na termín EL (např. proč se nekopirovaly),
		/// poznámka k vazbám na termín EPR (např. proč se nekopirovaly),
		/// poznámka k vazbám na termín VLA (např. proč se nekopirovaly).
		/// </summary>

		public GString a_poznamka {
			// The procedure takes a single note, which covers the link types not copied.
			get {
				return m_oa_poznamka;
			}
			set {
				m_oa_poznamka.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Datum zmeny.
		/// </summary>

		public GDateTime a_dat_zmena {
			get {
				return m_oa_dat_zmena;
			}
			set {
				m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Telvovio chybový kód, je-li chyba v SP.
		/// </summary>

		public GInt32 o_gor_err {
			get {
				return GinErrCode;
			}
			set {
				// This writes into the shared base-class error object that CheckSpResult reads.
				GinErrCode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// SQL chybový kód, je-li chyba v SP.
		/// </summary>

		public GInt32 o_sql_err {
			get {
				return GinSqlErr;
			}
			set {
				GinSqlErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// ISAM chybový kód, je-li chyba v SP.
		/// </summary>

		public GInt32 o_isam_err {
			get {
				return GinIsamErr;
			}
			set {
				GinIsamErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Chybový text, je-li chyba v SP.
		/// </summary>

		public GString o_txt_err {
			get {
				return GinTxtErr;
			}
			set {
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Chybový text SP o zámcích.
		/// </summary>

		public GString o_lok_err {
			get {
				return GinLokErr;
			}
			set {
				GinLokErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Datum zmeny.
		/// </summary>

		public GDateTime o_dat_zmena {
			get {
				return m_oo_dat_zmena;
			}
			set {
				m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// ixp podání.
		/// </summary>

		public GString o_ixp_kopie {
			// This is only filled in after Execute.
			get {
				return m_oo_ixp_kopie;
			}
			set {
				m_oo_ixp_kopie.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sets all required IN parameters. Insert all parameters without OUT parameters.
		///  Bc it has implicit parameters which are not set because have server defaullt value. 
		/// </summary>
				public void SetInParams(GString a_ixp_orig,
			GString a_ixp_kopie,
			GInt16 a_kopirovat_ele,
			GInt16 a_kopirovat_epri,
			GInt16 a_kopirovat_vla,
			GString a_denik,
			GInt16 a_rok,
			GInt32 a_por_cislo,
			GString a_poznamka,
			GDateTime a_dat_zmena
		) {
			// Only the wrapper itself must be non-null. A null DbValue, such as an empty note, is
			// passed to the procedure as a database null.
			if (a_ixp_orig == null) {
				throw new GArgumentNullException("a_ixp_orig");
			}

			if (a_ixp_kopie == null) {
				throw new GArgumentNullException("a_ixp_kopie");
			}

			if (a_kopirovat_ele == null) {
				throw new GArgumentNullException("a_kopirovat_ele");
			}

			if (a_kopirovat_epri == null) {
				throw new GArgumentNullException("a_kopirovat_epri");
			}

			if (a_kopirovat_vla == null) {
				throw new GArgumentNullException("a_kopirovat_vla");
			}

			if (a_denik == null) {
				throw new GArgumentNullException("a_denik");
			}

			if (a_rok == null) {
				throw new GArgumentNullException("a_rok");
			}

			if (a_por_cislo == null) {
				throw new GArgumentNullException("a_por_cislo");
			}

			if (a_poznamka == null) {
				throw new GArgumentNullException("a_poznamka");
			}

			if (a_dat_zmena == null) {
				throw new GArgumentNullException("a_dat_zmena");
			}

			// Log number and mode are left alone, so Execute falls back to the session number and
			// mode 0 unless they were set earlier.
			m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
			m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
			m_oa_kopirovat_ele.DbValue = a_kopirovat_ele.DbValue;
			m_oa_kopirovat_epri.DbValue = a_kopirovat_epri.DbValue;
			m_oa_kopirovat_vla.DbValue = a_kopirovat_vla.DbValue;
			m_oa_denik.DbValue = a_denik.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Sets all IN parameters.
		/// </summary>
				public void SetInParams(GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp_orig,
			GString a_ixp_kopie,
			GInt16 a_kopirovat_ele,
			GInt16 a_kopirovat_epri,
			GInt16 a_kopirovat_vla,
			GString a_denik,
			GInt16 a_rok,
			GInt32 a_por_cislo,
			GString a_poznamka,
			GDateTime a_dat_zmena
		) {
			// All twelve inputs are required as wrappers. Pass a wrapper holding a null to get the
			// fallback behaviour of the getters.
			if (a_log_por_cislo == null) {
				throw new GArgumentNullException("a_log_por_cislo");
			}

			if (a_com_mode == null) {
				throw new GArgumentNullException("a_com_mode");
			}

			if (a_ixp_orig == null) {
				throw new GArgumentNullException("a_ixp_orig");
			}

			if (a_ixp_kopie == null) {
				throw new GArgumentNullException("a_ixp_kopie");
			}

			if (a_kopirovat_ele == null) {
				throw new GArgumentNullException("a_kopirovat_ele");
			}

			if (a_kopirovat_epri == null) {
				throw new GArgumentNullException("a_kopirovat_epri");
			}

			if (a_kopirovat_vla == null) {
				throw new GArgumentNullException("a_kopirovat_vla");
			}

			if (a_denik == null) {
				throw new GArgumentNullException("a_denik");
			}

			if (a_rok == null) {
				throw new GArgumentNullException("a_rok");
			}

			if (a_por_cislo == null) {
				throw new GArgumentNullException("a_por_cislo");
			}

			if (a_poznamka == null) {
				throw new GArgumentNullException("a_poznamka");
			}

			if (a_dat_zmena == null) {
				throw new GArgumentNullException("a_dat_zmena");
			}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
			m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
			m_oa_kopirovat_ele.DbValue = a_kopirovat_ele.DbValue;
			m_oa_kopirovat_epri.DbValue = a_kopirovat_epri.DbValue;
			m_oa_kopirovat_vla.DbValue = a_kopirovat_vla.DbValue;
			m_oa_denik.DbValue = a_denik.DbValue;
			m_oa_rok.DbValue = a_rok.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Executes procedure. After Execute you can get values from OUT parameters.
		/// </summary>
		public void Execute () {
			// Binding goes through the getters, so the log number and mode defaults are resolved
			// here, at execution time.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Parameters are bound in this order, which must follow the procedure's parameter
			// list.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp_orig,
				a_ixp_kopie,
				a_kopirovat_ele,
				a_kopirovat_epri,
				a_kopirovat_vla,
				a_denik,
				a_rok,
				a_por_cislo,
				a_poznamka,
				a_dat_zmena
			);
			// o_ixp_kopie is bound last and carries the ixp actually created by the copy.
			SpDefineOutParams(
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena,
				o_ixp_kopie
			);

			SpExecute();
			// This checks the error outputs filled in by SpExecute, so it must come after it.
			CheckSpResult();

		}
				[Obsolete]
				public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
					// The legacy arguments have no effect.
					Execute();
				}
	}
}
