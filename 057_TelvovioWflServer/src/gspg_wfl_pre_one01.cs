/*
 * Wraps a single call of the stored procedure spg_wfl_pre_one01 under owner vas. It takes fourteen
 * inputs and returns one date output besides the five inherited error outputs. A caller fills all
 * inputs with SetInParams, runs Execute, and then reads o_lok_err and o_dat_zmena. Execute keeps a
 * fixed sequence: prepare by name, define inputs, define outputs, execute, check.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Obaluje uloženou proceduru spg_wfl_pre_one01 (předání písemnosti): parametry jako spg_wfl_pre_one03 bez a_ignorujvla a a_typ_aut; volá se na databázích před verzí 390XXX004X36.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_pre_one01 : GSpgLogicGinBase
	{
		/// <summary>
		/// Input fields exist once per instance, with the procedure argument name in SourceColumn.
		/// Between calls only their DbValue is replaced.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString() { SourceColumn = "a_ixp" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		private GInt16 m_oa_typ_vlast = new GInt16() { SourceColumn = "a_typ_vlast" };
		private GString m_oa_ixs_fun_do = new GString() { SourceColumn = "a_ixs_fun_do" };
		private GString m_oa_ixs_su_do = new GString() { SourceColumn = "a_ixs_su_do" };
		private GString m_oa_ixs_ref_do = new GString() { SourceColumn = "a_ixs_ref_do" };
		private GString m_oa_ixs_fun_od = new GString() { SourceColumn = "a_ixs_fun_od" };
		private GString m_oa_ixs_su_od = new GString() { SourceColumn = "a_ixs_su_od" };
		private GString m_oa_ixs_ref_od = new GString() { SourceColumn = "a_ixs_ref_od" };
		private GString m_oa_ucel_dist_txt = new GString() { SourceColumn = "a_ucel_dist_txt" };
		private GInt16 m_oa_stop_dist = new GInt16() { SourceColumn = "a_stop_dist" };
		private GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn = "a_zapis_hist" };
		/// <summary>
		/// This is the output beyond the error set. It is defined after the five error outputs and
		/// read through o_dat_zmena.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		/// <summary>
		/// The names set here reach SpPrepare through OwnerName, PackageName and ProcedureName in
		/// Execute. The error outputs are renamed to this procedure's output columns.
		/// </summary>
		public gspg_wfl_pre_one01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wfl_pre_one01";
			GinErrCode.SourceColumn = "o_gor_err";
			GinSqlErr.SourceColumn = "o_sql_err";
			GinIsamErr.SourceColumn = "o_isam_err";
			GinTxtErr.SourceColumn = "o_txt_err";
			GinLokErr.SourceColumn = "o_lok_err";
		}

		public GString o_lok_err { get { return GinLokErr; } }
		/// <summary>
		/// Gives the output object itself. Its value only comes from the procedure once Execute has
		/// run.
		/// </summary>
		public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } }

		/// <summary>
		/// The arguments arrive in the order Execute later lists the fields. Many of them share a
		/// type (six GString in a row, for example), so a swapped pair still compiles.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist)
		{
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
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
		}

		/// <summary>
		/// Execute keeps whatever the last SetInParams stored. Calling it again repeats the same
		/// inputs.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The field list here and the argument list of SetInParams must grow and shrink
			// together.
			SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixp, m_oa_dat_zmena, m_oa_typ_vlast, m_oa_ixs_fun_do, m_oa_ixs_su_do, m_oa_ixs_ref_do, m_oa_ixs_fun_od, m_oa_ixs_su_od, m_oa_ixs_ref_od, m_oa_ucel_dist_txt, m_oa_stop_dist, m_oa_zapis_hist);
			SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr, m_oo_dat_zmena);
			SpExecute();
			CheckSpResult();
		}
	}
}
