/*
 * Wraps the stored procedure spg_gin_set_prizd owned by vas, which takes one procedure-specific
 * input, a_priz_d, besides the log number and com mode, and returns only the five shared error
 * outputs. Callers set a_priz_d through the property or SetInParams and then call Execute, which
 * binds inputs and outputs, runs the procedure and then calls CheckSpResult. The log number falls
 * back to the session's value and com mode to 0 if they are still null when Execute reads them.
 */
using System;
using System.Security;
using Telvovio.General;
//using Telvovio.General.Parts;
using Telvovio.General.ApplicationServer;
//using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server
{
  [SecurityCritical]
	public class gspg_gin_set_prizd : GSpgLogicGinBase, GSPGenerator470
	{
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GInt16 m_oa_priz_d = new GInt16() { SourceColumn = "a_priz_d" };
		/// <summary>
		/// Here the error outputs use the column names o_err_code, o_sql_err, o_isam_err, o_err_txt
		/// and o_lok_err, set on the same base Gin error fields the other wrappers use.
		/// </summary>
		public gspg_gin_set_prizd(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_gin_set_prizd";
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_gin_set_prizd() : this((GDatabase)null)
		{
		}
		public GInt32 a_log_por_cislo
		{
			get
			{
				if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GInt16 a_priz_d
		{
			get { return m_oa_priz_d; }
			set { m_oa_priz_d.DbValue = value.DbValue; }
		}
		public GInt32 o_err_code
		{
			get { return this.GinErrCode; }
			set { this.GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err
		{
			get { return this.GinSqlErr; }
			set { this.GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err
		{
			get { return this.GinIsamErr; }
			set { this.GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_err_txt
		{
			get { return this.GinTxtErr; }
			set { this.GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { this.GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Leaves the log number and com mode untouched, so they come from their getter defaults
		/// when Execute runs.
		/// </summary>
		public void SetInParams(GInt16 a_priz_d)
		{
			if (a_priz_d == null) { throw new GArgumentNullException("a_priz_d"); }
			m_oa_priz_d.DbValue = a_priz_d.DbValue;
		}
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_priz_d)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_priz_d == null) { throw new GArgumentNullException("a_priz_d"); }
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_priz_d.DbValue = a_priz_d.DbValue;
		}
		public void Execute()
		{
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// With only a_priz_d set, this binds the session's log number, 0 and a_priz_d, because
			// reading the properties applies the defaults.
			this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_priz_d);
			this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
			this.SpExecute();
			this.CheckSpResult();
		}
		/// <summary>
		/// Ignores its arguments and runs Execute.
		/// </summary>
		[Obsolete("The method execute_GIN() is obsolate, please use Execute()")]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}

}
