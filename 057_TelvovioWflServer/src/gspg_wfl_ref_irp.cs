using System;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// <p>Implementace ulo쬰n칠 procedury <b>SPG_WFL_REF_IRP</b> syst칠mu <b>TELVOVIO</b> v c칤lov칠m programovac칤m jazyce C#.</p> 숰nm. k ulo쬰n칠 procedu콏e SPG_WFL_REF_IRP (Generov치no 90 batch v5.0.1 od 2005.03.17)
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_wfl_ref_irp : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Kontruktor pro ulo쬰nou proceduru <code>gspg_wfl_ref_irp</code>.
		/// </summary>
		/// <param name="db">otev콏en치 datab치ze</param>
		public gspg_wfl_ref_irp(Telvovio.Support.Database.GDatabase db) :
			base(db)
		{
			// The procedure is looked up under owner VAS with no package. Unlike the access
			// wrapper, the error column names are not set here.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_REF_IRP";
		}

		/// <summary>
		/// Kontruktor pro ulo쬰nou proceduru <code>gspg_wfl_ref_irp</code>.
		/// </summary>
		public gspg_wfl_ref_irp() : this(null)
		{
		}

		/// <summary>
		/// When unset, the session number is filled in on first read.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		public GInt32 a_log_por_cislo
		{
		  get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo; }
		  // This setter replaces the holder object rather than copying its value, so the caller's
		  // object becomes the bound parameter and the SourceColumn of the holder it replaces is
		  // lost.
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
		  set { m_oa_ixp = value; }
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
		/// P콏id캩len칤 hodnot vstupn칤m parametr콢m <b>a_ixp</b> syst칠mu <b>TELVOVIO</b> procedury <b>SPG_WFL_REF_IRP</b>.
		/// </summary>
		public void SetInParams(GString a_ixp)
		{
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}

			// The value is copied into the current holder, so the property setter's holder
			// replacement does not happen here.
			m_oa_ixp.DbValue = a_ixp.DbValue;
		}
	
		/// <summary>
		/// P콏id캩len칤 hodnot vstupn칤m parametr콢m <b>a_log_por_cislo</b>, <b>a_com_mode</b> a <b>a_ixp</b> syst칠mu <b>TELVOVIO</b> procedury <b>SPG_WFL_REF_IRP</b>.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp)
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

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
		}

		/// <summary>
		/// Provede ulo쬰nou proceduru <b>SPG_WFL_REF_IRP</b> syst칠mu <b>TELVOVIO</b>. 
		/// </summary>
		public void Execute()
		{
			// The procedure's only output is its five error values; the refreshed record is not
			// returned.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp });
			// The last error output is exposed as o_lok_err here, not v_lok_err.
			this.SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err });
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
