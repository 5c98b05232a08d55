/*
 * Wraps one call to the stored procedure spg_vfpaaat_prep in schema vas. Six inputs are set
 * through properties or through one of two SetInParams overloads. Execute or DbExecute then binds
 * them with five inherited error outputs and l_aaat_prep, and results are read back through the
 * properties. The input and l_aaat_prep setters copy DbValue into private field objects that are
 * never replaced. The logging number and the mode fill themselves on first read when null, from
 * SessionInfo.LogPorCislo and 0 respectively.
 */
namespace Telvovio.Pap.Server {
	using System;
	using Microsoft.Win32;
	using System.ServiceModel;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Support.Database;
	using Telvovio.General.GeneratedBy;

	[System.Security.SecurityCritical()]
	public class gspg_vfpaaat_prep : GSpgLogicGinBase, GSPGenerator470 {

		// all parameters as private members
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" };
		private GString m_ozda_sch_p = new GString(1) { SourceColumn = "zda_sch_p" };
		private GInt16 m_opriznak_p = new GInt16 { SourceColumn = "priznak_p" };
		private GInt16 m_orok_p = new GInt16 { SourceColumn = "rok_p" };
		/// <summary>
		/// l_aaat_prep is the only output held here, while err_code and the other error outputs map
		/// onto base fields.
		/// </summary>
		private GInt32 m_ol_aaat_prep = new GInt32 { SourceColumn = "l_aaat_prep" };

		/// <summary>
		/// Fixes the target to vas.spg_vfpaaat_prep with an empty package name and names the
		/// inherited error outputs for binding.
		/// </summary>
		public gspg_vfpaaat_prep(GDatabase db) :
			base(db) {
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_vfpaaat_prep";
			this.@err_code.SourceColumn = "err_code";
			this.@sql_err.SourceColumn = "sql_err";
			this.@isam_err.SourceColumn = "isam_err";
			this.@txt_err.SourceColumn = "txt_err";
			this.@lok_err.SourceColumn = "lok_err";
		}
		/// <summary>
		/// The parameterless form passes a null database to the main constructor.
		/// </summary>
		public gspg_vfpaaat_prep()
			: this((GDatabase)null) {
		}
		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				// Null means not supplied: the session's logging number is copied in once and then
				// kept, so reusing this object reuses that number.
				if (m_oa_log_por_cislo.IsNull) {
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}
			set {
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt16 a_com_mode {
			get {
				if (m_oa_com_mode.IsNull) {
					// The mode defaults to 0 and, like the logging number, stays set once it has
					// been read.
					this.m_oa_com_mode.DbValue = 0;
				}

				return m_oa_com_mode;
			}
			set {
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GString ixs_pri_p {
			get {
				return m_oixs_pri_p;
			}
			set {
				// Setters copy DbValue only, and the field object itself is never replaced.
				this.m_oixs_pri_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GString zda_sch_p {
			get {
				return m_ozda_sch_p;
			}
			set {
				this.m_ozda_sch_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt16 priznak_p {
			get {
				return m_opriznak_p;
			}
			set {
				this.m_opriznak_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt16 rok_p {
			get {
				return m_orok_p;
			}
			set {
				this.m_orok_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GInt32 err_code {
			get {
				return base.GinErrCode;
			}
			set {
				base.GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GInt32 sql_err {
			get {
				return base.GinSqlErr;
			}
			set {
				base.GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GInt32 isam_err {
			get {
				return base.GinIsamErr;
			}
			set {
				base.GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GString txt_err {
			get {
				return base.GinTxtErr;
			}
			set {
				base.GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GString lok_err {
			get {
				return base.GinLokErr;
			}
			set {
				base.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GInt32 l_aaat_prep {
			get {
				return m_ol_aaat_prep;
			}
			set {
				m_ol_aaat_prep.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Set IN parameters of the stored procedure
		/// </summary>
		public void SetInParams(
			GString ixs_pri_p,
			GString zda_sch_p,
			GInt16 priznak_p,
			GInt16 rok_p) {
			// Every argument is checked before the first assignment, so a null throws
			// GArgumentNullException without a partial update.
			if (ixs_pri_p == null) {
				throw new GArgumentNullException("ixs_pri_p");
			}
			if (zda_sch_p == null) {
				throw new GArgumentNullException("zda_sch_p");
			}
			if (priznak_p == null) {
				throw new GArgumentNullException("priznak_p");
			}
			if (rok_p == null) {
				throw new GArgumentNullException("rok_p");
			}
			// The logging number and mode are left alone, so a null in either is filled at
			// execution by the getters.
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			this.m_opriznak_p.DbValue = priznak_p.DbValue;
			this.m_orok_p.DbValue = rok_p.DbValue;
		}

		/// <summary>
		/// Set IN and INOUT parameters of the stored procedure
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString ixs_pri_p,
			GString zda_sch_p,
			GInt16 priznak_p,
			GInt16 rok_p) {
			if (a_log_por_cislo == null) {
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null) {
				throw new GArgumentNullException("a_com_mode");
			}
			if (ixs_pri_p == null) {
				throw new GArgumentNullException("ixs_pri_p");
			}
			if (zda_sch_p == null) {
				throw new GArgumentNullException("zda_sch_p");
			}
			if (priznak_p == null) {
				throw new GArgumentNullException("priznak_p");
			}
			if (rok_p == null) {
				throw new GArgumentNullException("rok_p");
			}
			// Supplying both values here bypasses the defaults.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			this.m_opriznak_p.DbValue = priznak_p.DbValue;
			this.m_orok_p.DbValue = rok_p.DbValue;
		}

		/// <summary>
		/// Execute stored procedure
		/// </summary>
		public void Execute() {
			// The order is: prepare, bind the six inputs through the properties (which applies the
			// defaults), bind the six outputs, execute, then check the result.
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			SpDefineInParams(a_log_por_cislo,
				a_com_mode,
				ixs_pri_p,
				zda_sch_p,
				priznak_p,
				rok_p);
			// The output order is the five error values followed by l_aaat_prep, matching
			// DbExecute.
			SpDefineOutParams(err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err,
				l_aaat_prep);
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Execute stored procedure with logging of error
		/// </summary>
		public void DbExecute(int a_error_location_code) {
			// The same inputs and outputs, in the same order, go to the base DbExecute along with
			// the caller's location code.
			base.DbExecute(a_error_location_code,
				this.OwnerName,
				this.PackageName,
				this.ProcedureName,
				new IGDbType[] { 
					a_log_por_cislo,
					a_com_mode,
					ixs_pri_p,
					zda_sch_p,
					priznak_p,
					rok_p },
				new IGDbType[] { 
					err_code,
					sql_err,
					isam_err,
					txt_err,
					lok_err,
					l_aaat_prep });
		}

		/// <summary>
		/// The three arguments are ignored, and the call just runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			Execute();
		}

	} // gspg_vfpaaat_prep
} // Telvovio.Pap.Server
