/*
 * Calls a stored procedure through GSpgLogicGinBase. SetInParams stores five inputs, and Execute
 * prepares the procedure and binds the inputs, the five error outputs and a change-date output. It
 * then runs and checks the call, after which o_dat_zmena holds the date the procedure returned.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Obaluje uloženou proceduru spg_pid_stor_03 (storno dokumentu s důvodem); vrací nové datum změny.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_pid_stor_03 : GSpgLogicGinBase
	{
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString() { SourceColumn = "a_ixp" };
		/// <summary>
		/// The caller's change date goes in here, while the procedure's new date comes back in the
		/// separate field m_oo_dat_zmena.
		/// </summary>
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		private GString m_oa_duvod = new GString() { SourceColumn = "a_duvod" };
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

		public gspg_pid_stor_03(Telvovio.Support.Database.GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_pid_stor_03";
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

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GString a_duvod)
		{
			// Only DbValue is copied, so the caller's objects are not kept.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(m_oa_log_por_cislo, m_oa_com_mode, m_oa_ixp, m_oa_dat_zmena, m_oa_duvod);
			// The change-date output is bound after the five error outputs, matching its field's
			// o_dat_zmena name.
			SpDefineOutParams(GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr, m_oo_dat_zmena);
			SpExecute();
			// Checks the result only once SpExecute has filled every output.
			CheckSpResult();
		}
	}
}
