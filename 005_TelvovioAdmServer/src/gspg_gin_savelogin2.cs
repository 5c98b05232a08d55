/*
 * Wraps a call to the stored procedure spg_gin_savelogin2 owned by vas. Callers fill the seven
 * inputs through the properties or a SetInParams overload, then call Execute, which binds the
 * inputs, binds seven outputs, runs the procedure and then calls CheckSpResult. Two inputs have
 * defaults when left null: the log number comes from the current session and the com mode becomes
 * 0, and both are applied only when Execute reads them. The five error outputs are the base
 * class's shared Gin error fields under this procedure's column names, while o_vysledek and
 * o_vysledek_txt are held in this class.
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
	public class gspg_gin_savelogin2 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each SourceColumn is the procedure parameter name the field binds to. Setters copy
		/// DbValue into these existing objects rather than replacing them, so a reference taken
		/// from a getter keeps seeing later values.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixs_ref = new GString(12) { SourceColumn = "a_ixs_ref" };
		GString m_oa_log_name_grant2 = new GString(60) { SourceColumn = "a_log_name_grant2" };
		GString m_oa_passwd2 = new GString(254) { SourceColumn = "a_passwd2" };
		GInt16 m_oa_typ_aut2 = new GInt16() { SourceColumn = "a_typ_aut2" };
		GDate m_oa_dat_exp2 = new GDate() { SourceColumn = "a_dat_exp2" };
		GInt32 m_oo_vysledek = new GInt32() { SourceColumn = "o_vysledek" };
		GString m_oo_vysledek_txt = new GString(254) { SourceColumn = "o_vysledek_txt" };
		/// <summary>
		/// The error properties below return the base objects GinErrCode, GinSqlErr, GinIsamErr,
		/// GinTxtErr and GinLokErr, so setting SourceColumn through them renames the base fields'
		/// columns for this procedure.
		/// </summary>
		public gspg_gin_savelogin2(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_gin_savelogin2";
			o_gor_err.SourceColumn = "o_gor_err";
			o_v_sql_err.SourceColumn = "o_v_sql_err";
			o_v_isam_err.SourceColumn = "o_v_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Chains to the main constructor with a null GDatabase.
		/// </summary>
		public gspg_gin_savelogin2() : this((GDatabase)null)
		{
		}
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Fills the field from the session's LogPorCislo while it is null and keeps that
				// value. If only the five-argument SetInParams was used, Execute's read of this
				// property is what fills it.
				if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode
		{
			get
			{
				// A null com mode reads as 0, and the 0 is written into the field, so later reads
				// return 0 until it is set.
				if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixs_ref
		{
			get { return m_oa_ixs_ref; }
			set { m_oa_ixs_ref.DbValue = value.DbValue; }
		}
		public GString a_log_name_grant2
		{
			get { return m_oa_log_name_grant2; }
			set { m_oa_log_name_grant2.DbValue = value.DbValue; }
		}
		public GString a_passwd2
		{
			get { return m_oa_passwd2; }
			set { m_oa_passwd2.DbValue = value.DbValue; }
		}
		public GInt16 a_typ_aut2
		{
			get { return m_oa_typ_aut2; }
			set { m_oa_typ_aut2.DbValue = value.DbValue; }
		}
		public GDate a_dat_exp2
		{
			get { return m_oa_dat_exp2; }
			set { m_oa_dat_exp2.DbValue = value.DbValue; }
		}
		public GInt32 o_gor_err
		{
			get { return this.GinErrCode; }
			set { this.GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_v_sql_err
		{
			get { return this.GinSqlErr; }
			set { this.GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_v_isam_err
		{
			get { return this.GinIsamErr; }
			set { this.GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err
		{
			get { return this.GinTxtErr; }
			set { this.GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { this.GinLokErr.DbValue = value.DbValue; }
		}
		public GInt32 o_vysledek
		{
			get { return m_oo_vysledek; }
			set { m_oo_vysledek.DbValue = value.DbValue; }
		}
		public GString o_vysledek_txt
		{
			get { return m_oo_vysledek_txt; }
			set { m_oo_vysledek_txt.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Sets only the five procedure-specific inputs and leaves the log number and com mode
		/// unchanged, so unless they are set elsewhere they take their getter defaults at Execute.
		/// Every argument is checked before any field is copied, so a null throws
		/// GArgumentNullException and leaves every field unchanged.
		/// </summary>
		public void SetInParams(GString a_ixs_ref, GString a_log_name_grant2, GString a_passwd2, GInt16 a_typ_aut2, GDate a_dat_exp2)
		{
			if (a_ixs_ref == null) { throw new GArgumentNullException("a_ixs_ref"); }
			if (a_log_name_grant2 == null) { throw new GArgumentNullException("a_log_name_grant2"); }
			if (a_passwd2 == null) { throw new GArgumentNullException("a_passwd2"); }
			if (a_typ_aut2 == null) { throw new GArgumentNullException("a_typ_aut2"); }
			if (a_dat_exp2 == null) { throw new GArgumentNullException("a_dat_exp2"); }
			m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
			m_oa_log_name_grant2.DbValue = a_log_name_grant2.DbValue;
			m_oa_passwd2.DbValue = a_passwd2.DbValue;
			m_oa_typ_aut2.DbValue = a_typ_aut2.DbValue;
			m_oa_dat_exp2.DbValue = a_dat_exp2.DbValue;
		}
		/// <summary>
		/// Full overload with the same checks before any copy; it sets the log number and com mode
		/// explicitly, so neither default is applied.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ref, GString a_log_name_grant2, GString a_passwd2, GInt16 a_typ_aut2, GDate a_dat_exp2)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_ref == null) { throw new GArgumentNullException("a_ixs_ref"); }
			if (a_log_name_grant2 == null) { throw new GArgumentNullException("a_log_name_grant2"); }
			if (a_passwd2 == null) { throw new GArgumentNullException("a_passwd2"); }
			if (a_typ_aut2 == null) { throw new GArgumentNullException("a_typ_aut2"); }
			if (a_dat_exp2 == null) { throw new GArgumentNullException("a_dat_exp2"); }
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
			m_oa_log_name_grant2.DbValue = a_log_name_grant2.DbValue;
			m_oa_passwd2.DbValue = a_passwd2.DbValue;
			m_oa_typ_aut2.DbValue = a_typ_aut2.DbValue;
			m_oa_dat_exp2.DbValue = a_dat_exp2.DbValue;
		}
		public void Execute()
		{
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// Passing the properties rather than the fields is what applies the log number and com
			// mode defaults at this point.
			this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ref, a_log_name_grant2, a_passwd2, a_typ_aut2, a_dat_exp2);
			this.SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_vysledek, o_vysledek_txt);
			this.SpExecute();
			this.CheckSpResult();
		}
		/// <summary>
		/// All three arguments are ignored; the call does exactly what Execute does.
		/// </summary>
		[Obsolete("The method execute_GIN() is obsolate, please use Execute()")]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	}

}
