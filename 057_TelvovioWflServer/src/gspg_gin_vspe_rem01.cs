/*
 * Calls a stored procedure through the GSpgLogicGinBase helpers. The caller fills the inputs with
 * SetInParams, and then Execute prepares the procedure by owner, package and name. It binds the
 * seven inputs and the five error outputs, runs the procedure and checks the result. Each field's
 * SourceColumn is the procedure argument name that the field binds to.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Obaluje uloženou proceduru spg_gin_vspe_rem01 (odebrání dotčeného subjektu dokumentu, 057 GWflvspe.OdstranDotcenySubjekt):
	/// parametry v pořadí, jak je volající předává.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_gin_vspe_rem01 : GSpgLogicGinBase
	{
		/// <summary>
		/// Input holders: SetInParams fills them and Execute binds them, so they keep their values
		/// between calls on one instance.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString() { SourceColumn = "a_ixp" };
		private GString m_oa_ixs_esu = new GString() { SourceColumn = "a_ixs_esu" };
		private GInt16 m_oa_por_zast = new GInt16() { SourceColumn = "a_por_zast" };
		private GString m_oa_lic_zast = new GString() { SourceColumn = "a_lic_zast" };
		private GInt16 m_oa_typ_vazby = new GInt16() { SourceColumn = "a_typ_vazby" };

		public gspg_gin_vspe_rem01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			// The owner is vas and the package is empty; these three values are what Execute
			// passes to SpPrepare.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_gin_vspe_rem01";
			// Renames the base class's error outputs to this procedure's output argument names.
			GinErrCode.SourceColumn = "o_gor_err";
			GinSqlErr.SourceColumn = "o_sql_err";
			GinIsamErr.SourceColumn = "o_isam_err";
			GinTxtErr.SourceColumn = "o_txt_err";
			GinLokErr.SourceColumn = "o_lok_err";
		}

		/// <summary>Lokalizace chyby procedury.</summary>
		public GString o_lok_err
		{
			// Meaningful only after Execute, once the procedure has filled it.
			get { return GinLokErr; }
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GInt16 a_typ_vazby)
		{
			// Only DbValue is copied, so later changes to the caller's objects do not reach the
			// procedure.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_typ_vazby.DbValue = a_typ_vazby.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are bound in this order and the error outputs after them; keep it in step
			// with SetInParams when adding an argument.
			SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixp, m_oa_ixs_esu, m_oa_por_zast, m_oa_lic_zast, m_oa_typ_vazby);
			SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr);
			SpExecute();
			// Runs after SpExecute so that it sees the outputs the procedure has just filled.
			CheckSpResult();
		}
	}
}
