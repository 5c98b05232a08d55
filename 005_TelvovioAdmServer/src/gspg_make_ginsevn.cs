using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Wraps the stored procedure vas.spg_make_ginsevn (the recalculation of the default postal items,
	/// GGinsevn.DbMake) as the other 005 wrappers do; 057 holds a wrapper of the same procedure in its own
	/// namespace, which 005 does not reference. Only the members GGinsevn uses.
	/// </summary>
	public class gspg_make_ginsevn : GSpgLogicGinBase
	{
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		public gspg_make_ginsevn(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_make_ginsevn";
			GinErrCode.SourceColumn = "o_gor_err";
			GinSqlErr.SourceColumn = "o_v_sql_err";
			GinIsamErr.SourceColumn = "o_v_isam_err";
			GinTxtErr.SourceColumn = "o_txt_err";
			GinLokErr.SourceColumn = "o_lok_err";
		}
		public GDateTime a_dat_od { get; set; } = new GDateTime() { SourceColumn = "a_dat_od" };
		public GDateTime a_dat_do { get; set; } = new GDateTime() { SourceColumn = "a_dat_do" };
		public void Execute()
		{
			if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
			if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			this.SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, a_dat_od, a_dat_do);
			this.SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr);
			this.SpExecute();
			this.CheckSpResult();
		}
	}
}
