/*
 * Wraps one call to the stored procedure spg_vfpfceuvo83 in schema vas. Callers fill twelve input
 * values, either through the properties or through a SetInParams overload, then run Execute or
 * DbExecute and read the error values and l_fceuvo afterwards. The input and l_fceuvo setters copy
 * only DbValue into private field objects that are never replaced, so the same instances are
 * handed to the base class as parameters. Two inputs fill themselves on first read when null: the
 * logging number from SessionInfo and the mode as 0. The five error outputs live in the base
 * class, and only l_fceuvo is held here.
 */
namespace Telvovio.Pap.Server {
	using System;
	using Microsoft.Win32;
	using System.ServiceModel;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Support.Database;
	using Telvovio.General.GeneratedBy;

	/// <summary>
	/// SourceColumn on every field and inherited error value repeats the name of the property that
	/// exposes it.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class FceuvoStorno : GSpgLogicGinBase, GSPGenerator470 {

		// all parameters as private members
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// For the first two fields the null state has a meaning: their getters treat IsNull as not
		/// supplied and fill in a default, so leaving them untouched accepts the defaults.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// Text inputs are built with a size argument: 12 for the ixs_ fields, 4 for lic_p83, and 1
		/// for zda_sch_p and storno_p.
		/// </summary>
		private GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" };
		private GString m_ozda_sch_p = new GString(1) { SourceColumn = "zda_sch_p" };
		private GString m_ostorno_p = new GString(1) { SourceColumn = "storno_p" };
		private GInt16 m_orok_in = new GInt16 { SourceColumn = "rok_in" };
		private GInt32 m_opor_cis_p = new GInt32 { SourceColumn = "por_cis_p" };
		private GDecimal m_oc_p = new GDecimal { SourceColumn = "c_p" };
		private GString m_olic_p83 = new GString(4) { SourceColumn = "lic_p83" };
		private GInt64 m_oikc_p83 = new GInt64 { SourceColumn = "ikc_p83" };
		private GString m_oixs_lpc_p83 = new GString(12) { SourceColumn = "ixs_lpc_p83" };
		private GString m_oixs_zmp_p83 = new GString(12) { SourceColumn = "ixs_zmp_p83" };
		/// <summary>
		/// This is the only output owned by this class, and nothing here resets it, so before a run
		/// it holds whatever was last assigned or returned.
		/// </summary>
		private GInt32 m_ol_fceuvo = new GInt32 { SourceColumn = "l_fceuvo" };

