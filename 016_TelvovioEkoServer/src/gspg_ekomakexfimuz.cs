/*
 * Wraps one stored procedure call. Input values sit in typed field objects, and the output holds
 * the procedure's result string, while the error outputs reuse error objects inherited from the
 * base class. A caller fills the inputs through SetInParams or the property setters, then calls
 * Execute or DbExecute, then reads v_xfimuz and the error properties. a_log_por_cislo and
 * a_com_mode are optional: if nothing set them, reading them fills in a default just before the
 * call, so the first SetInParams overload can leave them out.
 */
using Telvovio.Eko.Interface;
//using Telvovio.Eko.Interface.DataAccess; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using System;
using System.Security;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server {
    /// <summary>
    /// Provides access to '<c>gspg_ekomakexfimuz</c>' stored procedure.
    /// </summary>
    [SecurityCritical]	// In order to avoid exception thrown by base class debug assert.
    public class gspg_ekomakexfimuz : GSpgLogicGinBase, GSPGenerator470 {

		/// <summary>
		/// Each field is built once with the instance and never replaced. Setters and SetInParams
		/// copy DbValue into it, so a reference a caller got from a getter keeps seeing later
		/// values. Each SourceColumn matches the parameter name used for the procedure.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GInt16 m_oin_rok = new GInt16() { SourceColumn = "in_rok" };
		private GString m_oin_ico = new GString(10) { SourceColumn = "in_ico" };
		private GString m_oin_isp_fim = new GString(16) { SourceColumn = "in_isp_fim" };
		private GString m_oin_isp_zdr = new GString(10) { SourceColumn = "in_isp_zdr" };
		private GString m_oin_isp_par = new GString(16) { SourceColumn = "in_isp_par" };
		private GString m_oin_isp_pol = new GString(24) { SourceColumn = "in_isp_pol" };
		private GString m_oin_isp_eds = new GString(15) { SourceColumn = "in_isp_eds" };
		private GString m_oin_isp_pvs = new GString(10) { SourceColumn = "in_isp_pvs" };
		private GString m_oin_isp_ucl = new GString(9) { SourceColumn = "in_isp_ucl" };
		private GString m_oin_isp_zj = new GString(3) { SourceColumn = "in_isp_zj" };
		private GString m_oin_isp_uj = new GString(6) { SourceColumn = "in_isp_uj" };
		private GString m_oin_isp_uz = new GString(7) { SourceColumn = "in_isp_uz" };
		/// <summary>
		/// Appears only in the output lists, so it holds a value only after Execute or DbExecute
		/// has run, or after a caller has assigned one.
		/// </summary>
		private GString m_ov_xfimuz = new GString(116) { SourceColumn = "v_xfimuz" };

        /// <summary>
        /// Initializes gspg_ekomakexfimuz class instance.
        /// </summary>
        public gspg_ekomakexfimuz(GDatabase db) : base(db) {
            // The class name carries a leading "g" that the procedure name does not, so the two
            // names differ by that prefix.
            csOwnerName = "vas"; csPackageName = ""; csProcedureName = "spg_ekomakexfimuz";
		// These setters go through the properties, so the column names are set on the error
		// objects the base class owns, not on fields of this class.
		v_err_code.SourceColumn = "v_err_code";
		v_sql_err.SourceColumn = "v_sql_err";
		v_isam_err.SourceColumn = "v_isam_err";
		v_txt_err.SourceColumn = "v_txt_err";
		o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Initializes gspg_ekomakexfimuz class instance.
        /// </summary>
        public gspg_ekomakexfimuz() : this(null) {}

		#region Wrapped In (Optional) and Output (Output, InOut) Properties
		/// <summary>
		/// Fills from the session only while the field is null, so the value is fixed on first
		/// read. For example, if the session number is 7 when Execute first reads it, it stays 7 on
		/// later calls even if the session changes. If the session value is itself null, the field
		/// stays null and is looked up again on the next read.
		/// </summary>
		public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
		/// <summary>
		/// Defaults to 0 on first read when unset. After that the field is no longer null, so an
		/// explicit value set later still replaces it through the setter.
		/// </summary>
		public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
		/// <summary>
		/// The input getters return the field object itself, with no default. An input never set is
		/// passed to the procedure as null. Assigning a null reference to a setter fails on
		/// value.DbValue, rather than clearing the value.
		/// </summary>
		public GInt16 in_rok { get { return m_oin_rok; } set { m_oin_rok.DbValue = value.DbValue; } }
		public GString in_ico { get { return m_oin_ico; } set { m_oin_ico.DbValue = value.DbValue; } }
		public GString in_isp_fim { get { return m_oin_isp_fim; } set { m_oin_isp_fim.DbValue = value.DbValue; } }
		public GString in_isp_zdr { get { return m_oin_isp_zdr; } set { m_oin_isp_zdr.DbValue = value.DbValue; } }
		public GString in_isp_par { get { return m_oin_isp_par; } set { m_oin_isp_par.DbValue = value.DbValue; } }
		public GString in_isp_pol { get { return m_oin_isp_pol; } set { m_oin_isp_pol.DbValue = value.DbValue; } }
		public GString in_isp_eds { get { return m_oin_isp_eds; } set { m_oin_isp_eds.DbValue = value.DbValue; } }
		public GString in_isp_pvs { get { return m_oin_isp_pvs; } set { m_oin_isp_pvs.DbValue = value.DbValue; } }
		public GString in_isp_ucl { get { return m_oin_isp_ucl; } set { m_oin_isp_ucl.DbValue = value.DbValue; } }
		public GString in_isp_zj { get { return m_oin_isp_zj; } set { m_oin_isp_zj.DbValue = value.DbValue; } }
		public GString in_isp_uj { get { return m_oin_isp_uj; } set { m_oin_isp_uj.DbValue = value.DbValue; } }
		public GString in_isp_uz { get { return m_oin_isp_uz; } set { m_oin_isp_uz.DbValue = value.DbValue; } }
		/// <summary>
		/// These error properties are views onto the base class's Gin* objects, so their values are
		/// shared with anything else that reads those objects.
		/// </summary>
		public GInt32 v_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
		public GInt32 v_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
		public GInt32 v_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
		public GString v_txt_err { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
		public GString v_xfimuz { get { return m_ov_xfimuz; } set { m_ov_xfimuz.DbValue = value.DbValue; } }
		#endregion
		
		#region Wrapped Procedure Execution Methods
		/// <summary>
		/// Leaves a_log_por_cislo and a_com_mode as they are, so either one keeps an earlier value
		/// or gets its default when Execute reads it.
		/// </summary>
		public void SetInParams(
				GInt16 in_rok,
				GString in_ico,
				GString in_isp_fim,
				GString in_isp_zdr,
				GString in_isp_par,
				GString in_isp_pol,
				GString in_isp_eds,
				GString in_isp_pvs,
				GString in_isp_ucl,
				GString in_isp_zj,
				GString in_isp_uj,
				GString in_isp_uz
			) {
			// Every check runs before any assignment, so a null argument throws
			// GArgumentNullException and leaves all fields unchanged. A non-null object whose
			// value is null passes, and its null is copied.
			if (in_rok == null) throw new GArgumentNullException("in_rok");
			if (in_ico == null) throw new GArgumentNullException("in_ico");
			if (in_isp_fim == null) throw new GArgumentNullException("in_isp_fim");
			if (in_isp_zdr == null) throw new GArgumentNullException("in_isp_zdr");
			if (in_isp_par == null) throw new GArgumentNullException("in_isp_par");
			if (in_isp_pol == null) throw new GArgumentNullException("in_isp_pol");
			if (in_isp_eds == null) throw new GArgumentNullException("in_isp_eds");
			if (in_isp_pvs == null) throw new GArgumentNullException("in_isp_pvs");
			if (in_isp_ucl == null) throw new GArgumentNullException("in_isp_ucl");
			if (in_isp_zj == null) throw new GArgumentNullException("in_isp_zj");
			if (in_isp_uj == null) throw new GArgumentNullException("in_isp_uj");
			if (in_isp_uz == null) throw new GArgumentNullException("in_isp_uz");
			// Copies values rather than keeping the caller's objects, so changing an argument
			// after this call does not change what is sent.
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_isp_fim.DbValue = in_isp_fim.DbValue;
			m_oin_isp_zdr.DbValue = in_isp_zdr.DbValue;
			m_oin_isp_par.DbValue = in_isp_par.DbValue;
			m_oin_isp_pol.DbValue = in_isp_pol.DbValue;
			m_oin_isp_eds.DbValue = in_isp_eds.DbValue;
			m_oin_isp_pvs.DbValue = in_isp_pvs.DbValue;
			m_oin_isp_ucl.DbValue = in_isp_ucl.DbValue;
			m_oin_isp_zj.DbValue = in_isp_zj.DbValue;
			m_oin_isp_uj.DbValue = in_isp_uj.DbValue;
			m_oin_isp_uz.DbValue = in_isp_uz.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload, but also sets the two optional values, which stops their
		/// getters from applying defaults.
		/// </summary>
		public void SetInParams(
				GInt32 a_log_por_cislo,
				GInt16 a_com_mode,
				GInt16 in_rok,
				GString in_ico,
				GString in_isp_fim,
				GString in_isp_zdr,
				GString in_isp_par,
				GString in_isp_pol,
				GString in_isp_eds,
				GString in_isp_pvs,
				GString in_isp_ucl,
				GString in_isp_zj,
				GString in_isp_uj,
				GString in_isp_uz
			) {
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (in_rok == null) throw new GArgumentNullException("in_rok");
			if (in_ico == null) throw new GArgumentNullException("in_ico");
			if (in_isp_fim == null) throw new GArgumentNullException("in_isp_fim");
			if (in_isp_zdr == null) throw new GArgumentNullException("in_isp_zdr");
			if (in_isp_par == null) throw new GArgumentNullException("in_isp_par");
			if (in_isp_pol == null) throw new GArgumentNullException("in_isp_pol");
			if (in_isp_eds == null) throw new GArgumentNullException("in_isp_eds");
			if (in_isp_pvs == null) throw new GArgumentNullException("in_isp_pvs");
			if (in_isp_ucl == null) throw new GArgumentNullException("in_isp_ucl");
			if (in_isp_zj == null) throw new GArgumentNullException("in_isp_zj");
			if (in_isp_uj == null) throw new GArgumentNullException("in_isp_uj");
			if (in_isp_uz == null) throw new GArgumentNullException("in_isp_uz");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_isp_fim.DbValue = in_isp_fim.DbValue;
			m_oin_isp_zdr.DbValue = in_isp_zdr.DbValue;
			m_oin_isp_par.DbValue = in_isp_par.DbValue;
			m_oin_isp_pol.DbValue = in_isp_pol.DbValue;
			m_oin_isp_eds.DbValue = in_isp_eds.DbValue;
			m_oin_isp_pvs.DbValue = in_isp_pvs.DbValue;
			m_oin_isp_ucl.DbValue = in_isp_ucl.DbValue;
			m_oin_isp_zj.DbValue = in_isp_zj.DbValue;
			m_oin_isp_uj.DbValue = in_isp_uj.DbValue;
			m_oin_isp_uz.DbValue = in_isp_uz.DbValue;
		}

        /// <summary>
        /// The steps run in a fixed order: prepare the named procedure, define inputs and then
        /// outputs, execute, and then check the result.
        /// </summary>
        public void Execute() {
            
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Passing the properties, not the fields, is what triggers the defaults for
            // a_log_por_cislo and a_com_mode here.
            SpDefineInParams(a_log_por_cislo, a_com_mode, in_rok, in_ico, in_isp_fim, in_isp_zdr, in_isp_par, in_isp_pol, in_isp_eds, in_isp_pvs, in_isp_ucl, in_isp_zj, in_isp_uj, in_isp_uz);
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err, v_xfimuz);
            SpExecute();
            CheckSpResult();
        }
		
		/// <summary>
		/// Runs the same call through a single base method that also takes an error location code.
		/// The input and output lists are in the same order as in Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code) {
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] { a_log_por_cislo, a_com_mode, in_rok, in_ico, in_isp_fim, in_isp_zdr, in_isp_par, in_isp_pol, in_isp_eds, in_isp_pvs, in_isp_ucl, in_isp_zj, in_isp_uj, in_isp_uz },
				new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err, v_xfimuz });
		}

		/// <summary>
		/// Does the same work as Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
			Execute();
		}
		#endregion

		#region Hand Implemented Common Methods
		#endregion Hand Implemented Common Methods
    }
}
