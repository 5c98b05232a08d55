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
	/// SPG_ELE_SET_OBR11
	/// </summary>
	[SecurityCritical()]
	public class gspg_ele_set_obr11 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Left null until read; the getter then fills it from the session's log number, so an
		/// explicit value set earlier always wins over the session one.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Left null until read; the getter then falls back to 0, so a caller that never sets it
		/// sends 0 to the procedure.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		/// <summary>
		/// Length 12 matches the IXP input of the procedure; the same width is used for a_ixb.
		/// </summary>
		private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
		private GString m_oa_ixb = new GString(12) {SourceColumn = "a_ixb"};
		/// <summary>
		/// Rejection reason, declared 80 characters wide for the procedure argument.
		/// </summary>
		private GString m_oa_duvod = new GString(80) {SourceColumn = "a_duvod"};
		private GDateTime m_oa_dat_zmena = new GDateTime {SourceColumn = "a_dat_zmena"};
		/// <summary>
		/// Output slot filled by the procedure with the row's change date after Execute.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
		
		/// <summary>
		/// gspg_ele_set_obr11 constructor
		/// </summary>
		/// <param name="db">active instance of database connection</param>
		public gspg_ele_set_obr11(GDatabase db) : base(db)
		{
			// Owner, package and procedure names are combined by SpPrepare in Execute; the empty
			// package means the procedure is called directly under the owner.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ELE_SET_OBR11";
		}
		/// <summary>
		/// Creates the wrapper with no connection passed to the base; the base decides what a null
		/// database means.
		/// </summary>
		public gspg_ele_set_obr11() : this(null) {}
		
		/// <summary>
		/// [IN] Log record Id
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The session fallback happens on first read, which Execute always performs, so an
				// unset value is resolved at call time, not at construction.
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
					// Default 0 is written into the field itself, so later reads return the same
					// object with 0 rather than null.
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
		/// Duvod zamitnuti obrazku
		/// </summary>
		public GString a_duvod
		{
			get
			{
				return m_oa_duvod;
			}
			set
			{
				m_oa_duvod = value;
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
		/// GIN error number
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				// Error outputs map onto base-class fields, so CheckSpResult reads the same values
				// the procedure wrote.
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
		/// <param name="a_duvod">Duvod zamitnuti obrazku</param>
		/// <param name="a_dat_zmena">Datum zmeny zaznamu</param>
		public void SetInParams(GString a_ixp, GString a_ixb, GString a_duvod, GDateTime a_dat_zmena)
		{
			// Every argument must be a non-null object; a wrapper holding a database NULL is still
			// accepted and passed on as is.
			if(a_ixp == null) throw new GArgumentNullException("a_ixp");
			if(a_ixb == null) throw new GArgumentNullException("a_ixb");
			if(a_duvod == null) throw new GArgumentNullException("a_duvod");
			if(a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			
			// Only DbValue is copied into the existing fields, so the field objects keep their
			// SourceColumn names needed for binding.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixb.DbValue = a_ixb.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}
		
		/// <summary>
		/// Sets input parameters with all non-NULL types parameters
		/// </summary>
		/// <param name="a_log_por_cislo">Log record Id</param>
		/// <param name="a_com_mode">0: muze vyvolat jen privilegovana procedura. 1: muze vyvolat neprivilegovana procedura</param>
		/// <param name="a_ixp">IXP decoded value</param>
		/// <param name="a_ixb">IXB decoded value</param>
		/// <param name="a_duvod">Duvod zamitnuti obrazku</param>
		/// <param name="a_dat_zmena">Datum zmeny zaznamu</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixb, GString a_duvod, GDateTime a_dat_zmena)
		{
			// This overload also sets the log number and mode, which bypasses the session and zero
			// defaults of the getters.
			if(a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if(a_ixp == null) throw new GArgumentNullException("a_ixp");
			if(a_ixb == null) throw new GArgumentNullException("a_ixb");
			if(a_duvod == null) throw new GArgumentNullException("a_duvod");
			if(a_dat_zmena == null) throw new GArgumentNullException("a_dat_zmena");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixb.DbValue = a_ixb.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
		}
		
		/// <summary>
		/// Execute the SPG_ELE_SET_OBR11 procedure
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order of these arguments must match the procedure's input signature; values are
			// bound by position.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_ixb,
				a_duvod,
				a_dat_zmena
			);
			// Output order must match the procedure's signature as well; error outputs come first,
			// then the change date.
			SpDefineOutParams(
				o_gor_err,
				o_sql_err,
				o_isam_err,
				o_txt_err,
				o_lok_err,
				o_dat_zmena
			);
			SpExecute();
			
			// Runs after SpExecute so the returned error outputs are already populated when they
			// are checked.
			CheckSpResult();
		}
		
		/// <summary>
		/// The three arguments are ignored; the call is the same as Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
