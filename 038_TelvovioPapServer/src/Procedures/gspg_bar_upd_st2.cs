using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server.Procedures
{  
#if !WCF_RIA_CLIENT
	[System.Security.SecurityCritical]
#endif
	public class gspg_bar_upd_st2 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Internal Attributes

		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GInt16 m_orok_srv_p = new GInt16() { SourceColumn = "rok_srv_p" };
		private GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
		private GInt32 m_oradek_z_p = new GInt32() { SourceColumn = "radek_z_p" };
		private GString m_oixp_prim_p = new GString(12) { SourceColumn = "ixp_prim_p" };
		private GString m_oixp_roz_p = new GString(12) { SourceColumn = "ixp_roz_p" };
		private GInt16 m_opriz_blok_p = new GInt16() { SourceColumn = "priz_blok_p" };
		private GDecimal m_oc0_blk_p = new GDecimal() { SourceColumn = "c0_blk_p" };
		private GDecimal m_oc1_blk_p = new GDecimal() { SourceColumn = "c1_blk_p" };
		private GString m_ozmenu_prov_p = new GString(12) { SourceColumn = "zmenu_prov_p" };

		#endregion

		public gspg_bar_upd_st2(GDatabase db) : base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_bar_upd_st2";
			err_code.SourceColumn = "err_code";
			err_sql.SourceColumn = "err_sql";
			err_isam.SourceColumn = "err_isam";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		public gspg_bar_upd_st2() : this((GDatabase) null) { }

		#region Public Properties

		public GInt32 a_log_por_cislo
		{
			get
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}

				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		public GInt16 rok_srv_p
		{
			get { return m_orok_srv_p; }
			set { m_orok_srv_p.DbValue = value.DbValue; }
		}

		public GString ixp_p
		{
			get { return m_oixp_p; }
			set { m_oixp_p.DbValue = value.DbValue; }
		}

		public GInt32 radek_z_p
		{
			get { return m_oradek_z_p; }
			set { m_oradek_z_p.DbValue = value.DbValue; }
		}

		public GString ixp_prim_p
		{
			get { return m_oixp_prim_p; }
			set { m_oixp_prim_p.DbValue = value.DbValue; }
		}

		public GString ixp_roz_p
		{
			get { return m_oixp_roz_p; }
			set { m_oixp_roz_p.DbValue = value.DbValue; }
		}

		public GInt16 priz_blok_p
		{
			get { return m_opriz_blok_p; }
			set { m_opriz_blok_p.DbValue = value.DbValue; }
		}

		public GDecimal c0_blk_p
		{
			get { return m_oc0_blk_p; }
			set { m_oc0_blk_p.DbValue = value.DbValue; }
		}

		public GDecimal c1_blk_p
		{
			get { return m_oc1_blk_p; }
			set { m_oc1_blk_p.DbValue = value.DbValue; }
		}

		public GString zmenu_prov_p
		{
			get { return m_ozmenu_prov_p; }
			set { m_ozmenu_prov_p.DbValue = value.DbValue; }
		}

		public new GInt32 err_code
		{
			get { return base.GinErrCode; }
			set { base.GinErrCode.DbValue = value.DbValue; }
		}

		public new GInt32 err_sql
		{
			get { return base.GinSqlErr; }
			set { base.GinSqlErr.DbValue = value.DbValue; }
		}

		public new GInt32 err_isam
		{
			get { return base.GinIsamErr; }
			set { base.GinIsamErr.DbValue = value.DbValue; }
		}

		public new GString txt_err
		{
			get { return base.GinTxtErr; }
			set { base.GinTxtErr.DbValue = value.DbValue; }
		}

		public new GString lok_err
		{
			get { return base.GinLokErr; }
			set { base.GinLokErr.DbValue = value.DbValue; }
		}

		#endregion

		#region Public Methods

		public void SetInParams(GInt16 rok_srv_p, GString ixp_p, GInt32 radek_z_p, GString ixp_prim_p, GString ixp_roz_p, GInt16 priz_blok_p, GDecimal c0_blk_p, GDecimal c1_blk_p, GString zmenu_prov_p)
		{
			if (rok_srv_p == null) throw new GArgumentNullException("rok_srv_p");
			if (ixp_p == null) throw new GArgumentNullException("ixp_p");
			if (radek_z_p == null) throw new GArgumentNullException("radek_z_p");
			if (ixp_prim_p == null) throw new GArgumentNullException("ixp_prim_p");
			if (ixp_roz_p == null) throw new GArgumentNullException("ixp_roz_p");
			if (priz_blok_p == null) throw new GArgumentNullException("priz_blok_p");
			if (c0_blk_p == null) throw new GArgumentNullException("c0_blk_p");
			if (c1_blk_p == null) throw new GArgumentNullException("c1_blk_p");
			if (zmenu_prov_p == null) throw new GArgumentNullException("zmenu_prov_p");

			m_orok_srv_p.DbValue = rok_srv_p.DbValue;
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_oradek_z_p.DbValue = radek_z_p.DbValue;
			m_oixp_prim_p.DbValue = ixp_prim_p.DbValue;
			m_oixp_roz_p.DbValue = ixp_roz_p.DbValue;
			m_opriz_blok_p.DbValue = priz_blok_p.DbValue;
			m_oc0_blk_p.DbValue = c0_blk_p.DbValue;
			m_oc1_blk_p.DbValue = c1_blk_p.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
		}

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 rok_srv_p, GString ixp_p, GInt32 radek_z_p, GString ixp_prim_p, GString ixp_roz_p, GInt16 priz_blok_p, GDecimal c0_blk_p, GDecimal c1_blk_p, GString zmenu_prov_p)
		{
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (rok_srv_p == null) throw new GArgumentNullException("rok_srv_p");
			if (ixp_p == null) throw new GArgumentNullException("ixp_p");
			if (radek_z_p == null) throw new GArgumentNullException("radek_z_p");
			if (ixp_prim_p == null) throw new GArgumentNullException("ixp_prim_p");
			if (ixp_roz_p == null) throw new GArgumentNullException("ixp_roz_p");
			if (priz_blok_p == null) throw new GArgumentNullException("priz_blok_p");
			if (c0_blk_p == null) throw new GArgumentNullException("c0_blk_p");
			if (c1_blk_p == null) throw new GArgumentNullException("c1_blk_p");
			if (zmenu_prov_p == null) throw new GArgumentNullException("zmenu_prov_p");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_orok_srv_p.DbValue = rok_srv_p.DbValue;
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_oradek_z_p.DbValue = radek_z_p.DbValue;
			m_oixp_prim_p.DbValue = ixp_prim_p.DbValue;
			m_oixp_roz_p.DbValue = ixp_roz_p.DbValue;
			m_opriz_blok_p.DbValue = priz_blok_p.DbValue;
			m_oc0_blk_p.DbValue = c0_blk_p.DbValue;
			m_oc1_blk_p.DbValue = c1_blk_p.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
		}

		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, rok_srv_p, ixp_p, radek_z_p, ixp_prim_p, ixp_roz_p, priz_blok_p, c0_blk_p, c1_blk_p, zmenu_prov_p });
			SpDefineOutParams(new IGDbType[] { err_code, err_sql, err_isam, txt_err, lok_err });
			SpExecute();
			CheckSpResult();
		}

		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] { a_log_por_cislo, a_com_mode, rok_srv_p, ixp_p, radek_z_p, ixp_prim_p, ixp_roz_p, priz_blok_p, c0_blk_p, c1_blk_p, zmenu_prov_p },
				new IGDbType[] { err_code, err_sql, err_isam, txt_err, lok_err });
		}
		
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion
	}
}
