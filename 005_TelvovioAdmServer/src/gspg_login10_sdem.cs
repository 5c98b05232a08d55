/*
 * Wraps the stored procedure spg_login10_sdem owned by vas, passing the log number, the com mode
 * and the four inputs a_db_name_akt, a_servername_akt, a_typ_db_akt and a_priz_cluster, and
 * receiving the five shared error outputs. Two ways to run it are offered: Execute binds inputs
 * and outputs, runs the procedure and then calls CheckSpResult, while DbExecute hands the same
 * inputs and outputs to the base DbExecute with a location code from the caller. In both paths the
 * log number falls back to the session's value and com mode to 0 if still null when read.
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
	public class gspg_login10_sdem : GSpgLogicGinBase, GSPGenerator470
	{
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_db_name_akt = new GString(100) { SourceColumn = "a_db_name_akt" };
		GString m_oa_servername_akt = new GString(100) { SourceColumn = "a_servername_akt" };
		GString m_oa_typ_db_akt = new GString(3) { SourceColumn = "a_typ_db_akt" };
		GInt16 m_oa_priz_cluster = new GInt16() { SourceColumn = "a_priz_cluster" };
		/// <summary>
		/// The first four error outputs use v_ prefixed column names and the last uses o_lok_err,
		/// each set on a shared base Gin error field.
		/// </summary>
		public gspg_login10_sdem(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_login10_sdem";
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_login10_sdem() : this((GDatabase)null)
		{
		}
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Resolved from the session only while null, and only when the property is read,
				// which Execute and DbExecute both do.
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
		public GString a_db_name_akt
		{
			get { return m_oa_db_name_akt; }
			set { m_oa_db_name_akt.DbValue = value.DbValue; }
		}
		public GString a_servername_akt
		{
			get { return m_oa_servername_akt; }
			set { m_oa_servername_akt.DbValue = value.DbValue; }
		}
		public GString a_typ_db_akt
		{
			get { return m_oa_typ_db_akt; }
			set { m_oa_typ_db_akt.DbValue = value.DbValue; }
		}
		public GInt16 a_priz_cluster
		{
			get { return m_oa_priz_cluster; }
			set { m_oa_priz_cluster.DbValue = value.DbValue; }
		}
		public GInt32 v_err_code
		{
			get { return this.GinErrCode; }
			set { this.GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 v_sql_err
		{
			get { return this.GinSqlErr; }
			set { this.GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 v_isam_err
		{
			get { return this.GinIsamErr; }
			set { this.GinIsamErr.DbValue = value.DbValue; }
		}
		public GString v_err_txt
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
		/// Sets the four specific inputs, checking all of them before copying any; the log number
		/// and com mode keep their current values and fall back to their defaults when read.
		/// </summary>
		public void SetInParams(GString a_db_name_akt, GString a_servername_akt, GString a_typ_db_akt, GInt16 a_priz_cluster)
		{
			if (a_db_name_akt == null) { throw new GArgumentNullException("a_db_name_akt"); }
			if (a_servername_akt == null) { throw new GArgumentNullException("a_servername_akt"); }
			if (a_typ_db_akt == null) { throw new GArgumentNullException("a_typ_db_akt"); }
			if (a_priz_cluster == null) { throw new GArgumentNullException("a_priz_cluster"); }
			m_oa_db_name_akt.DbValue = a_db_name_akt.DbValue;
			m_oa_servername_akt.DbValue = a_servername_akt.DbValue;
			m_oa_typ_db_akt.DbValue = a_typ_db_akt.DbValue;
			m_oa_priz_cluster.DbValue = a_priz_cluster.DbValue;
		}
		/// <summary>
		/// Sets both defaulted inputs explicitly; a null argument throws GArgumentNullException
		/// before any field changes.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_db_name_akt, GString a_servername_akt, GString a_typ_db_akt, GInt16 a_priz_cluster)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_db_name_akt == null) { throw new GArgumentNullException("a_db_name_akt"); }
			if (a_servername_akt == null) { throw new GArgumentNullException("a_servername_akt"); }
			if (a_typ_db_akt == null) { throw new GArgumentNullException("a_typ_db_akt"); }
			if (a_priz_cluster == null) { throw new GArgumentNullException("a_priz_cluster"); }
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_db_name_akt.DbValue = a_db_name_akt.DbValue;
			m_oa_servername_akt.DbValue = a_servername_akt.DbValue;
			m_oa_typ_db_akt.DbValue = a_typ_db_akt.DbValue;
			m_oa_priz_cluster.DbValue = a_priz_cluster.DbValue;
		}
		public void Execute()
		{
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_db_name_akt, a_servername_akt, a_typ_db_akt, a_priz_cluster);
			this.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
			this.SpExecute();
			this.CheckSpResult();
		}
		/// <summary>
		/// Alternative to Execute that passes a location code from the caller. The arrays list the
		/// inputs and outputs in the same order Execute binds them, and building them reads the
		/// properties, so the defaults apply here too. Unlike Execute, this method itself makes no
		/// CheckSpResult call.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			this.DbExecute(a_error_location_code
				,base.OwnerName, base.PackageName, base.ProcedureName
				, new IGDbType[] { a_log_por_cislo, a_com_mode, a_db_name_akt, a_servername_akt, a_typ_db_akt, a_priz_cluster}
				, new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
		}
		/// <summary>
		/// Ignores all three arguments and runs Execute, not DbExecute.
		/// </summary>
		[Obsolete("The method execute_GIN() is obsolate, please use Execute()")]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}

}
