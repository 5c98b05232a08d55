/*
 * Wraps one call to a database stored procedure and holds that call's parameter values as typed
 * wrapper fields, each bound to a parameter name through SourceColumn. Callers fill the inputs
 * through the properties or one of the two SetInParams overloads, then call Execute or DbExecute.
 * Both hand the same 18 inputs and 6 outputs, in one fixed order, to base-class helpers. Reading
 * the inputs at that point fills defaults for the log number and the mode, and afterwards the
 * results are read back from the error properties and SerialNumber. Nothing is reset between
 * calls, so a reused instance sends its earlier values again unless they are overwritten.
 */
using System;
using System.ServiceModel;
using System.Security;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Server.Pap
{
/// <summary>
/// Every parameter lives in its own long-lived field, so the object carries state across calls.
/// Create one per call, or overwrite every input you care about before running again.
/// </summary>
[SecurityCritical]
	public class gspg_epoesu: GSpgLogicGinBase, GSPGenerator470
	{
		// input parameters
		private GInt32        m_oa_log_por_cislo  = new GInt32 {SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Starts with no value. The a_com_mode getter replaces that with 0 the first time it is
		/// read.
		/// </summary>
		private GInt16        m_oa_com_mode       = new GInt16 {SourceColumn = "a_com_mode"};

		// return (ouput parameters)
		private GInt32        m_oser_cis          = new GInt32 {SourceColumn = "ser_cis"};

		/// <summary>
		/// Sets the owner, package and procedure names that the execute methods pass on as
		/// OwnerName, PackageName and ProcedureName. It also binds the base-class error fields to
		/// the procedure's output names.
		/// </summary>
		public gspg_epoesu(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_epoesu";

			// err_code and the four properties after it return base-class Gin fields, so these
			// lines set SourceColumn on those shared objects. They do not set it on local copies.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Chains to the other constructor with a null database, so the names and error bindings
		/// are still set up.
		/// </summary>
		public gspg_epoesu()
			: this(null)
		{
		}

		#region Input Parameters
		/// <summary>
		/// The getter fills a missing value from SessionInfo.LogPorCislo and writes it into the
		/// field. After the first read the value sticks, so a later change to the session is not
		/// picked up. The setter copies only DbValue, so the field keeps its own SourceColumn.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Same lazy pattern as a_log_por_cislo. For example, an untouched instance sends 0 when
		/// Execute reads this getter.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		/// <summary>
		/// This getter and the ones like it return the field object itself, so a caller who changes
		/// the returned object changes what is sent. The setters copy only DbValue, so the
		/// parameter binding set in the field initializer survives every assignment.
		/// </summary>
		public GString PrimaryIndexKey
		{                     
			get {return m_oixs_pri_p;}
			set {m_oixs_pri_p.DbValue = value.DbValue;}
		}
		private GString m_oixs_pri_p = new GString(12) {SourceColumn = "ixs_pri_p"};

		public GInt32 OrderNumber
		{                     
			get {return m_ocis_por_p;}
			set {m_ocis_por_p.DbValue = value.DbValue;}
		}
		private GInt32 m_ocis_por_p = new GInt32 {SourceColumn = "cis_por_p"};

		public GString EsuIndexKey
		{                     
			get {return m_oixs_esu_p;}
			set {m_oixs_esu_p.DbValue = value.DbValue;}
		}
		private GString m_oixs_esu_p = new GString(12) {SourceColumn = "ixs_esu_p"};

		public GInt16 EssStatus
		{                     
			get {return m_os_ess_p;}
			set {m_os_ess_p.DbValue = value.DbValue;}
		}
		private GInt16 m_os_ess_p = new GInt16 {SourceColumn = "s_ess_p"};

		public GDate ExitDate
		{                     
			get {return m_odat_vyz_p;}
			set {m_odat_vyz_p.DbValue = value.DbValue;}
		}
		private GDate m_odat_vyz_p = new GDate {SourceColumn = "dat_vyz_p"};

		public GDate TakeoverDate
		{                     
			get {return m_odat_pre_nab_p;}
			set {m_odat_pre_nab_p.DbValue = value.DbValue;}
		}
		private GDate m_odat_pre_nab_p = new GDate {SourceColumn = "dat_pre_nab_p"};

		public GInt16 AcquisitionSerialNumber
		{                     
			get {return m_opor_cis_nab_p;}
			set {m_opor_cis_nab_p.DbValue = value.DbValue;}
		}
		private GInt16 m_opor_cis_nab_p = new GInt16 {SourceColumn = "por_cis_nab_p"};

		public GDate IssueDate
		{                     
			get {return m_odat_vys_p;}
			set {m_odat_vys_p.DbValue = value.DbValue;}
		}
		private GDate m_odat_vys_p = new GDate {SourceColumn = "dat_vys_p"};

		/// <summary>
		/// A few inputs keep their raw parameter names as property names, unlike the renamed ones
		/// around them.
		/// </summary>
		public GInt16 epo_stav_p
		{                     
			get {return m_oepo_stav_p;}
			set {m_oepo_stav_p.DbValue = value.DbValue;}
		}
		private GInt16 m_oepo_stav_p = new GInt16 {SourceColumn = "epo_stav_p"};

		public GString BuildingNumber
		{                     
			get {return m_obu_ci_p;}
			set {m_obu_ci_p.DbValue = value.DbValue;}
		}
		private GString m_obu_ci_p = new GString(34) {SourceColumn = "bu_ci_p"};

		public GString GroupNumber
		{                     
			get {return m_osk_ci_p;}
			set {m_osk_ci_p.DbValue = value.DbValue;}
		}
		private GString m_osk_ci_p = new GString(11) {SourceColumn = "sk_ci_p"};

		public GString lic_zast_p
		{                     
			get {return m_olic_zast_p;}
			set {m_olic_zast_p.DbValue = value.DbValue;}
		}
		private GString m_olic_zast_p = new GString(4) {SourceColumn = "lic_zast_p"};

		public GInt16 por_zast_p
		{                     
			get {return m_opor_zast_p;}
			set {m_opor_zast_p.DbValue = value.DbValue;}
		}
		private GInt16 m_opor_zast_p = new GInt16 {SourceColumn = "por_zast_p"};

		public GString AcquisitionIndex
		{                     
			get {return m_oixp_nab_p;}
			set {m_oixp_nab_p.DbValue = value.DbValue;}
		}
		private GString m_oixp_nab_p = new GString(12) {SourceColumn = "ixp_nab_p"};

		public GString pr_forma_p
		{                     
			get {return m_opr_forma_p;}
			set {m_opr_forma_p.DbValue = value.DbValue;}
		}
		private GString m_opr_forma_p = new GString(3) {SourceColumn = "pr_forma_p"};

		public GDecimal c_nav_p
		{                     
			get {return m_oc_nav_p;}
			set {m_oc_nav_p.DbValue = value.DbValue;}
		}
		private GDecimal m_oc_nav_p = new GDecimal {SourceColumn = "c_nav_p"};

		#endregion

		#region Output Parameters

		/// <summary>
		/// The output properties share storage with the base class, so values the procedure writes
		/// here are the same objects the base class holds.
		/// </summary>
		public GInt32 err_code
		{
			get {return GinErrCode;}
			set {GinErrCode.DbValue = value.DbValue;}
		}

		public GInt32 sql_err
		{
			get {return GinSqlErr;}
			set {GinSqlErr.DbValue = value.DbValue;}
		}

		public GInt32 isam_err
		{
			get {return GinIsamErr;}
			set {GinIsamErr.DbValue = value.DbValue;}
		}

		public GString txt_err
		{
			get {return GinTxtErr;}
			set {GinTxtErr.DbValue = value.DbValue;}
		}

		public GString lok_err
		{
			get {return GinLokErr;}
			set {GinLokErr.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Unlike the two defaulted inputs, SerialNumber gets no substitute value. It holds
		/// whatever the last execution wrote, or its initial empty state if nothing ran.
		/// </summary>
		public GInt32 SerialNumber
		{                     
			get {return m_oser_cis;}
			set {m_oser_cis.DbValue = value.DbValue;}
		}
		#endregion

		#region Set In Parameters with prevety check 
		/// <summary>
		/// Checks every argument before assigning any, so a single null argument throws
		/// GArgumentNullException and leaves all fields as they were. The check is on the wrapper
		/// reference, not its content, so a wrapper that holds a database null passes. This
		/// overload leaves a_log_por_cislo and a_com_mode untouched, so their getters still supply
		/// defaults at execution time.
		/// </summary>
		public void SetInParams( GString   ixs_pri_p,
		                         GInt32    cis_por_p,
		                         GString   ixs_esu_p,
		                         GInt16    s_ess_p,
		                         GDate     dat_vyz_p,
		                         GDate     dat_pre_nab_p,
		                         GInt16    por_cis_nab_p,
		                         GDate     dat_vys_p,
		                         GInt16    epo_stav_p,
		                         GString   bu_ci_p,
		                         GString   sk_ci_p,
		                         GString   lic_zast_p,
		                         GInt16    por_zast_p,
		                         GString   ixp_nab_p,
		                         GString   pr_forma_p,
		                         GDecimal  c_nav_p)
		{
			#region Set input parameters
			if (ixs_pri_p == null)
				throw new GArgumentNullException("ixs_pri_p");

			if (cis_por_p == null)
				throw new GArgumentNullException("cis_por_p");

			if (ixs_esu_p == null)
				throw new GArgumentNullException("ixs_esu_p");

			if (s_ess_p == null)
				throw new GArgumentNullException("s_ess_p");

			if (dat_vyz_p == null)
				throw new GArgumentNullException("dat_vyz_p");

			if (dat_pre_nab_p == null)
				throw new GArgumentNullException("dat_pre_nab_p");

			if (por_cis_nab_p == null)
				throw new GArgumentNullException("por_cis_nab_p");

			if (dat_vys_p == null)
				throw new GArgumentNullException("dat_vys_p");

			if (epo_stav_p == null)
				throw new GArgumentNullException("epo_stav_p");

			if (bu_ci_p == null)
				throw new GArgumentNullException("bu_ci_p");

			if (sk_ci_p == null)
				throw new GArgumentNullException("sk_ci_p");

			if (lic_zast_p == null)
				throw new GArgumentNullException("lic_zast_p");

			if (por_zast_p == null)
				throw new GArgumentNullException("por_zast_p");

			if (ixp_nab_p == null)
				throw new GArgumentNullException("ixp_nab_p");

			if (pr_forma_p == null)
				throw new GArgumentNullException("pr_forma_p");

			if (c_nav_p == null)
				throw new GArgumentNullException("c_nav_p");

			// Copies values rather than storing the caller's objects, so later changes to the
			// arguments do not leak into this call.
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ocis_por_p.DbValue = cis_por_p.DbValue;
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_os_ess_p.DbValue = s_ess_p.DbValue;
			m_odat_vyz_p.DbValue = dat_vyz_p.DbValue;
			m_odat_pre_nab_p.DbValue = dat_pre_nab_p.DbValue;
			m_opor_cis_nab_p.DbValue = por_cis_nab_p.DbValue;
			m_odat_vys_p.DbValue = dat_vys_p.DbValue;
			m_oepo_stav_p.DbValue = epo_stav_p.DbValue;
			m_obu_ci_p.DbValue = bu_ci_p.DbValue;
			m_osk_ci_p.DbValue = sk_ci_p.DbValue;
			m_olic_zast_p.DbValue = lic_zast_p.DbValue;
			m_opor_zast_p.DbValue = por_zast_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_opr_forma_p.DbValue = pr_forma_p.DbValue;
			m_oc_nav_p.DbValue = c_nav_p.DbValue;
			#endregion
		}

		#endregion

		#region Set In Parameters  with prevety check
		/// <summary>
		/// Like the first overload, but it also sets the log number and the mode. When those
		/// arguments carry real values, the getter defaults no longer apply. One that wraps a
		/// database null still leaves the field null, so its default is used.
		/// </summary>
		public void SetInParams( GInt32    a_log_por_cislo,
		                         GInt16    a_com_mode,
		                         GString   ixs_pri_p,
		                         GInt32    cis_por_p,
		                         GString   ixs_esu_p,
		                         GInt16    s_ess_p,
		                         GDate     dat_vyz_p,
		                         GDate     dat_pre_nab_p,
		                         GInt16    por_cis_nab_p,
		                         GDate     dat_vys_p,
		                         GInt16    epo_stav_p,
		                         GString   bu_ci_p,
		                         GString   sk_ci_p,
		                         GString   lic_zast_p,
		                         GInt16    por_zast_p,
		                         GString   ixp_nab_p,
		                         GString   pr_forma_p,
		                         GDecimal  c_nav_p)
		{
			#region Set input parameters
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");

			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");

			if (ixs_pri_p == null)
				throw new GArgumentNullException("ixs_pri_p");

			if (cis_por_p == null)
				throw new GArgumentNullException("cis_por_p");

			if (ixs_esu_p == null)
				throw new GArgumentNullException("ixs_esu_p");

			if (s_ess_p == null)
				throw new GArgumentNullException("s_ess_p");

			if (dat_vyz_p == null)
				throw new GArgumentNullException("dat_vyz_p");

			if (dat_pre_nab_p == null)
				throw new GArgumentNullException("dat_pre_nab_p");

			if (por_cis_nab_p == null)
				throw new GArgumentNullException("por_cis_nab_p");

			if (dat_vys_p == null)
				throw new GArgumentNullException("dat_vys_p");

			if (epo_stav_p == null)
				throw new GArgumentNullException("epo_stav_p");

			if (bu_ci_p == null)
				throw new GArgumentNullException("bu_ci_p");

			if (sk_ci_p == null)
				throw new GArgumentNullException("sk_ci_p");

			if (lic_zast_p == null)
				throw new GArgumentNullException("lic_zast_p");

			if (por_zast_p == null)
				throw new GArgumentNullException("por_zast_p");

			if (ixp_nab_p == null)
				throw new GArgumentNullException("ixp_nab_p");

			if (pr_forma_p == null)
				throw new GArgumentNullException("pr_forma_p");

			if (c_nav_p == null)
				throw new GArgumentNullException("c_nav_p");

			// Assignment starts only after all 18 null checks pass, which keeps the update
			// all-or-nothing.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ocis_por_p.DbValue = cis_por_p.DbValue;
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_os_ess_p.DbValue = s_ess_p.DbValue;
			m_odat_vyz_p.DbValue = dat_vyz_p.DbValue;
			m_odat_pre_nab_p.DbValue = dat_pre_nab_p.DbValue;
			m_opor_cis_nab_p.DbValue = por_cis_nab_p.DbValue;
			m_odat_vys_p.DbValue = dat_vys_p.DbValue;
			m_oepo_stav_p.DbValue = epo_stav_p.DbValue;
			m_obu_ci_p.DbValue = bu_ci_p.DbValue;
			m_osk_ci_p.DbValue = sk_ci_p.DbValue;
			m_olic_zast_p.DbValue = lic_zast_p.DbValue;
			m_opor_zast_p.DbValue = por_zast_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_opr_forma_p.DbValue = pr_forma_p.DbValue;
			m_oc_nav_p.DbValue = c_nav_p.DbValue;
			#endregion
		}

		#endregion

		/// <summary>
		/// The order of the arguments below must match the procedure's parameter list: 18 inputs,
		/// then 6 outputs. Swapping two entries of the same type would compile but send values to
		/// the wrong parameters. Passing the properties, not the fields, triggers the defaults for
		/// the first two inputs.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(
					a_log_por_cislo,
					a_com_mode,
					PrimaryIndexKey,
					OrderNumber,
					EsuIndexKey,
					EssStatus,
					ExitDate,
					TakeoverDate,
					AcquisitionSerialNumber,
					IssueDate,
					epo_stav_p,
					BuildingNumber,
					GroupNumber,
					lic_zast_p,
					por_zast_p,
					AcquisitionIndex,
					pr_forma_p,
					c_nav_p);

			SpDefineOutParams(
					err_code,
					sql_err,
					isam_err,
					txt_err,
					lok_err,
					SerialNumber);
			SpExecute();
			// Runs last, after SpPrepare, the two define steps and SpExecute have all been called
			// on this instance.
			CheckSpResult();
		}

		/// <summary>
		/// A single-call variant that passes the caller's location code together with the names and
		/// the same parameters, inputs first and then outputs. Its order must stay in step with
		/// Execute's.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
					a_log_por_cislo,
					a_com_mode,
					PrimaryIndexKey,
					OrderNumber,
					EsuIndexKey,
					EssStatus,
					ExitDate,
					TakeoverDate,
					AcquisitionSerialNumber,
					IssueDate,
					epo_stav_p,
					BuildingNumber,
					GroupNumber,
					lic_zast_p,
					por_zast_p,
					AcquisitionIndex,
					pr_forma_p,
					c_nav_p
					, 
					err_code,
					sql_err,
					isam_err,
					txt_err,
					lok_err,
					SerialNumber
					);
		}

		/// <summary>
		/// All three arguments are ignored. The call behaves exactly like Execute and relies only
		/// on values already set on the instance.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog,
		                 bool AutoEndTrans,
		                 int  LogPorCislo)
		{
			Execute();
		}

	}
}
