/*
 * Wraps one call of the stored procedure spg_uctinsopr3 owned by vas. The object holds nine input
 * values and exposes five output error properties, four named with a v_ prefix plus o_lok_err, all
 * backed by the base class's Gin error fields. Inputs are set through the properties or a
 * SetInParams overload. Execute or DbExecute then passes them in a fixed order, reading through
 * the getters so that only a_log_por_cislo and a_com_mode get defaults. Results are read
 * afterwards from the output properties, which hold whatever the call wrote into the shared base
 * fields.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
	[System.Security.SecurityCritical()]
	public class gspg_uctinsopr3 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Names the output columns on the base class's shared error objects. Apart from o_lok_err,
		/// they use the v_ names that this procedure declares.
		/// </summary>
		public gspg_uctinsopr3(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_uctinsopr3";
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_txt_err.SourceColumn = "v_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Delegates with a null database, so the procedure and column names are still configured.
		/// </summary>
		public gspg_uctinsopr3() : this(null)
		{
		}
		
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"}; // vstupní
		public GInt32 a_log_por_cislo {
			// When the field is null, it is filled from SessionInfo.LogPorCislo and kept, so a
			// later change to the session value does not reach this object.
			get { if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; return m_oa_log_por_cislo; }
			// Copies just DbValue into the existing field, so the field keeps the SourceColumn it
			// was declared with.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"}; // vstupní
		public GInt16 a_com_mode {
			// An unset mode becomes 0 and stays stored as 0 for later reads and calls.
			get { if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		
		private GString m_oin_ixp_pri = new GString(12) {SourceColumn = "in_ixp_pri"}; // vstupní
		public GString in_ixp_pri {
			get { return m_oin_ixp_pri; }
			set { m_oin_ixp_pri.DbValue = value.DbValue; }
		}
		
		private GInt16 m_oin_typ_ag_pri = new GInt16() {SourceColumn = "in_typ_ag_pri"}; // vstupní
		/// <summary>
		/// Unlike a_com_mode, the GInt16 inputs here and for in_typ_ag_sek and fn_prevzit_esu get
		/// no default, so a read returns whatever value was last copied in.
		/// </summary>
		public GInt16 in_typ_ag_pri {
			get { return m_oin_typ_ag_pri; }
			set { m_oin_typ_ag_pri.DbValue = value.DbValue; }
		}
		
		private GString m_oin_ixp_sek = new GString(12) {SourceColumn = "in_ixp_sek"}; // vstupní
		public GString in_ixp_sek {
			get { return m_oin_ixp_sek; }
			set { m_oin_ixp_sek.DbValue = value.DbValue; }
		}
		
		private GInt16 m_oin_typ_ag_sek = new GInt16() {SourceColumn = "in_typ_ag_sek"}; // vstupní
		public GInt16 in_typ_ag_sek {
			get { return m_oin_typ_ag_sek; }
			set { m_oin_typ_ag_sek.DbValue = value.DbValue; }
		}
		
		private GString m_oin_lic = new GString(4) {SourceColumn = "in_lic"}; // vstupní
		public GString in_lic {
			get { return m_oin_lic; }
			set { m_oin_lic.DbValue = value.DbValue; }
		}
		
		private GString m_oin_zmenu_prov = new GString(12) {SourceColumn = "in_zmenu_prov"}; // vstupní
		public GString in_zmenu_prov {
			get { return m_oin_zmenu_prov; }
			set { m_oin_zmenu_prov.DbValue = value.DbValue; }
		}
		
		private GInt16 m_ofn_prevzit_esu = new GInt16() {SourceColumn = "fn_prevzit_esu"}; // vstupní
		public GInt16 fn_prevzit_esu {
			get { return m_ofn_prevzit_esu; }
			set { m_ofn_prevzit_esu.DbValue = value.DbValue; }
		}
		
		public GInt32 v_err_code {
			// Exposes the base class's GinErrCode object directly, so the setter changes only its
			// DbValue and the shared instance stays the same.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		public GInt32 v_sql_err {
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		public GInt32 v_isam_err {
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		public GString v_txt_err {
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		public GString o_lok_err {
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Fills the seven in_ and fn_ inputs but leaves a_log_por_cislo and a_com_mode alone, so
		/// those fall back to the session value and 0 unless set elsewhere. All seven null checks
		/// run before the first copy, so a null argument leaves the object unchanged.
		/// </summary>
		public void SetInParams(GString in_ixp_pri, GInt16 in_typ_ag_pri, GString in_ixp_sek, GInt16 in_typ_ag_sek, GString in_lic, GString in_zmenu_prov, GInt16 fn_prevzit_esu)
		{
			if (in_ixp_pri == null) throw new GArgumentNullException("in_ixp_pri");
			if (in_typ_ag_pri == null) throw new GArgumentNullException("in_typ_ag_pri");
			if (in_ixp_sek == null) throw new GArgumentNullException("in_ixp_sek");
			if (in_typ_ag_sek == null) throw new GArgumentNullException("in_typ_ag_sek");
			if (in_lic == null) throw new GArgumentNullException("in_lic");
			if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
			if (fn_prevzit_esu == null) throw new GArgumentNullException("fn_prevzit_esu");
			m_oin_ixp_pri.DbValue = in_ixp_pri.DbValue;
			m_oin_typ_ag_pri.DbValue = in_typ_ag_pri.DbValue;
			m_oin_ixp_sek.DbValue = in_ixp_sek.DbValue;
			m_oin_typ_ag_sek.DbValue = in_typ_ag_sek.DbValue;
			m_oin_lic.DbValue = in_lic.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
			m_ofn_prevzit_esu.DbValue = fn_prevzit_esu.DbValue;
		}
		
		/// <summary>
		/// Full overload that checks all nine arguments first, then copies each DbValue into its
		/// field in declaration order.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixp_pri, GInt16 in_typ_ag_pri, GString in_ixp_sek, GInt16 in_typ_ag_sek, GString in_lic, GString in_zmenu_prov, GInt16 fn_prevzit_esu)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (in_ixp_pri == null) throw new GArgumentNullException("in_ixp_pri");
			if (in_typ_ag_pri == null) throw new GArgumentNullException("in_typ_ag_pri");
			if (in_ixp_sek == null) throw new GArgumentNullException("in_ixp_sek");
			if (in_typ_ag_sek == null) throw new GArgumentNullException("in_typ_ag_sek");
			if (in_lic == null) throw new GArgumentNullException("in_lic");
			if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
			if (fn_prevzit_esu == null) throw new GArgumentNullException("fn_prevzit_esu");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ixp_pri.DbValue = in_ixp_pri.DbValue;
			m_oin_typ_ag_pri.DbValue = in_typ_ag_pri.DbValue;
			m_oin_ixp_sek.DbValue = in_ixp_sek.DbValue;
			m_oin_typ_ag_sek.DbValue = in_typ_ag_sek.DbValue;
			m_oin_lic.DbValue = in_lic.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
			m_ofn_prevzit_esu.DbValue = fn_prevzit_esu.DbValue;
		}
		
		public void Execute()
		{
			// Runs the steps in a fixed order: prepare the call by owner, package and name, bind
			// the nine inputs, bind the five outputs, execute, then check the result through the
			// base class. The input order here matches the array in DbExecute.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				in_ixp_pri,
				in_typ_ag_pri,
				in_ixp_sek,
				in_typ_ag_sek,
				in_lic,
				in_zmenu_prov,
				fn_prevzit_esu);
			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_txt_err,
				o_lok_err);
			SpExecute();
			CheckSpResult();
		}
		
		public void DbExecute(int a_error_location_code)
		{
			// A single call through the base class's DbExecute, with the location code passed
			// through. The input and output arrays repeat Execute's order, so a change to the
			// parameter list must be made in both places.
			DbExecute(
				a_error_location_code,
				OwnerName, PackageName, ProcedureName,
				new IGDbType[] {a_log_por_cislo, a_com_mode, in_ixp_pri, in_typ_ag_pri, in_ixp_sek, in_typ_ag_sek, in_lic, in_zmenu_prov, fn_prevzit_esu},
				new IGDbType[] {v_err_code, v_sql_err, v_isam_err, v_txt_err, o_lok_err});
		}

		[Obsolete] // Použijte Execute
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Discards AutoLog, AutoEndTrans and LogPorCislo and runs Execute, so the logical
			// number still comes from the a_log_por_cislo getter.
			Execute();
		}
	}
}
