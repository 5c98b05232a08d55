/*
 * Wraps a single call of the stored procedure spg_pritisk_zas_01 under owner vas. A caller first
 * sets the six inputs with SetInParams and then runs Execute. Execute prepares the call, binds the
 * inputs and the five inherited error outputs, executes it and checks the result.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Obaluje uloženou proceduru spg_pritisk_zas_01 (zásilka do seznamu k tisku; s a_drop = 1 se dočasná data nejdřív vyprázdní);
	/// parametry jak je předává GSsltode.VlozZasilkuProTisk.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_pritisk_zas_01 : GSpgLogicGinBase
	{
		/// <summary>
		/// Each input is a wrapper object owned by this instance. Its SourceColumn names the
		/// procedure argument it feeds, and only its DbValue changes between calls.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString() { SourceColumn = "a_ixp" };
		private GString m_oa_lic = new GString() { SourceColumn = "a_lic" };
		private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
		private GInt16 m_oa_drop = new GInt16() { SourceColumn = "a_drop" };

		public gspg_pritisk_zas_01(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_pritisk_zas_01";
			// The inherited error outputs only receive this procedure's output names here. The
			// error code comes back as o_gor_err.
			GinErrCode.SourceColumn = "o_gor_err";
			GinSqlErr.SourceColumn = "o_sql_err";
			GinIsamErr.SourceColumn = "o_isam_err";
			GinTxtErr.SourceColumn = "o_txt_err";
			GinLokErr.SourceColumn = "o_lok_err";
		}

		public GString o_lok_err { get { return GinLokErr; } }

		/// <summary>
		/// Takes the DbValue of each argument into the wrapper's own field objects rather than
		/// keeping the caller's objects.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_drop)
		{
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_drop.DbValue = a_drop.DbValue;
		}

		/// <summary>
		/// Execute reads whatever the last SetInParams left in the fields. Running it twice without
		/// a new SetInParams sends the same inputs again.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixp, m_oa_lic, m_oa_por_cislo, m_oa_drop);
			SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr);
			SpExecute();
			CheckSpResult();
		}
	}
}
