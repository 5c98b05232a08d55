/*
 * Wraps one call of the stored procedure spg_rzafcepev01 under owner vas. The class holds twenty
 * input values and one output value, fcepev, each as a G type whose SourceColumn names its
 * parameter. Callers fill the inputs through the properties or one of the two SetInParams
 * overloads, then run Execute or DbExecute. Both run methods read every value back through the
 * properties, so the defaults for a_log_por_cislo and a_com_mode are filled in at that point. The
 * error outputs are not stored here; they are the base class's Gin fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.Security;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// The System.Security attribute marks the whole type security-critical. An instance keeps its
	/// parameter values between calls, because nothing here clears the fields after a run.
	/// </summary>
	[SecurityCritical]
	public class RzafcepevProcedure : GSpgLogicGinBase, GSPGenerator470
	{
		//IN parameters
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Starts null; the a_com_mode getter turns a null into 0 the first time it is read.
		/// </summary>
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode"};
		/// <summary>
		/// From here on no getter supplies a default, so an input that is never set reaches the
		/// call as a freshly constructed G type.
		/// </summary>
		GInt16 m_oa_typ_vlast = new GInt16() { SourceColumn = "a_typ_vlast"};
		/// <summary>
		/// The six strings ending in _do and _od form two groups of three (fun, su, ref) and are
		/// passed in that order, the _do group first.
		/// </summary>
		GString m_oa_ixs_fun_do = new GString(12) { SourceColumn = "a_ixs_fun_do"};
		GString m_oa_ixs_su_do = new GString(12) { SourceColumn = "a_ixs_su_do"};
		GString m_oa_ixs_ref_do = new GString(12) { SourceColumn = "a_ixs_ref_do"};
		GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od"};
		GString m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od"};
		GString m_oa_ixs_ref_od = new GString(12) { SourceColumn = "a_ixs_ref_od"};
		/// <summary>
		/// Each SourceColumn is the field name without its m_o prefix, which is also the name in
		/// the null checks of SetInParams.
		/// </summary>
		GString m_oa_ucel_dist_txt = new GString(80) { SourceColumn = "a_ucel_dist_txt"};
		GInt16 m_oa_stop_dist = new GInt16() { SourceColumn = "a_stop_dist"};
		GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist"};
		GString m_oa_ixp_den = new GString(12) { SourceColumn = "a_ixp_den"};
		GInt32 m_oa_subrada = new GInt32() { SourceColumn = "a_subrada"};
		GString m_oa_ixs_fun_komp = new GString(12) { SourceColumn = "a_ixs_fun_komp"};
		GString m_oa_cis_real = new GString(6) { SourceColumn = "a_cis_real"};
		GString m_oa_lic = new GString(4) { SourceColumn = "a_lic"};
		/// <summary>
		/// This is the only GInt64 input, and it is exposed as IkcCode.
		/// </summary>
		GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc"};
		GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc"};
		GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp"};
		//OUT parameters
		GInt32 m_ofcepev = new GInt32() { SourceColumn = "fcepev"};

		/// <summary>
		/// The db argument goes straight to the base class. The names set here are read back
		/// through OwnerName, PackageName and ProcedureName when the call runs.
		/// </summary>
		public RzafcepevProcedure(Support.Database.GDatabase db)
			: base(db)
		{
			csOwnerName			= "vas";
			// The package name is empty, so only the owner and procedure name identify the
			// procedure.
			csPackageName			= "";
			csProcedureName		= "spg_rzafcepev01";

			// These five error values belong to the base class. Naming them here gives them the
			// same column names they carry in the out parameter lists.
			this.err_code.SourceColumn = "err_code";
			this.sql_err.SourceColumn = "sql_err";
			this.isam_err.SourceColumn = "isam_err";
			this.txt_err.SourceColumn = "txt_err";
			this.lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Chains to the other constructor with null, so the procedure names and error columns are
		/// set the same way.
		/// </summary>
		public RzafcepevProcedure()
			: this(null) { }

		public GInt32 a_log_por_cislo
		{
			// This is a lazy default. When the value is null at read time, it is copied from
			// SessionInfo.LogPorCislo. Because Execute reads it, the session value current at call
			// time is used, and once filled it stays until it is overwritten.
			get { if (m_oa_log_por_cislo.IsNull == true) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; }
			// Only DbValue is copied into the existing field, and the passed object is not kept.
			// Later changes to that object do not reach the call.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode
		{
			// For example, on a new instance where a_com_mode is never set, Execute reads this
			// getter and sends 0.
			get { if (m_oa_com_mode.IsNull == true) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GInt16 a_typ_vlast
		{
			// Getters return the held object itself. A caller that changes DbValue on the returned
			// object changes what the call sends.
			get { return m_oa_typ_vlast; }
			set { m_oa_typ_vlast.DbValue = value.DbValue; }
		}
		/// <summary>
		/// FunDoIndex, SuDoIndex, FunOdIndex and SuOdIndex are the property names for
		/// m_oa_ixs_fun_do, m_oa_ixs_su_do, m_oa_ixs_fun_od and m_oa_ixs_su_od, while SetInParams
		/// keeps the a_ names.
		/// </summary>
		public GString FunDoIndex
		{
			get { return m_oa_ixs_fun_do; }
			set { m_oa_ixs_fun_do.DbValue = value.DbValue; }
		}
		public GString SuDoIndex
		{
			get { return m_oa_ixs_su_do; }
			set { m_oa_ixs_su_do.DbValue = value.DbValue; }
		}
		public GString a_ixs_ref_do
		{
			get { return m_oa_ixs_ref_do; }
			set { m_oa_ixs_ref_do.DbValue = value.DbValue; }
		}
		public GString FunOdIndex
		{
			get { return m_oa_ixs_fun_od; }
			set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
		}
		public GString SuOdIndex
		{
			get { return m_oa_ixs_su_od; }
			set { m_oa_ixs_su_od.DbValue = value.DbValue; }
		}
		public GString a_ixs_ref_od
		{
			get { return m_oa_ixs_ref_od; }
			set { m_oa_ixs_ref_od.DbValue = value.DbValue; }
		}
		public GString a_ucel_dist_txt
		{
			get { return m_oa_ucel_dist_txt; }
			set { m_oa_ucel_dist_txt.DbValue = value.DbValue; }
		}
		public GInt16 a_stop_dist
		{
			get { return m_oa_stop_dist; }
			set { m_oa_stop_dist.DbValue = value.DbValue; }
		}
		public GInt16 a_zapis_hist
		{
			get { return m_oa_zapis_hist; }
			set { m_oa_zapis_hist.DbValue = value.DbValue; }
		}
		/// <summary>
		/// DayIndex reads and writes m_oa_ixp_den, the a_ixp_den parameter.
		/// </summary>
		public GString DayIndex
		{
			get { return m_oa_ixp_den; }
			set { m_oa_ixp_den.DbValue = value.DbValue; }
		}
		public GInt32 a_subrada
		{
			get { return m_oa_subrada; }
			set { m_oa_subrada.DbValue = value.DbValue; }
		}
		public GString a_ixs_fun_komp
		{
			get { return m_oa_ixs_fun_komp; }
			set { m_oa_ixs_fun_komp.DbValue = value.DbValue; }
		}
		public GString a_cis_real
		{
			get { return m_oa_cis_real; }
			set { m_oa_cis_real.DbValue = value.DbValue; }
		}
		/// <summary>
		/// LicenseCode maps to m_oa_lic; IkcCode, LpcIndex and ZmpIndex below map to m_oa_ikc,
		/// m_oa_ixs_lpc and m_oa_ixs_zmp.
		/// </summary>
		public GString LicenseCode
		{
			get { return m_oa_lic; }
			set { m_oa_lic.DbValue = value.DbValue; }
		}
		public GInt64 IkcCode
		{
			get { return m_oa_ikc; }
			set { m_oa_ikc.DbValue = value.DbValue; }
		}
		public GString LpcIndex
		{
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}
		public GString ZmpIndex
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Proxies the base error code. The getter hands out the base object, and the setter copies
		/// only DbValue into it.
		/// </summary>
		public GInt32 err_code
		{
			get { return base.GinErrCode; }
			set { base.GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 sql_err
		{
			get { return base.GinSqlErr; }
			set { base.GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 isam_err
		{
			get { return base.GinIsamErr; }
			set { base.GinIsamErr.DbValue = value.DbValue; }
		}
		public GString txt_err
		{
			get { return base.GinTxtErr; }
			set { base.GinTxtErr.DbValue = value.DbValue; }
		}
		public GString lok_err
		{
			get { return base.GinLokErr; }
			set { base.GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// This is the procedure's own output. It is listed last in both out parameter lists, after
		/// the five error values.
		/// </summary>
		public GInt32 fcepev
		{
			get { return m_ofcepev; }
			set { m_ofcepev.DbValue = value.DbValue; }
		}
		/// <summary>
		/// This overload leaves a_log_por_cislo and a_com_mode as they are, so if they are still
		/// null their getter defaults apply at run time. Every argument is checked before anything
		/// is copied. A null in, say, a_ixs_zmp throws GArgumentNullException and leaves all fields
		/// unchanged.
		/// </summary>
		public void SetInParams(GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist, GString a_ixp_den, GInt32 a_subrada, GString a_ixs_fun_komp, GString a_cis_real, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
		{
			if (a_typ_vlast == null) { throw new GArgumentNullException("a_typ_vlast"); }
			if (a_ixs_fun_do == null) { throw new GArgumentNullException("a_ixs_fun_do"); }
			if (a_ixs_su_do == null) { throw new GArgumentNullException("a_ixs_su_do"); }
			if (a_ixs_ref_do == null) { throw new GArgumentNullException("a_ixs_ref_do"); }
			if (a_ixs_fun_od == null) { throw new GArgumentNullException("a_ixs_fun_od"); }
			if (a_ixs_su_od == null) { throw new GArgumentNullException("a_ixs_su_od"); }
			if (a_ixs_ref_od == null) { throw new GArgumentNullException("a_ixs_ref_od"); }
			if (a_ucel_dist_txt == null) { throw new GArgumentNullException("a_ucel_dist_txt"); }
			if (a_stop_dist == null) { throw new GArgumentNullException("a_stop_dist"); }
			if (a_zapis_hist == null) { throw new GArgumentNullException("a_zapis_hist"); }
			if (a_ixp_den == null) { throw new GArgumentNullException("a_ixp_den"); }
			if (a_subrada == null) { throw new GArgumentNullException("a_subrada"); }
			if (a_ixs_fun_komp == null) { throw new GArgumentNullException("a_ixs_fun_komp"); }
			if (a_cis_real == null) { throw new GArgumentNullException("a_cis_real"); }
			if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
			if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
			if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
			// Only values are copied, so the argument objects stay independent of this instance.
			m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
			m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
			m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_subrada.DbValue = a_subrada.DbValue;
			m_oa_ixs_fun_komp.DbValue = a_ixs_fun_komp.DbValue;
			m_oa_cis_real.DbValue = a_cis_real.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}
		/// <summary>
		/// This overload sets all twenty inputs, including the two that otherwise fall back to the
		/// session value and 0. The check-then-copy order gives the same all-or-nothing result on a
		/// null argument.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist, GString a_ixp_den, GInt32 a_subrada, GString a_ixs_fun_komp, GString a_cis_real, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_typ_vlast == null) { throw new GArgumentNullException("a_typ_vlast"); }
			if (a_ixs_fun_do == null) { throw new GArgumentNullException("a_ixs_fun_do"); }
			if (a_ixs_su_do == null) { throw new GArgumentNullException("a_ixs_su_do"); }
			if (a_ixs_ref_do == null) { throw new GArgumentNullException("a_ixs_ref_do"); }
			if (a_ixs_fun_od == null) { throw new GArgumentNullException("a_ixs_fun_od"); }
			if (a_ixs_su_od == null) { throw new GArgumentNullException("a_ixs_su_od"); }
			if (a_ixs_ref_od == null) { throw new GArgumentNullException("a_ixs_ref_od"); }
			if (a_ucel_dist_txt == null) { throw new GArgumentNullException("a_ucel_dist_txt"); }
			if (a_stop_dist == null) { throw new GArgumentNullException("a_stop_dist"); }
			if (a_zapis_hist == null) { throw new GArgumentNullException("a_zapis_hist"); }
			if (a_ixp_den == null) { throw new GArgumentNullException("a_ixp_den"); }
			if (a_subrada == null) { throw new GArgumentNullException("a_subrada"); }
			if (a_ixs_fun_komp == null) { throw new GArgumentNullException("a_ixs_fun_komp"); }
			if (a_cis_real == null) { throw new GArgumentNullException("a_cis_real"); }
			if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
			if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
			if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
			// A value set here replaces any default the getters filled in earlier.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
			m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
			m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
			m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_subrada.DbValue = a_subrada.DbValue;
			m_oa_ixs_fun_komp.DbValue = a_ixs_fun_komp.DbValue;
			m_oa_cis_real.DbValue = a_cis_real.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ikc.DbValue = a_ikc.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}

		/// <summary>
		/// The steps must run in this order: prepare by name, define inputs, define outputs,
		/// execute, then check the result.
		/// </summary>
		public void Execute()
		{
			SpPrepare(this.OwnerName,this.PackageName,this.ProcedureName);
			// Arguments are bound in this order, and it matches the input array in DbExecute.
			// Reordering one list without the other would bind values to different parameters.
			SpDefineInParams(
				 a_log_por_cislo 
				,a_com_mode 
				,a_typ_vlast 
				,FunDoIndex 
				,SuDoIndex 
				,a_ixs_ref_do 
				,FunOdIndex 
				,SuOdIndex 
				,a_ixs_ref_od 
				,a_ucel_dist_txt 
				,a_stop_dist 
				,a_zapis_hist 
				,DayIndex 
				,a_subrada 
				,a_ixs_fun_komp 
				,a_cis_real 
				,LicenseCode 
				,IkcCode 
				,LpcIndex 
				,ZmpIndex 
				);
			// The five error values come before fcepev, in the same order as the output array in
			// DbExecute.
			SpDefineOutParams(
				 err_code 
				,sql_err 
				,isam_err 
				,txt_err 
				,lok_err 
				,fcepev 
				);
			SpExecute();
			// Runs right after SpExecute, so the outcome is examined before Execute returns to the
			// caller.
			CheckSpResult();
		}

		/// <summary>
		/// This is the alternative run path. It hands the caller's location code, the three names
		/// and both parameter arrays to the base class in one call, instead of the separate steps
		/// in Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// Building the arrays through the properties triggers the same getter defaults as
			// Execute.
			base.DbExecute(a_error_location_code, this.OwnerName,this.PackageName,this.ProcedureName,
				new IGDbType[] {
				 a_log_por_cislo 
				,a_com_mode 
				,a_typ_vlast 
				,FunDoIndex 
				,SuDoIndex 
				,a_ixs_ref_do 
				,FunOdIndex 
				,SuOdIndex 
				,a_ixs_ref_od 
				,a_ucel_dist_txt 
				,a_stop_dist 
				,a_zapis_hist 
				,DayIndex 
				,a_subrada 
				,a_ixs_fun_komp 
				,a_cis_real 
				,LicenseCode 
				,IkcCode 
				,LpcIndex 
				,ZmpIndex 
				},
				new IGDbType[] {
				 err_code 
				,sql_err 
				,isam_err 
				,txt_err 
				,lok_err 
				,fcepev 
				});
		}

		/// <summary>
		/// The Obsolete attribute makes the compiler warn callers. The body runs the same path as
		/// Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
