/*
 * Wraps one call of the stored procedure SPG_WFL_PRISTUP2 as an object whose properties are the
 * call's parameters. Callers fill the four inputs through SetInParams or the property setters,
 * then call Execute. Execute binds the inputs and then thirty outputs to the prepared call, runs
 * it and checks the result. Two inputs fall back to defaults while they are null: the log number
 * comes from the session and the mode becomes 0. The five error outputs are not fields of this
 * class but the base class's shared error objects, which Execute binds as outputs.
 */
using System;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// <p>Implementace ulo쬰n칠 procedury <b>SPG_WFL_PRISTUP2</b> syst칠mu <b>TELVOVIO</b> v c칤lov칠m programovac칤m jazyce C#.</p> 숰nm. k ulo쬰n칠 procedu콏e SPG_WFL_PRISTUP (Generov치no 90 batch v5.0.1 od 2005.03.17)
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_wfl_pristup2 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Kontruktor pro ulo쬰nou proceduru <code>gspg_wfl_pristup2</code>.
		/// </summary>
		/// <param name="db">otev콏en치 datab치ze</param>
		public gspg_wfl_pristup2(Telvovio.Support.Database.GDatabase db) :
			base(db)
		{
			// These fields name the procedure for this wrapper, owner VAS with an empty package,
			// and Execute passes OwnerName, PackageName and ProcedureName on to SpPrepare.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_PRISTUP2";

			// The error properties return the base class's own error objects, so their source
			// column names are set on those shared objects here to match the parameter names used
			// by this procedure.
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.v_lok_err.SourceColumn = "v_lok_err";
		}

		/// <summary>
		/// Kontruktor pro ulo쬰nou proceduru <code>gspg_wfl_pristup2</code>.
		/// </summary>
		public gspg_wfl_pristup2() : this(null)
		{
		}

		/// <summary>
		/// Each parameter is one long-lived object: the setters copy DbValue into it instead of
		/// replacing it, so a reference read from the property stays the object that Execute binds.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		public GInt32 a_log_por_cislo
		{
		  // Fills the value only while it is null, so the session number is taken at the first
		  // read, usually inside Execute; if it is never set and the session number is 7, the
		  // first read stores 7 and later reads return 7 without consulting the session again.
		  get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; }
		  // Copies only the value into the existing object; passing null throws
		  // NullReferenceException when DbValue is read.
		  set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		public GInt16 a_com_mode
		{
		  // A null mode becomes 0 on first read, so callers who use the two-argument SetInParams
		  // still send mode 0.
		  get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; }
		  set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		public GString a_ixp
		{
		  // Unlike the log number and mode, this input has no fallback, so if it is never set the
		  // object's initial value is what Execute binds.
		  get { return m_oa_ixp; }
		  set { m_oa_ixp.DbValue = value.DbValue; }
		}

		private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
		public GString a_ixs_zmp
		{
		  get { return m_oa_ixs_zmp; }
		  set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}

		/// <summary>
		/// </p>Description: 캛칤seln칳 k칩d chybov칠ho stavu implementa캜n칤ho jazyka C. Bea캜e k inform칤m o chyb캩 v datab치zi (GUPDTA).</p>
		/// </summary>
		public GInt32 v_err_code
		{
			// Returns the base class object itself, and this same object is handed to
			// SpDefineOutParams in Execute, so reading it afterwards shows what the call left
			// there.
			get { return this.GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		/// <summary>
		/// </p>Description: SQL error (v p콏칤pad캩 chyby p콏i operaci s datab치z칤, beze zm캩ny pokud datab치ze nen칤 pou쬴ta).</p>
		/// </summary>
		public GInt32 v_sql_err
		{
			get { return this.GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// </p>Description: ISAM error (beze zm캩ny).</p>
		/// </summary>
		public GInt32 v_isam_err
		{
			get { return this.GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// </p>Description: Spr치vn캩 vyslovovan칳 p콏eklad stavov칠 chybov칠 hl치코ky - indexuje soubor ".\knt.lv?\cze\gin_err1.kot".</p>
		/// </summary>
		public GString v_err_txt
		{
			get { return this.GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// </p>Description: P콏esn치 p콏edloha stavov칠 chybov칠 hl치코ky - indexuje soubor ".\knt.lv?\cze\gin_err1.kot" (nap콏.: %d (S캜71) do %s).</p>
		/// </summary>
		public GString v_lok_err
		{
			get { return this.GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Output only: no SetInParams overload touches it and Execute lists it among the out
		/// parameters, so it is read after Execute.
		/// </summary>
		private GInt32 m_ov_karta_cte = new GInt32 { SourceColumn = "v_karta_cte" };
		public GInt32 v_karta_cte
		{
		  get { return m_ov_karta_cte; }
		  set { m_ov_karta_cte.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_karta_edi = new GInt32 { SourceColumn = "v_karta_edi" };
		public GInt32 v_karta_edi
		{
		  get { return m_ov_karta_edi; }
		  set { m_ov_karta_edi.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_karta_opr = new GInt32 { SourceColumn = "v_karta_opr" };
		public GInt32 v_karta_opr
		{
		  get { return m_ov_karta_opr; }
		  set { m_ov_karta_opr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_vlastni_cte = new GInt32 { SourceColumn = "v_vlastni_cte" };
		public GInt32 v_vlastni_cte
		{
		  get { return m_ov_vlastni_cte; }
		  set { m_ov_vlastni_cte.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_vlastni_edit = new GInt32 { SourceColumn = "v_vlastni_edit" };
		public GInt32 v_vlastni_edit
		{
		  get { return m_ov_vlastni_edit; }
		  set { m_ov_vlastni_edit.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_el_cteni = new GInt32 { SourceColumn = "v_lze_el_cteni" };
		public GInt32 v_lze_el_cteni
		{
		  get { return m_ov_lze_el_cteni; }
		  set { m_ov_lze_el_cteni.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lzeeledit1 = new GInt32 { SourceColumn = "v_lzeeledit1" };
		public GInt32 v_lzeeledit1
		{
		  get { return m_ov_lzeeledit1; }
		  set { m_ov_lzeeledit1.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lzeeledit1_bezro = new GInt32 { SourceColumn = "v_lzeeledit1_bezro" };
		public GInt32 v_lzeeledit1_bezro
		{
		  get { return m_ov_lzeeledit1_bezro; }
		  set { m_ov_lzeeledit1_bezro.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lzeeledit2 = new GInt32 { SourceColumn = "v_lzeeledit2" };
		public GInt32 v_lzeeledit2
		{
		  get { return m_ov_lzeeledit2; }
		  set { m_ov_lzeeledit2.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lzeeledit2_bezro = new GInt32 { SourceColumn = "v_lzeeledit2_bezro" };
		public GInt32 v_lzeeledit2_bezro
		{
		  get { return m_ov_lzeeledit2_bezro; }
		  set { m_ov_lzeeledit2_bezro.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_cte_obr = new GInt32 { SourceColumn = "v_lze_cte_obr" };
		public GInt32 v_lze_cte_obr
		{
		  get { return m_ov_lze_cte_obr; }
		  set { m_ov_lze_cte_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_vlo_obr = new GInt32 { SourceColumn = "v_lze_vlo_obr" };
		public GInt32 v_lze_vlo_obr
		{
		  get { return m_ov_lze_vlo_obr; }
		  set { m_ov_lze_vlo_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_edi_obr = new GInt32 { SourceColumn = "v_lze_edi_obr" };
		public GInt32 v_lze_edi_obr
		{
		  get { return m_ov_lze_edi_obr; }
		  set { m_ov_lze_edi_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_zvl_obr = new GInt32 { SourceColumn = "v_lze_zvl_obr" };
		public GInt32 v_lze_zvl_obr
		{
		  get { return m_ov_lze_zvl_obr; }
		  set { m_ov_lze_zvl_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_zne_obr = new GInt32 { SourceColumn = "v_lze_zne_obr" };
		public GInt32 v_lze_zne_obr
		{
		  get { return m_ov_lze_zne_obr; }
		  set { m_ov_lze_zne_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_ods_obr = new GInt32 { SourceColumn = "v_lze_ods_obr" };
		public GInt32 v_lze_ods_obr
		{
		  get { return m_ov_lze_ods_obr; }
		  set { m_ov_lze_ods_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_opr_obr = new GInt32 { SourceColumn = "v_lze_opr_obr" };
		public GInt32 v_lze_opr_obr
		{
		  get { return m_ov_lze_opr_obr; }
		  set { m_ov_lze_opr_obr.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_pri_pri = new GInt32 { SourceColumn = "v_lze_pri_pri" };
		public GInt32 v_lze_pri_pri
		{
		  get { return m_ov_lze_pri_pri; }
		  set { m_ov_lze_pri_pri.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_cte_pri = new GInt32 { SourceColumn = "v_lze_cte_pri" };
		public GInt32 v_lze_cte_pri
		{
		  get { return m_ov_lze_cte_pri; }
		  set { m_ov_lze_cte_pri.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_edi_pri = new GInt32 { SourceColumn = "v_lze_edi_pri" };
		public GInt32 v_lze_edi_pri
		{
		  get { return m_ov_lze_edi_pri; }
		  set { m_ov_lze_edi_pri.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_zne_pri = new GInt32 { SourceColumn = "v_lze_zne_pri" };
		public GInt32 v_lze_zne_pri
		{
		  get { return m_ov_lze_zne_pri; }
		  set { m_ov_lze_zne_pri.DbValue = value.DbValue; }
		}

		private GInt32 m_ov_lze_ods_pri = new GInt32 { SourceColumn = "v_lze_ods_pri" };
		public GInt32 v_lze_ods_pri
		{
		  get { return m_ov_lze_ods_pri; }
		  set { m_ov_lze_ods_pri.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Like the other outputs it is created once with the instance and only bound, never
		/// assigned, by Execute.
		/// </summary>
		private GString m_ov_popis_cteni = new GString(254) { SourceColumn = "v_popis_cteni" };
		public GString v_popis_cteni
		{
		  get { return m_ov_popis_cteni; }
		  set { m_ov_popis_cteni.DbValue = value.DbValue; }
		}

		private GString m_ov_popis_cteni2 = new GString(254) { SourceColumn = "v_popis_cteni2" };
		public GString v_popis_cteni2
		{
		  get { return m_ov_popis_cteni2; }
		  set { m_ov_popis_cteni2.DbValue = value.DbValue; }
		}

		private GString m_ov_popis_edit2 = new GString(254) { SourceColumn = "v_popis_edit2" };
		public GString v_popis_edit2
		{
		  get { return m_ov_popis_edit2; }
		  set { m_ov_popis_edit2.DbValue = value.DbValue; }
		}

		/// <summary>
		/// P콏id캩len칤 hodnot vstupn칤m parametr콢m <b>a_ixp</b> a <b>a_ixs_zmp</b> syst칠mu <b>TELVOVIO</b> procedury <b>SPG_WFL_PRISTUP2</b>.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_zmp)
		{
			// Every null check runs before any assignment, so a null argument throws
			// GArgumentNullException and leaves all stored inputs unchanged.
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}

			// Only the two string inputs change here; the log number and mode keep whatever they
			// hold, or fall back to their defaults when Execute reads them.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}
	
		/// <summary>
		/// P콏id캩len칤 hodnot vstupn칤m parametr콢m <b>a_log_por_cislo</b>, <b>a_com_mode</b>, <b>a_ixp</b> a <b>a_ixs_zmp</b> syst칠mu <b>TELVOVIO</b> procedury <b>SPG_WFL_PRISTUP2</b>.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_zmp)
		{
			// Same rule as the shorter overload: all four checks precede the copies, so a failing
			// call updates nothing.
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}

			// An explicit log number set here overrides the session default, because the getter
			// fills the value only while it is null.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}

		/// <summary>
		/// Provede ulo쬰nou proceduru <b>SPG_WFL_PRISTUP2</b> syst칠mu <b>TELVOVIO</b>. 
		/// </summary>
		public void Execute()
		{
			// Order matters here: the input array is built by reading the properties, which
			// applies the log number and mode defaults before binding.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_zmp });
			// The out list starts with the five shared error objects, followed by the twenty-two
			// integer results and the three description strings, thirty in all.
			this.SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, v_lok_err, v_karta_cte, v_karta_edi, v_karta_opr, v_vlastni_cte, v_vlastni_edit, v_lze_el_cteni, v_lzeeledit1, v_lzeeledit1_bezro, v_lzeeledit2, v_lzeeledit2_bezro, v_lze_cte_obr, v_lze_vlo_obr, v_lze_edi_obr, v_lze_zvl_obr, v_lze_zne_obr, v_lze_ods_obr, v_lze_opr_obr, v_lze_pri_pri, v_lze_cte_pri, v_lze_edi_pri, v_lze_zne_pri, v_lze_ods_pri, v_popis_cteni, v_popis_cteni2, v_popis_edit2 });
			this.SpExecute();
			// The result check runs last, only after SpExecute has run the call.
			this.CheckSpResult();
		}

		/// <summary>
		/// Execute method with Gin wrapper. 
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog = true, bool AutoEndTrans = true, int LogPorCislo = 0)
		{
			// All three arguments are ignored; the call behaves exactly like Execute.
			this.Execute();
		}

	}
}
