/*
 * Wraps one call to a database stored procedure. It holds sixteen input values and five error
 * outputs as typed objects, each bound to a column name, and hands them to base-class helpers that
 * prepare, bind and run the call. Callers fill inputs through the single properties or one of two
 * SetInParams overloads, then call Execute or DbExecute. Two inputs get a default on first read
 * while still null: the log number from session info, and the com mode as 0. The error outputs are
 * not stored here but forwarded to base-class objects, and every value stays on the instance until
 * it is overwritten.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using NLog;
using System;


namespace Telvovio.Pap.Server.Procedures
{
	[System.Security.SecurityCritical]
	public class EvidenceProcedure : GSpgLogicGinBase, GSPGenerator470
	{
		
		/// <summary>
		/// Each input field is created once and kept for the life of the instance. Its SourceColumn
		/// gives the procedure parameter name it is bound to, and setters only change its DbValue,
		/// so that binding is never lost.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GInt16 m_oa_typ_vlast = new GInt16() { SourceColumn = "a_typ_vlast" };
		GString m_oa_ixs_fun_do = new GString(12) { SourceColumn = "a_ixs_fun_do" };
		GString m_oa_ixs_su_do = new GString(12) { SourceColumn = "a_ixs_su_do" };
		GString m_oa_ixs_ref_do = new GString(12) { SourceColumn = "a_ixs_ref_do" };
		GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };
		GString m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od" };
		GString m_oa_ixs_ref_od = new GString(12) { SourceColumn = "a_ixs_ref_od" };
		GString m_oa_ucel_dist_txt = new GString(80) { SourceColumn = "a_ucel_dist_txt" };
		GInt16 m_oa_stop_dist = new GInt16() { SourceColumn = "a_stop_dist" };
		GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist" };
		GString m_oixp_den_p = new GString(12) { SourceColumn = "ixp_den_p" };
		GInt32 m_osubrada_p = new GInt32() { SourceColumn = "subrada_p" };
		GString m_oixs_fun_komp_p = new GString(12) { SourceColumn = "ixs_fun_komp_p" };
		GString m_ocis_real_p = new GString(6) { SourceColumn = "cis_real_p" };
		

		/// <summary>
		/// Stores the database in the base and sets the owner, an empty package and the procedure
		/// name. Execute and DbExecute later read these back through OwnerName, PackageName and
		/// ProcedureName.
		/// </summary>
		public EvidenceProcedure(GDatabase db)
			: base(db)
		{
			
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_evzpreevid";
			
			// The err_code-style getters return the base objects themselves, so these column names
			// land on the shared base error fields that the base reads.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
			
		}

		/// <summary>
		/// Chains to the main constructor with a null database, so the procedure names and output
		/// columns are set the same way.
		/// </summary>
		public EvidenceProcedure()
			: this(null)
		{
		}

		#region In parametry
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Lazy default: if no caller set a log number, the first read copies it from
				// session info. The value is written into the field, so later reads keep it even
				// if the session value changes.
				if (m_oa_log_por_cislo.IsNull)
				{
#pragma warning disable 618
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
#pragma warning restore 618
				}
				return m_oa_log_por_cislo;
			}
			// Copies the value into the existing field instead of replacing it, which keeps the
			// SourceColumn binding. A null argument throws NullReferenceException here.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get
			{
				// A never-set com mode reads as 0. Because Execute reads this property, an unset
				// mode is sent as 0, not null.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_vlast
		{
			// No default applies: the getter returns the stored object itself, so changing the
			// returned object changes the input that will be sent.
			get { return m_oa_typ_vlast; }
			set { m_oa_typ_vlast.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun_do
		{
			get { return m_oa_ixs_fun_do; }
			set { m_oa_ixs_fun_do.DbValue = value.DbValue; }
		}

		public GString a_ixs_su_do
		{
			get { return m_oa_ixs_su_do; }
			set { m_oa_ixs_su_do.DbValue = value.DbValue; }
		}

		public GString a_ixs_ref_do
		{
			get { return m_oa_ixs_ref_do; }
			set { m_oa_ixs_ref_do.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun_od
		{
			get { return m_oa_ixs_fun_od; }
			set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
		}

		public GString a_ixs_su_od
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

		public GString ixp_den_p
		{
			get { return m_oixp_den_p; }
			set { m_oixp_den_p.DbValue = value.DbValue; }
		}

		public GInt32 subrada_p
		{
			get { return m_osubrada_p; }
			set { m_osubrada_p.DbValue = value.DbValue; }
		}

		public GString ixs_fun_komp_p
		{
			get { return m_oixs_fun_komp_p; }
			set { m_oixs_fun_komp_p.DbValue = value.DbValue; }
		}

		public GString cis_real_p
		{
			get { return m_ocis_real_p; }
			set { m_ocis_real_p.DbValue = value.DbValue; }
		}

		#endregion
		
		
		/// <summary>
		/// The five error properties hold no fields of their own. Each reads from and writes into
		/// the matching base-class error object, which the call fills as an output.
		/// </summary>
		public GInt32 err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		public GInt32 sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		public GInt32 isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		public GString txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		public GString lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// This overload leaves the log number and com mode untouched, so if they are still null
		/// they take their defaults when Execute or DbExecute reads them. Every argument is checked
		/// before any is copied, so a null argument throws GArgumentNullException and leaves all
		/// stored inputs as they were.
		/// </summary>
		public void SetInParams(
			GInt16 a_typ_vlast,
			GString a_ixs_fun_do,
			GString a_ixs_su_do,
			GString a_ixs_ref_do,
			GString a_ixs_fun_od,
			GString a_ixs_su_od,
			GString a_ixs_ref_od,
			GString a_ucel_dist_txt,
			GInt16 a_stop_dist,
			GInt16 a_zapis_hist,
			GString ixp_den_p,
			GInt32 subrada_p,
			GString ixs_fun_komp_p,
			GString cis_real_p)
		{

			if (a_typ_vlast == null)
				throw new GArgumentNullException("a_typ_vlast");
			if (a_ixs_fun_do == null)
				throw new GArgumentNullException("a_ixs_fun_do");
			if (a_ixs_su_do == null)
				throw new GArgumentNullException("a_ixs_su_do");
			if (a_ixs_ref_do == null)
				throw new GArgumentNullException("a_ixs_ref_do");
			if (a_ixs_fun_od == null)
				throw new GArgumentNullException("a_ixs_fun_od");
			if (a_ixs_su_od == null)
				throw new GArgumentNullException("a_ixs_su_od");
			if (a_ixs_ref_od == null)
				throw new GArgumentNullException("a_ixs_ref_od");
			if (a_ucel_dist_txt == null)
				throw new GArgumentNullException("a_ucel_dist_txt");
			if (a_stop_dist == null)
				throw new GArgumentNullException("a_stop_dist");
			if (a_zapis_hist == null)
				throw new GArgumentNullException("a_zapis_hist");
			if (ixp_den_p == null)
				throw new GArgumentNullException("ixp_den_p");
			if (subrada_p == null)
				throw new GArgumentNullException("subrada_p");
			if (ixs_fun_komp_p == null)
				throw new GArgumentNullException("ixs_fun_komp_p");
			if (cis_real_p == null)
				throw new GArgumentNullException("cis_real_p");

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
			m_oixp_den_p.DbValue = ixp_den_p.DbValue;
			m_osubrada_p.DbValue = subrada_p.DbValue;
			m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;
			m_ocis_real_p.DbValue = cis_real_p.DbValue;
		}

		/// <summary>
		/// Sets all sixteen inputs, including the log number and com mode, which then skip their
		/// defaults unless the given values are null. The null checks again all run before any copy
		/// takes place.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GInt16 a_typ_vlast,
			GString a_ixs_fun_do,
			GString a_ixs_su_do,
			GString a_ixs_ref_do,
			GString a_ixs_fun_od,
			GString a_ixs_su_od,
			GString a_ixs_ref_od,
			GString a_ucel_dist_txt,
			GInt16 a_stop_dist,
			GInt16 a_zapis_hist,
			GString ixp_den_p,
			GInt32 subrada_p,
			GString ixs_fun_komp_p,
			GString cis_real_p)
		{

			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_typ_vlast == null)
				throw new GArgumentNullException("a_typ_vlast");
			if (a_ixs_fun_do == null)
				throw new GArgumentNullException("a_ixs_fun_do");
			if (a_ixs_su_do == null)
				throw new GArgumentNullException("a_ixs_su_do");
			if (a_ixs_ref_do == null)
				throw new GArgumentNullException("a_ixs_ref_do");
			if (a_ixs_fun_od == null)
				throw new GArgumentNullException("a_ixs_fun_od");
			if (a_ixs_su_od == null)
				throw new GArgumentNullException("a_ixs_su_od");
			if (a_ixs_ref_od == null)
				throw new GArgumentNullException("a_ixs_ref_od");
			if (a_ucel_dist_txt == null)
				throw new GArgumentNullException("a_ucel_dist_txt");
			if (a_stop_dist == null)
				throw new GArgumentNullException("a_stop_dist");
			if (a_zapis_hist == null)
				throw new GArgumentNullException("a_zapis_hist");
			if (ixp_den_p == null)
				throw new GArgumentNullException("ixp_den_p");
			if (subrada_p == null)
				throw new GArgumentNullException("subrada_p");
			if (ixs_fun_komp_p == null)
				throw new GArgumentNullException("ixs_fun_komp_p");
			if (cis_real_p == null)
				throw new GArgumentNullException("cis_real_p");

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
			m_oixp_den_p.DbValue = ixp_den_p.DbValue;
			m_osubrada_p.DbValue = subrada_p.DbValue;
			m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;
			m_ocis_real_p.DbValue = cis_real_p.DbValue;
		}
		

		/// <summary>
		/// Runs the call step by step: it prepares the procedure by name, then binds the inputs,
		/// then the outputs, then executes and checks the result. Reading the input properties here
		/// is what triggers the log-number and com-mode defaults. Inputs and outputs are listed in
		/// the same order that DbExecute uses.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(
				a_log_por_cislo, a_com_mode, a_typ_vlast, a_ixs_fun_do, a_ixs_su_do, a_ixs_ref_do, a_ixs_fun_od, a_ixs_su_od, a_ixs_ref_od, a_ucel_dist_txt,
				a_stop_dist, a_zapis_hist, ixp_den_p, subrada_p, ixs_fun_komp_p, cis_real_p
);
			SpDefineOutParams(
				err_code, sql_err, isam_err, txt_err, lok_err
);
			SpExecute();
			CheckSpResult();
		}
		
		/// <summary>
		/// Passes the caller's location code, the procedure names, the same sixteen inputs and the
		/// five outputs to a single base DbExecute. It is an alternative to the step-by-step
		/// Execute, not a step to run after it.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(
				a_error_location_code, OwnerName, PackageName, ProcedureName,
				a_log_por_cislo, a_com_mode, a_typ_vlast, a_ixs_fun_do, a_ixs_su_do, a_ixs_ref_do, a_ixs_fun_od, a_ixs_su_od, a_ixs_ref_od, a_ucel_dist_txt,
				a_stop_dist, a_zapis_hist, ixp_den_p, subrada_p, ixs_fun_komp_p, cis_real_p
,
				err_code, sql_err, isam_err, txt_err, lok_err
);
		}

		/// <summary>
		/// Ignores all three arguments and simply runs Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		
	}
}
