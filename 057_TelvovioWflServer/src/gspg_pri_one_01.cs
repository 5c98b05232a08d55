/*
 * Calls a stored procedure through GSpgLogicGinBase. SetInParams copies nine inputs into the
 * fields, and Execute prepares the procedure, binds those inputs, the five error outputs and a
 * change-date output, runs it and checks the result. The returned date is then read through
 * o_dat_zmena. The inputs stay on the instance, so Execute can run again without a new
 * SetInParams.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Obaluje uloženou proceduru spg_pri_one_01 (přidělení písemnosti uzlu či funkci, případně přímé vydání); vrací nové datum změny.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_pri_one_01 : GSpgLogicGinBase
	{
		/// <summary>
		/// The nine input holders, bound by Execute in the order they are declared here.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString() { SourceColumn = "a_ixp" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		private GString m_oa_ixs_su_do = new GString() { SourceColumn = "a_ixs_su_do" };
		private GString m_oa_ixs_fun_do = new GString() { SourceColumn = "a_ixs_fun_do" };
		private GString m_oa_ucel_dist_txt = new GString() { SourceColumn = "a_ucel_dist_txt" };
		/// <summary>
		/// Integer inputs passed straight through; this class does not check their values.
		/// </summary>
		private GInt32 m_oa_stop_dist = new GInt32() { SourceColumn = "a_stop_dist" };
		private GInt32 m_oa_pme = new GInt32() { SourceColumn = "a_pme" };
		/// <summary>
		/// Output only: the procedure fills it, and o_dat_zmena exposes it.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		public gspg_pri_one_01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_pri_one_01";
			// The base class's error outputs take this procedure's output names.
			GinErrCode.SourceColumn = "o_gor_err";
			GinSqlErr.SourceColumn = "o_sql_err";
			GinIsamErr.SourceColumn = "o_isam_err";
			GinTxtErr.SourceColumn = "o_txt_err";
			GinLokErr.SourceColumn = "o_lok_err";
		}

		public GString o_lok_err { get { return GinLokErr; } }
		/// <summary>
		/// Holds the procedure's value only after Execute has run.
		/// </summary>
		public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } }

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GString a_ixs_su_do, GString a_ixs_fun_do, GString a_ucel_dist_txt, GInt32 a_stop_dist, GInt32 a_pme)
		{
			// Only DbValue is copied, so the procedure sees the values as they were at this call.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;
			m_oa_stop_dist.DbValue = a_stop_dist.DbValue;
			m_oa_pme.DbValue = a_pme.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The nine inputs are bound in the same order as SetInParams takes them.
			SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixp, m_oa_dat_zmena, m_oa_ixs_su_do, m_oa_ixs_fun_do, m_oa_ucel_dist_txt, m_oa_stop_dist, m_oa_pme);
			// The change-date output follows the five error outputs.
			SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr, m_oo_dat_zmena);
			SpExecute();
			// Checks the result only after SpExecute has filled the outputs.
			CheckSpResult();
		}
	}
}
