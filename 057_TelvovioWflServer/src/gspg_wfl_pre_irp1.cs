/*
 * Wraps a single call of the stored procedure spg_wfl_pre_irp1 under owner vas. It has nine inputs
 * and only the five inherited error outputs. The usual order applies: SetInParams fills the
 * fields, then Execute prepares the call, binds inputs and outputs, executes and checks the
 * result. Unlike the other wrappers nearby, it exposes no public property for any output.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Obaluje uloženou proceduru spg_wfl_pre_irp1 (převzetí nebo zamítnutí předání v řízeném přístupu, 057 GWflRizenyPristup.IrpPrevezmiZamitni):
	/// parametry v pořadí, jak je volající předává (druhý číselný parametr neuvádí žádný soubor jménem: a_typ_pre).
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_wfl_pre_irp1 : GSpgLogicGinBase
	{
		/// <summary>
		/// Each field is bound by SourceColumn to one procedure argument. The values are replaced
		/// only through SetInParams.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString() { SourceColumn = "a_ixp" };
		/// <summary>
		/// a_typ_pre and a_aktivita are GInt16 like a_com_mode. A swapped argument in SetInParams
		/// is therefore not caught by the compiler.
		/// </summary>
		private GInt16 m_oa_typ_pre = new GInt16() { SourceColumn = "a_typ_pre" };
		private GString m_oa_ixs_fun = new GString() { SourceColumn = "a_ixs_fun" };
		private GInt16 m_oa_aktivita = new GInt16() { SourceColumn = "a_aktivita" };
		private GString m_oa_duvod = new GString() { SourceColumn = "a_duvod" };
		private GString m_oa_zmenu_prov = new GString() { SourceColumn = "a_zmenu_prov" };
		private GString m_oa_ixs_lpc = new GString() { SourceColumn = "a_ixs_lpc" };

		/// <summary>
		/// Owner, empty package and procedure name are set here, and Execute passes them to
		/// SpPrepare.
		/// </summary>
		public gspg_wfl_pre_irp1(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wfl_pre_irp1";
			GinErrCode.SourceColumn = "o_gor_err";
			GinSqlErr.SourceColumn = "o_sql_err";
			GinIsamErr.SourceColumn = "o_isam_err";
			GinTxtErr.SourceColumn = "o_txt_err";
			GinLokErr.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// The argument order matches the order in which Execute lists the fields to
		/// SpDefineInParams.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_typ_pre, GString a_ixs_fun, GInt16 a_aktivita, GString a_duvod, GString a_zmenu_prov, GString a_ixs_lpc)
		{
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_typ_pre.DbValue = a_typ_pre.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}

		/// <summary>
		/// Without a preceding SetInParams, the fields keep the DbValue they were created with or
		/// were last given.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixp, m_oa_typ_pre, m_oa_ixs_fun, m_oa_aktivita, m_oa_duvod, m_oa_zmenu_prov, m_oa_ixs_lpc);
			// GinLokErr is bound even though this class offers no property for it.
			SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr);
			SpExecute();
			CheckSpResult();
		}
	}
}
