/*
 * Wraps one stored procedure whose outputs are only the error values held by the base class.
 * Inputs are a pair of old and new text and integer values, a further text value and two dates.
 * Callers set them through SetInParams or the properties, then call Execute or DbExecute and read
 * the l_ error properties. As with the other wrapper, a_log_por_cislo and a_com_mode are optional
 * and take their defaults when first read.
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
    /// Provides access to '<c>gspg_ekopdecp1</c>' stored procedure.
    /// </summary>
    [SecurityCritical]	// In order to avoid exception thrown by base class debug assert.
    public class gspg_ekopdecp1 : GSpgLogicGinBase, GSPGenerator470 {

		/// <summary>
		/// The fields live for the whole instance, and values are copied into them, never swapped
		/// in. SourceColumn repeats each parameter's name.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_ofc_ixp_old = new GString(12) { SourceColumn = "fc_ixp_old" };
		private GInt32 m_ofn_radek_pde_old = new GInt32() { SourceColumn = "fn_radek_pde_old" };
		private GString m_ofc_ixp_new = new GString(12) { SourceColumn = "fc_ixp_new" };
		private GInt32 m_ofn_radek_pde_new = new GInt32() { SourceColumn = "fn_radek_pde_new" };
		private GString m_ofc_zmenu_prov = new GString(12) { SourceColumn = "fc_zmenu_prov" };
		/// <summary>
		/// The two date inputs use GDate but are handled exactly like the other inputs: there is no
		/// default, and they are copied on set.
		/// </summary>
		private GDate m_ofd_dat_evid = new GDate() { SourceColumn = "fd_dat_evid" };
		private GDate m_ofd_dat_upd = new GDate() { SourceColumn = "fd_dat_upd" };

        /// <summary>
        /// Initializes gspg_ekopdecp1 class instance.
        /// </summary>
        public gspg_ekopdecp1(GDatabase db) : base(db) {
            // Targets spg_ekopdecp1 in the vas owner, so the class name again differs from the
            // procedure name by a leading "g".
            csOwnerName = "vas"; csPackageName = ""; csProcedureName = "spg_ekopdecp1";
		// The l_ names label the same base Gin* error objects that other wrappers expose under
		// other names, such as v_err_code.
		l_err_code.SourceColumn = "l_err_code";
		l_sql_err.SourceColumn = "l_sql_err";
		l_isam_err.SourceColumn = "l_isam_err";
		l_txt_err.SourceColumn = "l_txt_err";
		o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Initializes gspg_ekopdecp1 class instance.
        /// </summary>
        public gspg_ekopdecp1() : this(null) {}

		#region Wrapped In (Optional) and Output (Output, InOut) Properties
		/// <summary>
		/// Reads the session number only while the field is null, then keeps it for later calls on
		/// this instance.
		/// </summary>
		public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; } set { m_oa_log_por_cislo.DbValue = value.DbValue; } }
		/// <summary>
		/// Becomes 0 the first time it is read while unset.
		/// </summary>
		public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; } set { m_oa_com_mode.DbValue = value.DbValue; } }
		/// <summary>
		/// Returns the stored object directly. A null reference given to any setter throws on
		/// value.DbValue.
		/// </summary>
		public GString fc_ixp_old { get { return m_ofc_ixp_old; } set { m_ofc_ixp_old.DbValue = value.DbValue; } }
		public GInt32 fn_radek_pde_old { get { return m_ofn_radek_pde_old; } set { m_ofn_radek_pde_old.DbValue = value.DbValue; } }
		public GString fc_ixp_new { get { return m_ofc_ixp_new; } set { m_ofc_ixp_new.DbValue = value.DbValue; } }
		public GInt32 fn_radek_pde_new { get { return m_ofn_radek_pde_new; } set { m_ofn_radek_pde_new.DbValue = value.DbValue; } }
		public GString fc_zmenu_prov { get { return m_ofc_zmenu_prov; } set { m_ofc_zmenu_prov.DbValue = value.DbValue; } }
		public GDate fd_dat_evid { get { return m_ofd_dat_evid; } set { m_ofd_dat_evid.DbValue = value.DbValue; } }
		public GDate fd_dat_upd { get { return m_ofd_dat_upd; } set { m_ofd_dat_upd.DbValue = value.DbValue; } }
		/// <summary>
		/// These are views onto the base error objects, and no field of this class backs them.
		/// </summary>
		public GInt32 l_err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
		public GInt32 l_sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
		public GInt32 l_isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
		public GString l_txt_err { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
		public GString o_lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
		#endregion
		
		#region Wrapped Procedure Execution Methods
		/// <summary>
		/// Leaves the two optional values to their earlier state or to their defaults.
		/// </summary>
		public void SetInParams(
				GString fc_ixp_old,
				GInt32 fn_radek_pde_old,
				GString fc_ixp_new,
				GInt32 fn_radek_pde_new,
				GString fc_zmenu_prov,
				GDate fd_dat_evid,
				GDate fd_dat_upd
			) {
			// All null checks come first, so a failing argument leaves every field as it was.
			if (fc_ixp_old == null) throw new GArgumentNullException("fc_ixp_old");
			if (fn_radek_pde_old == null) throw new GArgumentNullException("fn_radek_pde_old");
			if (fc_ixp_new == null) throw new GArgumentNullException("fc_ixp_new");
			if (fn_radek_pde_new == null) throw new GArgumentNullException("fn_radek_pde_new");
			if (fc_zmenu_prov == null) throw new GArgumentNullException("fc_zmenu_prov");
			if (fd_dat_evid == null) throw new GArgumentNullException("fd_dat_evid");
			if (fd_dat_upd == null) throw new GArgumentNullException("fd_dat_upd");
			m_ofc_ixp_old.DbValue = fc_ixp_old.DbValue;
			m_ofn_radek_pde_old.DbValue = fn_radek_pde_old.DbValue;
			m_ofc_ixp_new.DbValue = fc_ixp_new.DbValue;
			m_ofn_radek_pde_new.DbValue = fn_radek_pde_new.DbValue;
			m_ofc_zmenu_prov.DbValue = fc_zmenu_prov.DbValue;
			m_ofd_dat_evid.DbValue = fd_dat_evid.DbValue;
			m_ofd_dat_upd.DbValue = fd_dat_upd.DbValue;
		}

		/// <summary>
		/// Also sets a_log_por_cislo and a_com_mode, so their getter defaults no longer apply.
		/// </summary>
		public void SetInParams(
				GInt32 a_log_por_cislo,
				GInt16 a_com_mode,
				GString fc_ixp_old,
				GInt32 fn_radek_pde_old,
				GString fc_ixp_new,
				GInt32 fn_radek_pde_new,
				GString fc_zmenu_prov,
				GDate fd_dat_evid,
				GDate fd_dat_upd
			) {
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (fc_ixp_old == null) throw new GArgumentNullException("fc_ixp_old");
			if (fn_radek_pde_old == null) throw new GArgumentNullException("fn_radek_pde_old");
			if (fc_ixp_new == null) throw new GArgumentNullException("fc_ixp_new");
			if (fn_radek_pde_new == null) throw new GArgumentNullException("fn_radek_pde_new");
			if (fc_zmenu_prov == null) throw new GArgumentNullException("fc_zmenu_prov");
			if (fd_dat_evid == null) throw new GArgumentNullException("fd_dat_evid");
			if (fd_dat_upd == null) throw new GArgumentNullException("fd_dat_upd");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_ofc_ixp_old.DbValue = fc_ixp_old.DbValue;
			m_ofn_radek_pde_old.DbValue = fn_radek_pde_old.DbValue;
			m_ofc_ixp_new.DbValue = fc_ixp_new.DbValue;
			m_ofn_radek_pde_new.DbValue = fn_radek_pde_new.DbValue;
			m_ofc_zmenu_prov.DbValue = fc_zmenu_prov.DbValue;
			m_ofd_dat_evid.DbValue = fd_dat_evid.DbValue;
			m_ofd_dat_upd.DbValue = fd_dat_upd.DbValue;
		}

        /// <summary>
        /// Executes and then checks the result. The procedure's only outputs are the five error
        /// values.
        /// </summary>
        public void Execute() {
            
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading the optional properties here is what applies their defaults before the call.
            SpDefineInParams(a_log_por_cislo, a_com_mode, fc_ixp_old, fn_radek_pde_old, fc_ixp_new, fn_radek_pde_new, fc_zmenu_prov, fd_dat_evid, fd_dat_upd);
            SpDefineOutParams(l_err_code, l_sql_err, l_isam_err, l_txt_err, o_lok_err);
            SpExecute();
            CheckSpResult();
        }
		
		/// <summary>
		/// Sends the same input and output lists as Execute, in the same order, through one base
		/// call that carries the error location code.
		/// </summary>
		public void DbExecute(int a_error_location_code) {
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] { a_log_por_cislo, a_com_mode, fc_ixp_old, fn_radek_pde_old, fc_ixp_new, fn_radek_pde_new, fc_zmenu_prov, fd_dat_evid, fd_dat_upd },
				new IGDbType[] { l_err_code, l_sql_err, l_isam_err, l_txt_err, o_lok_err });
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
