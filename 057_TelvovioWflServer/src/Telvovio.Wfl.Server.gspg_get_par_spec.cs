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
	/// SPG_GET_PAR_SPEC
	/// </summary>
	[SecurityCritical()]
	public class gspg_get_par_spec : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Null until read; the getter then takes the session's log number unless a value was set
		/// first.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Null until read; the getter then supplies 0.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		/// <summary>
		/// Name of the parameter to look up, declared 15 characters wide.
		/// </summary>
		private GString m_oa_param = new GString(15) {SourceColumn = "a_param"};
		private GString m_oa_ico = new GString(10) {SourceColumn = "a_ico"};
		/// <summary>
		/// Declared only 4 characters wide, unlike the 12-character IXS and IXP inputs that follow.
		/// </summary>
		private GString m_oa_lic = new GString(4) {SourceColumn = "a_lic"};
		private GString m_oa_ixs_tre = new GString(12) {SourceColumn = "a_ixs_tre"};
		private GString m_oa_ixs_ins = new GString(12) {SourceColumn = "a_ixs_ins"};
		private GString m_oa_ixp_den = new GString(12) {SourceColumn = "a_ixp_den"};
		private GString m_oa_ixs_fun = new GString(12) {SourceColumn = "a_ixs_fun"};
		/// <summary>
		/// Both configuration outputs are 200 characters wide; a longer value from the procedure
		/// has nowhere else to go.
		/// </summary>
		private GString m_oo_config = new GString(200) {SourceColumn = "o_config"};
		private GString m_oo_config_txt = new GString(200) {SourceColumn = "o_config_txt"};
		
		/// <summary>
		/// gspg_get_par_spec constructor
		/// </summary>
		/// <param name="db">active instance of database connection</param>
		public gspg_get_par_spec(GDatabase db) : base(db)
		{
			// SpPrepare combines these into the call; the empty package name means the procedure
			// is called outside any package.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_GET_PAR_SPEC";
		}
		/// <summary>
		/// Hands a null connection to the base, which decides how that is handled.
		/// </summary>
		public gspg_get_par_spec() : this(null) {}
		
		/// <summary>
		/// [IN] Log record Id
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Filled on first read, which Execute always does, so the session value is used at
				// call time when nothing was set.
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
					// Stores 0 in the field on first read, so the default persists for later
					// reads.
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
		/// Parametr param
		/// </summary>
		public GString a_param
		{
			get
			{
				return m_oa_param;
			}
			set
			{
				m_oa_param = value;
			}
		}
		
		/// <summary>
		/// ICO vstupni stred
		/// </summary>
		public GString a_ico
		{
			get
			{
				return m_oa_ico;
			}
			set
			{
				m_oa_ico = value;
			}
		}
		
		/// <summary>
		/// Ucetni licence vstupniho stredu
		/// </summary>
		public GString a_lic
		{
			get
			{
				return m_oa_lic;
			}
			set
			{
				m_oa_lic = value;
			}
		}
		
		/// <summary>
		/// IXS vstupni stred
		/// </summary>
		public GString a_ixs_tre
		{
			get
			{
				return m_oa_ixs_tre;
			}
			set
			{
				m_oa_ixs_tre = value;
			}
		}
		
		/// <summary>
		/// IXS uzivatele
		/// </summary>
		public GString a_ixs_ins
		{
			get
			{
				return m_oa_ixs_ins;
			}
			set
			{
				m_oa_ixs_ins = value;
			}
		}
		
		/// <summary>
		/// IXP uzivatele
		/// </summary>
		public GString a_ixp_den
		{
			get
			{
				return m_oa_ixp_den;
			}
			set
			{
				m_oa_ixp_den = value;
			}
		}
		
		/// <summary>
		/// IXS funkce
		/// </summary>
		public GString a_ixs_fun
		{
			get
			{
				return m_oa_ixs_fun;
			}
			set
			{
				m_oa_ixs_fun = value;
			}
		}
		
		/// <summary>
		/// GIN error number
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				// Error outputs live in base-class fields, so CheckSpResult sees what the
				// procedure returned.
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
		/// Hodnota konfiguracniho parametru
		/// </summary>
		public GString o_config
		{
			get
			{
				// Configuration value returned by the procedure; valid only after Execute
				// succeeds.
				return m_oo_config;
			}
			set
			{
				m_oo_config = value;
			}
		}
		
		/// <summary>
		/// Text konfiguracniho parametru
		/// </summary>
		public GString o_config_txt
		{
			get
			{
				return m_oo_config_txt;
			}
			set
			{
				m_oo_config_txt = value;
			}
		}
		
		/// <summary>
		/// Sets input parameters with non-NULL defined
		/// </summary>
		/// <param name="a_param">Parametr param</param>
		/// <param name="a_ico">ICO vstupni stred</param>
		/// <param name="a_lic">Ucetni licence vstupniho stredu</param>
		/// <param name="a_ixs_tre">IXS vstupni stred</param>
		/// <param name="a_ixs_ins">IXS uzivatele</param>
		/// <param name="a_ixp_den">IXP uzivatele</param>
		/// <param name="a_ixs_fun">IXS funkce</param>
		public void SetInParams(GString a_param, GString a_ico, GString a_lic, GString a_ixs_tre, GString a_ixs_ins, GString a_ixp_den, GString a_ixs_fun)
		{
			// Only null references are refused; a database NULL inside a wrapper still reaches the
			// procedure.
			if(a_param == null) throw new GArgumentNullException("a_param");
			if(a_ico == null) throw new GArgumentNullException("a_ico");
			if(a_lic == null) throw new GArgumentNullException("a_lic");
			if(a_ixs_tre == null) throw new GArgumentNullException("a_ixs_tre");
			if(a_ixs_ins == null) throw new GArgumentNullException("a_ixs_ins");
			if(a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
			if(a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
			
			// DbValue is copied into the fields, so their SourceColumn names needed for binding
			// are kept.
			m_oa_param.DbValue = a_param.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ixs_tre.DbValue = a_ixs_tre.DbValue;
			m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
		}
		
		/// <summary>
		/// Sets input parameters with all non-NULL types parameters
		/// </summary>
		/// <param name="a_log_por_cislo">Log record Id</param>
		/// <param name="a_com_mode">0: muze vyvolat jen privilegovana procedura. 1: muze vyvolat neprivilegovana procedura</param>
		/// <param name="a_param">Parametr param</param>
		/// <param name="a_ico">ICO vstupni stred</param>
		/// <param name="a_lic">Ucetni licence vstupniho stredu</param>
		/// <param name="a_ixs_tre">IXS vstupni stred</param>
		/// <param name="a_ixs_ins">IXS uzivatele</param>
		/// <param name="a_ixp_den">IXP uzivatele</param>
		/// <param name="a_ixs_fun">IXS funkce</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_param, GString a_ico, GString a_lic, GString a_ixs_tre, GString a_ixs_ins, GString a_ixp_den, GString a_ixs_fun)
		{
			// This overload also sets the log number and mode, replacing the getters' session and
			// 0 defaults.
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_param == null) throw new GArgumentNullException("a_param");
			if(a_ico == null) throw new GArgumentNullException("a_ico");
			if(a_lic == null) throw new GArgumentNullException("a_lic");
			if(a_ixs_tre == null) throw new GArgumentNullException("a_ixs_tre");
			if(a_ixs_ins == null) throw new GArgumentNullException("a_ixs_ins");
			if(a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
			if(a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_param.DbValue = a_param.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ixs_tre.DbValue = a_ixs_tre.DbValue;
			m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
		}
		
		/// <summary>
		/// Execute the SPG_GET_PAR_SPEC procedure
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are bound by position and must follow the procedure's argument order exactly.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_param,
				a_ico,
				a_lic,
				a_ixs_tre,
				a_ixs_ins,
				a_ixp_den,
				a_ixs_fun
			);
			// Outputs must also keep the procedure's order: five error outputs, then the value and
			// its text.
			SpDefineOutParams(
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_config,
				o_config_txt
			);
			SpExecute();
			
			// Runs after SpExecute so the error outputs are set before they are checked.
			CheckSpResult();
		}
		
		/// <summary>
		/// Kept for old callers; its arguments are ignored and it only calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
