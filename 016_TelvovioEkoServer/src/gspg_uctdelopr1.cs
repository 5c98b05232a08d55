/*
 * Wraps one call of the stored procedure spg_uctdelopr1 owned by vas. The object holds six input
 * values and exposes five output error properties that read and write the base class's Gin error
 * fields. Callers fill the inputs through the properties or a SetInParams overload, then call
 * Execute or DbExecute. Both of those read the inputs through the getters, so the defaults for
 * a_log_por_cislo and a_com_mode apply to any input that was never set. After the call, results
 * are read from o_err_code through o_lok_err.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
	[System.Security.SecurityCritical()]
	public class gspg_uctdelopr1 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Sets the SourceColumn of each output property to its parameter name. The outputs are the
		/// base class's Gin error objects, so the names are set on those shared instances.
		/// </summary>
		public gspg_uctdelopr1(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_uctdelopr1";
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Passes a null database to the other constructor, so the procedure and column names are
		/// still set.
		/// </summary>
		public gspg_uctdelopr1() : this(null)
		{
		}
		
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"}; // vstupní
		public GInt32 a_log_por_cislo {
			// A null value is filled once from SessionInfo.LogPorCislo and stored in the field, so
			// later reads return the stored value rather than rereading the session.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			// Copies only DbValue into the existing field object, so its SourceColumn set at
			// declaration is kept.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"}; // vstupní
		public GInt16 a_com_mode {
			// An unset mode is written as 0 into the field, and from then on reads return that 0.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		
		private GString m_oa_ixp_sek = new GString(12) {SourceColumn = "a_ixp_sek"}; // vstupní
		public GString a_ixp_sek {
			// The string inputs have no default, and a read returns whatever value was last copied
			// in.
			get { return m_oa_ixp_sek; }
			set { m_oa_ixp_sek.DbValue = value.DbValue; }
		}
		
		private GString m_oa_lic = new GString(4) {SourceColumn = "a_lic"}; // vstupní
		public GString a_lic {
			get { return m_oa_lic; }
			set { m_oa_lic.DbValue = value.DbValue; }
		}
		
		private GString m_oa_zmenu_prov = new GString(12) {SourceColumn = "a_zmenu_prov"}; // vstupní
		public GString a_zmenu_prov {
			get { return m_oa_zmenu_prov; }
			set { m_oa_zmenu_prov.DbValue = value.DbValue; }
		}
		
		private GString m_oa_ixs_lpc = new GString(12) {SourceColumn = "a_ixs_lpc"}; // vstupní
		public GString a_ixs_lpc {
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}
		
		public GInt32 o_err_code {
			// Returns the base class's GinErrCode object itself, so the value the procedure call
			// writes there is what callers see.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		public GInt32 o_sql_err {
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		public GInt32 o_isam_err {
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		public GString o_txt_err {
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		public GString o_lok_err {
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Sets only the four string inputs, so a_log_por_cislo and a_com_mode keep their current
		/// values or their getter defaults. Every null check runs before any copy, so a null
		/// argument leaves all fields unchanged.
		/// </summary>
		public void SetInParams(GString a_ixp_sek, GString a_lic, GString a_zmenu_prov, GString a_ixs_lpc)
		{
			if (a_ixp_sek == null) throw new GArgumentNullException("a_ixp_sek");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
			m_oa_ixp_sek.DbValue = a_ixp_sek.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}
		
		/// <summary>
		/// Uses the same checks-first order as the shorter overload, then copies all six values.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_sek, GString a_lic, GString a_zmenu_prov, GString a_ixs_lpc)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp_sek == null) throw new GArgumentNullException("a_ixp_sek");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
			if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_sek.DbValue = a_ixp_sek.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}
		
		public void Execute()
		{
			// Prepares the call by owner, package and procedure name, defines inputs and outputs
			// in the same order that DbExecute uses, runs it, then has the base class check the
			// result.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp_sek,
				a_lic,
				a_zmenu_prov,
				a_ixs_lpc);
			SpDefineOutParams(
				o_err_code,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err);
			SpExecute();
			CheckSpResult();
		}
		
		public void DbExecute(int a_error_location_code)
		{
			// A one-call path through the base class's DbExecute. The caller's location code is
			// passed on unchanged, and the two arrays list the inputs and outputs in Execute's
			// order.
			DbExecute(
				a_error_location_code,
				OwnerName, PackageName, ProcedureName,
				new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp_sek, a_lic, a_zmenu_prov, a_ixs_lpc},
				new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err});
		}

		[Obsolete] // Použijte Execute
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Ignores all three arguments and just runs Execute.
			Execute();
		}
	}
}
