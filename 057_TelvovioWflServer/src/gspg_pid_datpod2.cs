using System;
using System.Collections.Generic;using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server {
	/// <summary>
	/// Class to execute SPG_PID_DATPOD2.
	/// </summary>
	[System.Security.SecurityCritical]	public class gspg_pid_datpod2 : GSpgLogicGinBase , GSPGenerator470 {

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="db">Database connection, if you insert null, database connection from session info is used.</param>
		public gspg_pid_datpod2(Telvovio.Support.Database.GDatabase  db) : base(db) {
			// Owner, package and procedure names are passed to SpPrepare by Execute. An empty
			// package name means the procedure is called without a package prefix.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PID_DATPOD2";
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public gspg_pid_datpod2() : this(null) {
		}
		/// <summary>
		/// Each SourceColumn must match the procedure's parameter name. Replacing a field through a
		/// setter below swaps in the caller's object, and that object's SourceColumn is what gets
		/// bound.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GDateTime m_oa_dat_pod = new GDateTime() { SourceColumn = "a_dat_pod" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };
		/// <summary>
		/// Logovaci cislo poradace pokud je NULL pouzije se glogpordb.
		/// </summary>

		public GInt32 a_log_por_cislo {
			get {
				// The session value is filled in lazily, on first read. Execute reads this
				// property, so a value still unset at that point comes from SessionInfo.
				if (m_oa_log_por_cislo.IsNull) {
					// The default is written into the stored object. If the caller passed that
					// object through the setter, the caller's instance is changed as well.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set {
				// This keeps the caller's reference rather than copying its value, so later
				// changes the caller makes to that object reach this call too.
				m_oa_log_por_cislo = value;
			}
		}
		/// <summary>
		/// com_mode 0 pouze plnotextova databaze
		///          1 Informix 7.3
		///          2 Oracle 7  
		/// </summary>

		public GInt16 a_com_mode {
			get {
				// Mode 0 is the fallback whenever the caller leaves the value null.
				if (m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				m_oa_com_mode = value;
			}
		}
		/// <summary>
		/// ixp podání.
		/// </summary>

		public GString a_ixp {
			get {
				return m_oa_ixp;
			}
			set {
				m_oa_ixp = value;
			}
		}
		/// <summary>
		/// Datum podání.
		/// </summary>

		public GDateTime a_dat_pod {
			get {
				return m_oa_dat_pod;
			}
			set {
				m_oa_dat_pod = value;
			}
		}
		/// <summary>
		/// Datum změny.
		/// </summary>

		public GDateTime a_dat_zmena {
			get {
				return m_oa_dat_zmena;
			}
			set {
				m_oa_dat_zmena = value;
			}
		}
		/// <summary>
		/// Telvovio chybový kód, je-li chyba v SP.
		/// </summary>

		public GInt32 o_gor_err {
			// The error outputs live in the base class, so CheckSpResult can inspect them after
			// execution.
			get {
				return GinErrCode;
			}
			set {
				GinErrCode = value;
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
				GinSqlErr = value;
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
				GinIsamErr = value;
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
				GinTxtErr = value;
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
				GinLokErr = value;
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
				m_oo_dat_zmena = value;
			}
		}

		/// <summary>
		/// Sets all required IN parameters. Insert all parameters without OUT parameters.
		///  Bc it has implicit parameters which are not set because have server defaullt value. 
		/// </summary>
				public void SetInParams(GString a_ixp,
			GDateTime a_dat_pod,
			GDateTime a_dat_zmena
		) {
			// A null wrapper is rejected here. A wrapper whose DbValue is null is still accepted
			// and is sent to the procedure as a database null.
			if (a_ixp == null) {
				throw new GArgumentNullException("a_ixp");
			}

			if (a_dat_pod == null) {
				throw new GArgumentNullException("a_dat_pod");
			}

			if (a_dat_zmena == null) {
				throw new GArgumentNullException("a_dat_zmena");
			}

			// Values are copied into the existing fields, so the SourceColumn bindings stay
			// intact. Log number and mode are not touched and keep whatever they held before.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Sets all IN parameters.
		/// </summary>
				public void SetInParams(GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixp,
			GDateTime a_dat_pod,
			GDateTime a_dat_zmena
		) {
			if (a_log_por_cislo == null) {
				throw new GArgumentNullException("a_log_por_cislo");
			}

			if (a_com_mode == null) {
				throw new GArgumentNullException("a_com_mode");
			}

			if (a_ixp == null) {
				throw new GArgumentNullException("a_ixp");
			}

			if (a_dat_pod == null) {
				throw new GArgumentNullException("a_dat_pod");
			}

			if (a_dat_zmena == null) {
				throw new GArgumentNullException("a_dat_zmena");
			}

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}

		/// <summary>
		/// Executes procedure. After Execute you can get values from OUT parameters.
		/// </summary>
		public void Execute () {
			// Execute binds parameters through the properties, not the fields, so the lazy
			// defaults are applied at this point.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Parameters are bound in this order, which must follow the procedure's parameter
			// list.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_dat_pod,
				a_dat_zmena
			);
			SpDefineOutParams(
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena
			);

			SpExecute();
			// This must follow SpExecute. It reads the error outputs filled in by the call.
			CheckSpResult();

		}
				[Obsolete]
				public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
					// The arguments are ignored. This call behaves exactly like Execute.
					Execute();
				}
	}
}
