/*
 * Wraps the stored procedure sp_adm_param00 of owner vas as an object with nine input values (a_
 * prefix) and seven output values (o_ prefix), each held in its own typed field. Callers fill the
 * inputs through SetInParams or the property setters, then call Execute, which prepares the
 * procedure, binds every field object as an in or out parameter, runs it and checks the result.
 * The o_ properties return the same objects that Execute hands to SpDefineOutParams.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server {
	[System.Security.SecurityCritical]
	public class gsp_adm_param00 : GSpgLogicBase, GSPGenerator470 {
		#region DbTypes
		//inicializuj columns
		private readonly GString m_oa_param = new GString(15) { SourceColumn = "a_param" };
		/// <summary>
		/// The fields are readonly, so each parameter object lives as long as this instance, and
		/// only its DbValue ever changes. SourceColumn carries the parameter name each field maps
		/// to.
		/// </summary>
		private readonly GInt16 m_oa_uroven_cfg = new GInt16 { SourceColumn = "a_uroven_cfg" };
		private readonly GString m_oa_subj_cfg = new GString(40) { SourceColumn = "a_subj_cfg" };
		private readonly GString m_oa_config = new GString(200) { SourceColumn = "a_config" };
		private readonly GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
		private readonly GString m_oa_old_config = new GString(200) { SourceColumn = "a_old_config" };
		private readonly GInt16 m_oa_old_aktivita = new GInt16 { SourceColumn = "a_old_aktivita" };
		private readonly GInt16 m_oa_akce = new GInt16 { SourceColumn = "a_akce" };
		private readonly GInt16 m_oa_faze_akce = new GInt16 { SourceColumn = "a_faze_akce" };

		/// <summary>
		/// Output fields, passed to SpDefineOutParams in the order they are declared here.
		/// </summary>
		private readonly GInt32 m_oo_err_code = new GInt32 { SourceColumn = "o_err_code" };
		private readonly GInt32 m_oo_sql_err = new GInt32 { SourceColumn = "o_sql_err" };
		private readonly GInt32 m_oo_isam_err = new GInt32 { SourceColumn = "o_isam_err" };
		private readonly GString m_oo_err_txt = new GString(254) { SourceColumn = "o_err_txt" };
		private readonly GInt32 m_oo_vysledek = new GInt32 { SourceColumn = "o_vysledek" };
		private readonly GInt32 m_oo_default = new GInt32 { SourceColumn = "o_default" };
		private readonly GString m_oo_zprava = new GString(254) { SourceColumn = "o_zprava" };
		#endregion
	
		/// <summary>
		/// The database goes to the base class, and the owner and procedure name are fixed here.
		/// The package name is left empty.
		/// </summary>
		public gsp_adm_param00(GDatabase db) : base(db) {
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "sp_adm_param00";
		}
		/// <summary>
		/// Passes a null database to the main constructor.
		/// </summary>
		public gsp_adm_param00() : this(null) {}

		#region Properties
		/// <summary>
		/// Each setter copies value.DbValue into the existing field instead of replacing it, so the
		/// object bound in Execute stays the same. A null value fails with a
		/// NullReferenceException, not the GArgumentNullException that SetInParams throws.
		/// </summary>
		public GString a_param { get { return m_oa_param; } set { m_oa_param.DbValue = value.DbValue; } }
		public GInt16 a_uroven_cfg { get { return m_oa_uroven_cfg; } set { m_oa_uroven_cfg.DbValue = value.DbValue; } }
		public GString a_subj_cfg { get { return m_oa_subj_cfg; } set { m_oa_subj_cfg.DbValue = value.DbValue; } }
		public GString a_config { get { return m_oa_config; } set { m_oa_config.DbValue = value.DbValue; } }
		public GInt16 a_aktivita { get { return m_oa_aktivita; } set { m_oa_aktivita.DbValue = value.DbValue; } }
		public GString a_old_config { get { return m_oa_old_config; } set { m_oa_old_config.DbValue = value.DbValue; } }
		public GInt16 a_old_aktivita { get { return m_oa_old_aktivita; } set { m_oa_old_aktivita.DbValue = value.DbValue; } }
		public GInt16 a_akce { get { return m_oa_akce; } set { m_oa_akce.DbValue = value.DbValue; } }
		public GInt16 a_faze_akce { get { return m_oa_faze_akce; } set { m_oa_faze_akce.DbValue = value.DbValue; } }

		public GInt32 o_err_code { get { return m_oo_err_code; } set { m_oo_err_code.DbValue = value.DbValue; } }
		public GInt32 o_sql_err { get { return m_oo_sql_err; } set { m_oo_sql_err.DbValue = value.DbValue; } }
		public GInt32 o_isam_err { get { return m_oo_isam_err; } set { m_oo_isam_err.DbValue = value.DbValue; } }
		public GString o_err_txt { get { return m_oo_err_txt; } set { m_oo_err_txt.DbValue = value.DbValue; } }
		public GInt32 o_vysledek { get { return m_oo_vysledek; } set { m_oo_vysledek.DbValue = value.DbValue; } }
		public GInt32 o_default { get { return m_oo_default; } set { m_oo_default.DbValue = value.DbValue; } }
		public GString o_zprava { get { return m_oo_zprava; } set { m_oo_zprava.DbValue = value.DbValue; } }
		#endregion

		public void SetInParams(GString a_param, GInt16 a_uroven_cfg, GString a_subj_cfg, GString a_config, GInt16 a_aktivita, GString a_old_config, 
			GInt16 a_old_aktivita, GInt16 a_akce, GInt16 a_faze_akce) {

			// All nine arguments are checked before any is copied. A null anywhere throws
			// GArgumentNullException with that name and leaves every stored value as it was. For
			// example, a null a_akce fails after seven checks pass, and no field has changed.
			if (a_param == null) {
				throw new GArgumentNullException("a_param");
			}

			if (a_uroven_cfg == null) {
				throw new GArgumentNullException("a_uroven_cfg");
			}

			if (a_subj_cfg == null) {
				throw new GArgumentNullException("a_subj_cfg");
			}

			if (a_config == null) {
				throw new GArgumentNullException("a_config");
			}

			if (a_aktivita == null) {
				throw new GArgumentNullException("a_aktivita");
			}

			if (a_old_config == null) {
				throw new GArgumentNullException("a_old_config");
			}

			if (a_old_aktivita == null) {
				throw new GArgumentNullException("a_old_aktivita");
			}

			if (a_akce == null) {
				throw new GArgumentNullException("a_akce");
			}

			if (a_faze_akce == null) {
				throw new GArgumentNullException("a_faze_akce");
			}

			//priradime hodnoty do in parametru
			m_oa_param.DbValue = a_param.DbValue;
			m_oa_uroven_cfg.DbValue = a_uroven_cfg.DbValue;
			m_oa_subj_cfg.DbValue = a_subj_cfg.DbValue;
			m_oa_config.DbValue = a_config.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_old_config.DbValue = a_old_config.DbValue;
			m_oa_old_aktivita.DbValue = a_old_aktivita.DbValue;
			m_oa_akce.DbValue = a_akce.DbValue;
			m_oa_faze_akce.DbValue = a_faze_akce.DbValue;
		}

		public void Execute() {
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The inputs are listed in field declaration order. Several share a type, so swapping
			// two of them still compiles; keep this list in step with SetInParams.
			SpDefineInParams(a_param, a_uroven_cfg, a_subj_cfg, a_config, a_aktivita, a_old_config, a_old_aktivita, a_akce, a_faze_akce);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_vysledek, o_default, o_zprava);
			SpExecute();
			// Runs only after SpExecute, with the output parameters already bound.
			CheckSpResult();
		}
	}
}
