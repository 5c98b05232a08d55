namespace Telvovio.Wfl.Server
{
	using System;
	using System.Runtime.ConstrainedExecution;
	using System.Security;
	using System.Security.Permissions;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Security.Service;
	using Telvovio.Support.Database;
	
	/// <summary>
	/// TELVOVIO PL/SQL generic package generator v.4.70<br></br>
	/// SPG_ELE_SET_PRIZ01
	/// </summary>
	[SecurityCritical()]
	public class gspg_ele_set_priz01 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Left null until read; the getter then takes the session's log number, unless a value was
		/// set before.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Left null until read; the getter then falls back to 0.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
		private GString m_oa_ixb = new GString(12) {SourceColumn = "a_ixb"};
		/// <summary>
		/// Serial number argument; unlike the log number and mode it has no default and goes to the
		/// procedure as set, possibly null.
		/// </summary>
		private GInt32 m_oa_ser_cislo = new GInt32 {SourceColumn = "a_ser_cislo"};
		/// <summary>
		/// The validity, archive and history flags are 16-bit values and are passed through without
		/// any range check here.
		/// </summary>
		private GInt16 m_oa_priz_plat_ver = new GInt16 {SourceColumn = "a_priz_plat_ver"};
		private GInt16 m_oa_priz_arch_ver = new GInt16 {SourceColumn = "a_priz_arch_ver"};
		private GDateTime m_oa_dat_zmena = new GDateTime {SourceColumn = "a_dat_zmena"};
		private GInt16 m_oa_zapis_hist = new GInt16 {SourceColumn = "a_zapis_hist"};
		/// <summary>
		/// Filled by the procedure with the row's change date once Execute returns.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
		
		/// <summary>
		/// gspg_ele_set_priz01 constructor
		/// </summary>
		/// <param name="db">active instance of database connection</param>
		public gspg_ele_set_priz01(GDatabase db) : base(db)
		{
			// Combined by SpPrepare into the called procedure; the empty package name means a
			// standalone procedure under this owner.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ELE_SET_PRIZ01";
		}
		/// <summary>
		/// Passes a null connection to the base; what that means is decided there.
		/// </summary>
		public gspg_ele_set_priz01() : this(null) {}
		
		/// <summary>
		/// [IN] Log record Id
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Resolved on first read; Execute always reads it, so a missing value takes the
				// session's log number at call time.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo = value;
			}
		}
		
		/// <summary>
		/// 0: muze vyvolat jen privilegovana procedura. 1: muze vyvolat neprivilegovana procedura
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull)
				{
					// The 0 default is stored in the field, so every later read returns 0 until it
					// is set.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode = value;
			}
		}
		
		/// <summary>
		/// IXP decoded value
		/// </summary>
		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp = value;
			}
		}
		
		/// <summary>
		/// IXB decoded value
		/// </summary>
		public GString a_ixb
		{
			get
			{
				return m_oa_ixb;
			}
			set
			{
				m_oa_ixb = value;
			}
		}
		
		/// <summary>
		/// Seriove cislo
		/// </summary>
		public GInt32 a_ser_cislo
		{
			get
			{
				return m_oa_ser_cislo;
			}
			set
			{
				m_oa_ser_cislo = value;
			}
		}
		
		/// <summary>
		/// Priznak platnosti certifikatu
		/// </summary>
		public GInt16 a_priz_plat_ver
		{
			get
			{
				return m_oa_priz_plat_ver;
			}
			set
			{
				m_oa_priz_plat_ver = value;
			}
		}
		
		/// <summary>
		/// Priznak validace
		/// </summary>
		public GInt16 a_priz_arch_ver
		{
			get
			{
				return m_oa_priz_arch_ver;
			}
			set
			{
				m_oa_priz_arch_ver = value;
			}
		}
		
		/// <summary>
		/// Datum zmeny zaznamu
		/// </summary>
		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena = value;
			}
		}
		
		/// <summary>
		/// Priznak pouziti zalohovani
		/// </summary>
		public GInt16 a_zapis_hist
		{
			get
			{
				return m_oa_zapis_hist;
			}
			set
			{
				m_oa_zapis_hist = value;
			}
		}
		
		/// <summary>
		/// GIN error number
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				// Error outputs are stored in base-class fields, which is where CheckSpResult
				// finds them.
				return GinErrCode;
			}
			set
			{
				GinErrCode = value;
			}
		}
		
		/// <summary>
		/// SQL error number
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr = value;
			}
		}
		
		/// <summary>
		/// Stejne jako o_sql_err
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr = value;
			}
		}
		
		/// <summary>
		/// Text zpravy o chybe
		/// </summary>
		public GString o_txt_err
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr = value;
			}
		}
		
		/// <summary>
		/// Interni text zpravy o chybe
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr = value;
			}
		}
		
		/// <summary>
		/// Datum zmeny z radku
		/// </summary>
		public GDateTime o_dat_zmena
		{
			get
			{
				return m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena = value;
			}
		}
		
		/// <summary>
		/// Sets input parameters with non-NULL defined
		/// </summary>
		/// <param name="a_ixp">IXP decoded value</param>
		/// <param name="a_ixb">IXB decoded value</param>
		/// <param name="a_ser_cislo">Seriove cislo</param>
		/// <param name="a_priz_plat_ver">Priznak platnosti certifikatu</param>
		/// <param name="a_priz_arch_ver">Priznak validace</param>
		/// <param name="a_dat_zmena">Datum zmeny zaznamu</param>
		/// <param name="a_zapis_hist">Priznak pouziti zalohovani</param>
		public void SetInParams(GString a_ixp, GString a_ixb, GInt32 a_ser_cislo, GInt16 a_priz_plat_ver, GInt16 a_priz_arch_ver, GDateTime a_dat_zmena, GInt16 a_zapis_hist)
		{
			// Null references are rejected, but a wrapper carrying a database NULL passes through
			// unchanged.
			if(a_ixp == null) throw new GArgumentNullException("a_ixp");
			if(a_ixb == null) throw new GArgumentNullException("a_ixb");
			if(a_ser_cislo == null) throw new GArgumentNullException("a_ser_cislo");
			if(a_priz_plat_ver == null) throw new GArgumentNullException("a_priz_plat_ver");
			if(a_priz_arch_ver == null) throw new GArgumentNullException("a_priz_arch_ver");
			if(a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if(a_zapis_hist == null) throw new GArgumentNullException("a_zapis_hist");
			
			// Values are copied into the existing fields instead of replacing them, keeping the
			// SourceColumn names used for binding.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixb.DbValue = a_ixb.DbValue;
			m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
			m_oa_priz_plat_ver.DbValue = a_priz_plat_ver.DbValue;
			m_oa_priz_arch_ver.DbValue = a_priz_arch_ver.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}
		
		/// <summary>
		/// Sets input parameters with all non-NULL types parameters
		/// </summary>
		/// <param name="a_log_por_cislo">Log record Id</param>
		/// <param name="a_com_mode">0: muze vyvolat jen privilegovana procedura. 1: muze vyvolat neprivilegovana procedura</param>
		/// <param name="a_ixp">IXP decoded value</param>
		/// <param name="a_ixb">IXB decoded value</param>
		/// <param name="a_ser_cislo">Seriove cislo</param>
		/// <param name="a_priz_plat_ver">Priznak platnosti certifikatu</param>
		/// <param name="a_priz_arch_ver">Priznak validace</param>
		/// <param name="a_dat_zmena">Datum zmeny zaznamu</param>
		/// <param name="a_zapis_hist">Priznak pouziti zalohovani</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixb, GInt32 a_ser_cislo, GInt16 a_priz_plat_ver, GInt16 a_priz_arch_ver, GDateTime a_dat_zmena, GInt16 a_zapis_hist)
		{
			// Setting the log number and mode here overrides the getters' session and 0 defaults.
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_ixp == null) throw new GArgumentNullException("a_ixp");
			if(a_ixb == null) throw new GArgumentNullException("a_ixb");
			if(a_ser_cislo == null) throw new GArgumentNullException("a_ser_cislo");
			if(a_priz_plat_ver == null) throw new GArgumentNullException("a_priz_plat_ver");
			if(a_priz_arch_ver == null) throw new GArgumentNullException("a_priz_arch_ver");
			if(a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			if(a_zapis_hist == null) throw new GArgumentNullException("a_zapis_hist");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixb.DbValue = a_ixb.DbValue;
			m_oa_ser_cislo.DbValue = a_ser_cislo.DbValue;
			m_oa_priz_plat_ver.DbValue = a_priz_plat_ver.DbValue;
			m_oa_priz_arch_ver.DbValue = a_priz_arch_ver.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}
		
		/// <summary>
		/// Execute the SPG_ELE_SET_PRIZ01 procedure
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Bound by position, so this order must stay in line with the procedure's nine inputs.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_ixb,
				a_ser_cislo,
				a_priz_plat_ver,
				a_priz_arch_ver,
				a_dat_zmena,
				a_zapis_hist
			);
			// Output order must match the procedure; the change date comes last, after the five
			// error outputs.
			SpDefineOutParams(
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena
			);
			SpExecute();
			
			// Checked only after SpExecute has filled the error outputs.
			CheckSpResult();
		}
		
		/// <summary>
		/// Legacy entry point; its arguments have no effect and it only calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
