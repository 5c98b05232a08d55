using System;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// <p>Implementace ulo쬰n칠 procedury <b>SPG_WFL_SPD_ADD2</b> syst칠mu <b>TELVOVIO</b> v c칤lov칠m programovac칤m jazyce C#.</p> 숰nm. k ulo쬰n칠 procedu콏e SPG_WFL_SPD_ADD (Generov치no 90 batch v5.0.1 od 2005.03.17)
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_wfl_spd_add2 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Kontruktor pro ulo쬰nou proceduru <code>gspg_wfl_spd_add2</code>.
		/// </summary>
		/// <param name="db">otev콏en치 datab치ze</param>
		public gspg_wfl_spd_add2(Telvovio.Support.Database.GDatabase db) :
			base(db)
		{
			// The procedure is looked up under owner VAS with no package.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_SPD_ADD2";
		}

		/// <summary>
		/// Kontruktor pro ulo쬰nou proceduru <code>gspg_wfl_spd_add2</code>.
		/// </summary>
		public gspg_wfl_spd_add2() : this(null)
		{
		}

		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		public GInt32 a_log_por_cislo
		{
		  // When unset, the session number is filled in on first read.
		  get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; }
		  set { m_oa_log_por_cislo = value; }
		}

		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		public GInt16 a_com_mode
		{
		  // When unset, the mode defaults to 0 on first read.
		  get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode; }
		  set { m_oa_com_mode = value; }
		}

		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		public GString a_ixp
		{
		  get { return m_oa_ixp; }
		  // The setters in this class replace the holder objects instead of copying values into
		  // them.
		  set { m_oa_ixp = value; }
		}

		private GString m_oa_ixs_ssa = new GString(12) { SourceColumn = "a_ixs_ssa" };
		public GString a_ixs_ssa
		{
		  get { return m_oa_ixs_ssa; }
		  set { m_oa_ixs_ssa = value; }
		}

		/// <summary>
		/// The a_s_odes_epk input has no default, so its value comes only from SetInParams or the
		/// setter.
		/// </summary>
		private GInt16 m_oa_s_odes_epk = new GInt16 { SourceColumn = "a_s_odes_epk" };
		public GInt16 a_s_odes_epk
		{
		  get { return m_oa_s_odes_epk; }
		  set { m_oa_s_odes_epk = value; }
		}

		private GString m_oa_ixp_prim = new GString(12) { SourceColumn = "a_ixp_prim" };
		public GString a_ixp_prim
		{
		  get { return m_oa_ixp_prim; }
		  set { m_oa_ixp_prim = value; }
		}

		/// <summary>
		/// </p>Description: 캛칤seln칳 k칩d chybov칠ho stavu implementa캜n칤ho jazyka C. Bea캜e k inform칤m o chyb캩 v datab치zi (GUPDTA).</p>
		/// </summary>
		public GInt32 v_err_code
		{
			get { return this.GinErrCode; }
			set { GinErrCode = value; }
		}

		/// <summary>
		/// </p>Description: SQL error (v p콏칤pad캩 chyby p콏i operaci s datab치z칤, beze zm캩ny pokud datab치ze nen칤 pou쬴ta).</p>
		/// </summary>
		public GInt32 v_sql_err
		{
			get { return this.GinSqlErr; }
			set { GinSqlErr = value; }
		}

		/// <summary>
		/// </p>Description: ISAM error (beze zm캩ny).</p>
		/// </summary>
		public GInt32 v_isam_err
		{
			get { return this.GinIsamErr; }
			set { GinIsamErr = value; }
		}

		/// <summary>
		/// </p>Description: Spr치vn캩 vyslovovan칳 p콏eklad stavov칠 chybov칠 hl치코ky - indexuje soubor ".\knt.lv?\cze\gin_err1.kot".</p>
		/// </summary>
		public GString v_err_txt
		{
			get { return this.GinTxtErr; }
			set { GinTxtErr = value; }
		}

		/// <summary>
		/// </p>Description: P콏esn치 p콏edloha stavov칠 chybov칠 hl치코ky - indexuje soubor ".\knt.lv?\cze\gin_err1.kot" (nap콏.: %d (S캜71) do %s).</p>
		/// </summary>
		public GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { GinLokErr = value; }
		}

		/// <summary>
		/// This holds the new dispatch id, up to 12 characters, which the procedure returns.
		/// </summary>
		private GString m_ov_ixs_spd = new GString(12) { SourceColumn = "v_ixs_spd" };
		public GString v_ixs_spd
		{
		  get { return m_ov_ixs_spd; }
		  set { m_ov_ixs_spd = value; }
		}

		/// <summary>
		/// P콏id캩len칤 hodnot vstupn칤m parametr콢m <b>a_ixp</b>, <b>a_ixs_ssa</b>, <b>a_s_odes_epk</b> a <b>a_ixp_prim</b> syst칠mu <b>TELVOVIO</b> procedury <b>SPG_WFL_SPD_ADD2</b>.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_ssa, GInt16 a_s_odes_epk, GString a_ixp_prim)
		{
			// Every argument is checked before any value is copied, so a null argument throws and
			// nothing is changed.
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_ixs_ssa == null)
			{
				throw new GArgumentNullException("a_ixs_ssa");
			}
			if (a_s_odes_epk == null)
			{
				throw new GArgumentNullException("a_s_odes_epk");
			}
			if (a_ixp_prim == null)
			{
				throw new GArgumentNullException("a_ixp_prim");
			}

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_ssa.DbValue = a_ixs_ssa.DbValue;
			m_oa_s_odes_epk.DbValue = a_s_odes_epk.DbValue;
			m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
		}
	
		/// <summary>
		/// P콏id캩len칤 hodnot vstupn칤m parametr콢m <b>a_log_por_cislo</b>, <b>a_com_mode</b>, <b>a_ixp</b>, <b>a_ixs_ssa</b>, <b>a_s_odes_epk</b> a <b>a_ixp_prim</b> syst칠mu <b>TELVOVIO</b> procedury <b>SPG_WFL_SPD_ADD2</b>.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_ssa, GInt16 a_s_odes_epk, GString a_ixp_prim)
		{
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
			if (a_ixs_ssa == null)
			{
				throw new GArgumentNullException("a_ixs_ssa");
			}
			if (a_s_odes_epk == null)
			{
				throw new GArgumentNullException("a_s_odes_epk");
			}
			if (a_ixp_prim == null)
			{
				throw new GArgumentNullException("a_ixp_prim");
			}

			// The session number and mode set here take the place of the getter defaults.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_ssa.DbValue = a_ixs_ssa.DbValue;
			m_oa_s_odes_epk.DbValue = a_s_odes_epk.DbValue;
			m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
		}

		/// <summary>
		/// Provede ulo쬰nou proceduru <b>SPG_WFL_SPD_ADD2</b> syst칠mu <b>TELVOVIO</b>. 
		/// </summary>
		public void Execute()
		{
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			// The input order must match the procedure's parameter list.
			this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_ssa, a_s_odes_epk, a_ixp_prim });
			// v_ixs_spd follows the five error values. Read it only after Execute returns, because
			// CheckSpResult runs before that.
			this.SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ixs_spd });
			this.SpExecute();
			this.CheckSpResult();
		}

		/// <summary>
		/// Execute method with Gin wrapper. 
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog = true, bool AutoEndTrans = true, int LogPorCislo = 0)
		{
			// The arguments are ignored; this only calls Execute.
			this.Execute();
		}

	}
}