		/// <summary>
		/// The database handle goes straight to the base constructor, and the body then fixes which
		/// procedure runs and names the inherited error outputs.
		/// </summary>
		public FceuvoStorno(GDatabase db) :
			base(db) {
			// Owner vas with an empty package name; Execute and DbExecute read these back through
			// OwnerName, PackageName and ProcedureName.
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_vfpfceuvo83";
			// The error outputs are inherited fields, so their SourceColumn names are set here
			// instead of in field initializers.
			this.@err_code.SourceColumn = "err_code";
			this.@sql_err.SourceColumn = "sql_err";
			this.@isam_err.SourceColumn = "isam_err";
			this.@txt_err.SourceColumn = "txt_err";
			this.@lok_err.SourceColumn = "lok_err";
		}
		/// <summary>
		/// Chains to the main constructor with a null database, so no handle reaches the base
		/// class.
		/// </summary>
		public FceuvoStorno()
			: this((GDatabase)null) {
		}
		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt32 a_log_por_cislo {
			get {
				// The default is applied lazily and written into the field, so it sticks: after
				// the first read, later changes to SessionInfo no longer affect this instance
				// unless the setter or the twelve-argument SetInParams overwrites it.
				if (m_oa_log_por_cislo.IsNull) {
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}
			set {
				// Only DbValue is copied and the field object stays, so references already handed
				// out see the new value.
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt16 a_com_mode {
			get {
				// A null mode becomes 0 on first read, for example after the caller used the
				// ten-argument SetInParams.
				if (m_oa_com_mode.IsNull) {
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
		public GString storno_p {
			get {
				return m_ostorno_p;
			}
			set {
				this.m_ostorno_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt16 rok_in {
			get {
				return m_orok_in;
			}
			set {
				this.m_orok_in.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt32 por_cis_p {
			get {
				return m_opor_cis_p;
			}
			set {
				this.m_opor_cis_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GDecimal c_p {
			get {
				return m_oc_p;
			}
			set {
				this.m_oc_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GString lic_p83 {
			get {
				return m_olic_p83;
			}
			set {
				this.m_olic_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GInt64 ikc_p83 {
			get {
				return m_oikc_p83;
			}
			set {
				this.m_oikc_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GString ixs_lpc_p83 {
			get {
				return m_oixs_lpc_p83;
			}
			set {
				this.m_oixs_lpc_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// IN parameter vlastnost
		/// </summary>
		public GString ixs_zmp_p83 {
			get {
				return m_oixs_zmp_p83;
			}
			set {
				this.m_oixs_zmp_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// OUT parameter vlastnost
		/// </summary>
		public GInt32 err_code {
			get {
				// The error properties delegate to base fields such as GinErrCode, so reading
				// err_code after a run gives the base class's own value.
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
		public GInt32 l_fceuvo {
			get {
				return m_ol_fceuvo;
			}
			set {
				m_ol_fceuvo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Set IN parameters of the stored procedure
		/// </summary>
		public void SetInParams(
			GString ixs_pri_p,
			GString zda_sch_p,
			GString storno_p,
			GInt16 rok_in,
			GInt32 por_cis_p,
			GDecimal c_p,
			GString lic_p83,
			GInt64 ikc_p83,
			GString ixs_lpc_p83,
			GString ixs_zmp_p83) {
			// All ten arguments are checked before any is copied, so a null argument throws
			// GArgumentNullException and leaves every field as it was.
			if (ixs_pri_p == null) {
				throw new GArgumentNullException("ixs_pri_p");
			}
			if (zda_sch_p == null) {
				throw new GArgumentNullException("zda_sch_p");
			}
			if (storno_p == null) {
				throw new GArgumentNullException("storno_p");
			}
			if (rok_in == null) {
				throw new GArgumentNullException("rok_in");
			}
			if (por_cis_p == null) {
				throw new GArgumentNullException("por_cis_p");
			}
			if (c_p == null) {
				throw new GArgumentNullException("c_p");
			}
			if (lic_p83 == null) {
				throw new GArgumentNullException("lic_p83");
			}
			if (ikc_p83 == null) {
				throw new GArgumentNullException("ikc_p83");
			}
			if (ixs_lpc_p83 == null) {
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if (ixs_zmp_p83 == null) {
				throw new GArgumentNullException("ixs_zmp_p83");
			}
			// a_log_por_cislo and a_com_mode are left untouched, so their getters still supply the
			// session number and 0 if those fields are null.
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			this.m_ostorno_p.DbValue = storno_p.DbValue;
			this.m_orok_in.DbValue = rok_in.DbValue;
			this.m_opor_cis_p.DbValue = por_cis_p.DbValue;
			this.m_oc_p.DbValue = c_p.DbValue;
			this.m_olic_p83.DbValue = lic_p83.DbValue;
			this.m_oikc_p83.DbValue = ikc_p83.DbValue;
			this.m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			this.m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}

		/// <summary>
		/// Set IN and INOUT parameters of the stored procedure
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString ixs_pri_p,
			GString zda_sch_p,
			GString storno_p,
			GInt16 rok_in,
			GInt32 por_cis_p,
			GDecimal c_p,
			GString lic_p83,
			GInt64 ikc_p83,
			GString ixs_lpc_p83,
			GString ixs_zmp_p83) {
			// This is the same all-or-nothing check as the shorter overload, extended to the two
			// leading values.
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
			if (storno_p == null) {
				throw new GArgumentNullException("storno_p");
			}
			if (rok_in == null) {
				throw new GArgumentNullException("rok_in");
			}
			if (por_cis_p == null) {
				throw new GArgumentNullException("por_cis_p");
			}
			if (c_p == null) {
				throw new GArgumentNullException("c_p");
			}
			if (lic_p83 == null) {
				throw new GArgumentNullException("lic_p83");
			}
			if (ikc_p83 == null) {
				throw new GArgumentNullException("ikc_p83");
			}
			if (ixs_lpc_p83 == null) {
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if (ixs_zmp_p83 == null) {
				throw new GArgumentNullException("ixs_zmp_p83");
			}
			// Explicit values replace the lazy defaults, and a non-null value here stops the
			// getters from filling anything in.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			this.m_ostorno_p.DbValue = storno_p.DbValue;
			this.m_orok_in.DbValue = rok_in.DbValue;
			this.m_opor_cis_p.DbValue = por_cis_p.DbValue;
			this.m_oc_p.DbValue = c_p.DbValue;
			this.m_olic_p83.DbValue = lic_p83.DbValue;
			this.m_oikc_p83.DbValue = ikc_p83.DbValue;
			this.m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			this.m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}

		/// <summary>
		/// Execute stored procedure
		/// </summary>
		public void Execute() {
			// Steps run in a fixed order: prepare the call, bind twelve inputs, bind six outputs,
			// execute, then check the result.
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			// Inputs are read through the properties, not the fields, so the a_log_por_cislo and
			// a_com_mode defaults are filled in at this point.
			SpDefineInParams(a_log_por_cislo,
				a_com_mode,
				ixs_pri_p,
				zda_sch_p,
				storno_p,
				rok_in,
				por_cis_p,
				c_p,
				lic_p83,
				ikc_p83,
				ixs_lpc_p83,
				ixs_zmp_p83);
			// The five inherited error values come first and l_fceuvo last, the same order
			// DbExecute uses.
			SpDefineOutParams(err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err,
				l_fceuvo);
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Execute stored procedure with logging of error
		/// </summary>
		public void DbExecute(int a_error_location_code) {
			// Passes the same input and output lists, in the same order as Execute, to the base
			// DbExecute together with the caller's location code, instead of running the Sp steps
			// here.
			base.DbExecute(a_error_location_code,
				this.OwnerName,
				this.PackageName,
				this.ProcedureName,
				new IGDbType[] { 
					a_log_por_cislo,
					a_com_mode,
					ixs_pri_p,
					zda_sch_p,
					storno_p,
					rok_in,
					por_cis_p,
					c_p,
					lic_p83,
					ikc_p83,
					ixs_lpc_p83,
					ixs_zmp_p83 },
				new IGDbType[] { 
					err_code,
					sql_err,
					isam_err,
					txt_err,
					lok_err,
					l_fceuvo });
		}

		/// <summary>
		/// All three arguments are ignored, and the call behaves exactly like Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			Execute();
		}

	} // FceuvoStorno
} // Telvovio.Pap.Server
