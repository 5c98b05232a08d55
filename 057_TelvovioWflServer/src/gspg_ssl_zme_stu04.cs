/*
 * Wraps one call of the stored procedure SPG_SSL_ZME_STU04 in owner VAS. It sends eleven inputs
 * and defines eight outputs: the five error outputs, which pass through to the base class's Gin*
 * members, and o_dat_zmena, o_st_utaj_id and o_ixp_spis, which are held by this class. Callers
 * fill the inputs through the properties or a SetInParams overload, then call Execute, which
 * prepares, defines parameters, executes and calls CheckSpResult. Each holder is created once and
 * later only has its DbValue overwritten.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	
	/// <summary>
	/// uklada na spis nastaveni na stupen utajeni.
	/// </summary>
	
	[System.Security.SecurityCritical]
	public class gspg_ssl_zme_stu04 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Input holders. Each SourceColumn matches the parameter name used by the property of the
		/// same name.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
		private GInt16 m_oa_st_utaj_id = new GInt16 { SourceColumn = "a_st_utaj_id" };
		private GString m_oa_sslden = new GString(7) { SourceColumn = "a_sslden" };
		private GInt16 m_oa_rok = new GInt16 { SourceColumn = "a_rok" };
		private GString m_oa_spis_pl = new GString(50) { SourceColumn = "a_spis_pl" };
		private GString m_oa_spis_znak = new GString(5) { SourceColumn = "a_spis_znak" };
		private GString m_oa_duvod = new GString(200) { SourceColumn = "a_duvod" };
		private GString m_oa_utajovat_do = new GString(100) { SourceColumn = "a_utajovat_do" };
		/// <summary>
		/// Output holders owned by this class, unlike the error outputs. Execute defines them after
		/// the five error outputs, and callers read them through the o_ properties after Execute.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
		private GInt16 m_oo_st_utaj_id = new GInt16 { SourceColumn = "o_st_utaj_id" };
		private GString m_oo_ixp_spis = new GString(12) { SourceColumn = "o_ixp_spis" };
		
		/// <summary>
		/// Sets the owner, an empty package name and the procedure name on the base class, then
		/// names the error outputs.
		/// </summary>
		public gspg_ssl_zme_stu04(Support.Database.GDatabase db)  : base(db)
		{
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_SSL_ZME_STU04";
			
			// These go through the output getters, so the SourceColumn is set on the base class's
			// GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. The same holders are
			// named differently here than in the other wrapper class in this namespace.
			this.o_gor_err.SourceColumn = "o_gor_err";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_txt_err.SourceColumn = "o_txt_err";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
	
		/// <summary>
		/// Chains to the other constructor with a null database.
		/// </summary>
		public gspg_ssl_zme_stu04() : this(null)
		{
		}
	
		// INPUT properties
		
		public GInt32 a_log_por_cislo
		{
			// Reading an unset value fills it from the session's LogPorCislo and keeps it. After
			// that, a changed session value is not picked up by this instance.
			get
			{
				if(this.m_oa_log_por_cislo.IsNull)
				{
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// Overwrites DbValue inside the existing holder rather than swapping the object.
				// References taken from the getter stay in step, and every setter here follows
				// this pattern.
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_com_mode
		{
			get
			{
				// An unset mode reads as 0 and stores that 0.
				if(this.m_oa_com_mode.IsNull)
				{
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		}
	
		public GString a_ixp
		{
			get
			{
				// No default for this or the later inputs. An input never set is passed in the
				// state the holder was created with.
				return this.m_oa_ixp;
			}
			set
			{
				this.m_oa_ixp.DbValue = value.DbValue;
			}
		}
	
		public GDateTime a_dat_zmena
		{
			get
			{
				// A GDateTime input. Like the others, it is only reached through the null-checked
				// setters or SetInParams.
				return this.m_oa_dat_zmena;
			}
			set
			{
				this.m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_st_utaj_id
		{
			get
			{
				return this.m_oa_st_utaj_id;
			}
			set
			{
				this.m_oa_st_utaj_id.DbValue = value.DbValue;
			}
		}
	
		public GString a_sslden
		{
			get
			{
				return this.m_oa_sslden;
			}
			set
			{
				this.m_oa_sslden.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_rok
		{
			get
			{
				return this.m_oa_rok;
			}
			set
			{
				this.m_oa_rok.DbValue = value.DbValue;
			}
		}
	
		public GString a_spis_pl
		{
			get
			{
				return this.m_oa_spis_pl;
			}
			set
			{
				this.m_oa_spis_pl.DbValue = value.DbValue;
			}
		}
	
		public GString a_spis_znak
		{
			get
			{
				return this.m_oa_spis_znak;
			}
			set
			{
				this.m_oa_spis_znak.DbValue = value.DbValue;
			}
		}
	
		public GString a_duvod
		{
			get
			{
				return this.m_oa_duvod;
			}
			set
			{
				this.m_oa_duvod.DbValue = value.DbValue;
			}
		}
	
		public GString a_utajovat_do
		{
			get
			{
				return this.m_oa_utajovat_do;
			}
			set
			{
				this.m_oa_utajovat_do.DbValue = value.DbValue;
			}
		}
	
		// OUTPUT properties
		
		public GInt32 o_gor_err
		{
			get
			{
				// Returns the base class's GinErrCode under this procedure's output name. The next
				// four properties map the other Gin* holders the same way.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
	
		public GInt32 o_sql_err
		{
			get
			{
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}
	
		public GInt32 o_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}
	
		public GString o_txt_err
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}
	
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}
	
		public GDateTime o_dat_zmena
		{
			get
			{
				// Returns this class's own holder. Its setter overwrites DbValue, so a value can
				// be written here before Execute as well as read after it.
				return this.m_oo_dat_zmena;
			}
			set
			{
				this.m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}
	
		public GInt16 o_st_utaj_id
		{
			get
			{
				return this.m_oo_st_utaj_id;
			}
			set
			{
				this.m_oo_st_utaj_id.DbValue = value.DbValue;
			}
		}
	
		public GString o_ixp_spis
		{
			get
			{
				return this.m_oo_ixp_spis;
			}
			set
			{
				this.m_oo_ixp_spis.DbValue = value.DbValue;
			}
		}
	
		// setters
		
		public void SetInParams(
			GString a_ixp
			, GDateTime a_dat_zmena
			, GInt16 a_st_utaj_id
			, GString a_sslden
			, GInt16 a_rok
			, GString a_spis_pl
			, GString a_spis_znak
			, GString a_duvod
			, GString a_utajovat_do
			)
		{
			// This overload leaves a_log_por_cislo and a_com_mode untouched, so they keep an
			// earlier value or their getter defaults. Every check runs before any assignment, so a
			// null argument throws GArgumentNullException and changes nothing.
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			if (a_dat_zmena == null)
			{
				throw new GArgumentNullException("a_dat_zmena");
			}
			if (a_st_utaj_id == null)
			{
				throw new GArgumentNullException("a_st_utaj_id");
			}
			if (a_sslden == null)
			{
				throw new GArgumentNullException("a_sslden");
			}
			if (a_rok == null)
			{
				throw new GArgumentNullException("a_rok");
			}
			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}
			if (a_spis_znak == null)
			{
				throw new GArgumentNullException("a_spis_znak");
			}
			if (a_duvod == null)
			{
				throw new GArgumentNullException("a_duvod");
			}
			if (a_utajovat_do == null)
			{
				throw new GArgumentNullException("a_utajovat_do");
			}
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_st_utaj_id.DbValue = a_st_utaj_id.DbValue;
			this.m_oa_sslden.DbValue = a_sslden.DbValue;
			this.m_oa_rok.DbValue = a_rok.DbValue;
			this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			this.m_oa_duvod.DbValue = a_duvod.DbValue;
			this.m_oa_utajovat_do.DbValue = a_utajovat_do.DbValue;
		}
	
		/// <summary>
		/// Same as the nine-argument overload, but it also sets the log number and mode. These then
		/// replace the session and 0 defaults.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo
			, GInt16 a_com_mode
			, GString a_ixp
			, GDateTime a_dat_zmena
			, GInt16 a_st_utaj_id
			, GString a_sslden
			, GInt16 a_rok
			, GString a_spis_pl
			, GString a_spis_znak
			, GString a_duvod
			, GString a_utajovat_do
			)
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
			if (a_dat_zmena == null)
			{
				throw new GArgumentNullException("a_dat_zmena");
			}
			if (a_st_utaj_id == null)
			{
				throw new GArgumentNullException("a_st_utaj_id");
			}
			if (a_sslden == null)
			{
				throw new GArgumentNullException("a_sslden");
			}
			if (a_rok == null)
			{
				throw new GArgumentNullException("a_rok");
			}
			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}
			if (a_spis_znak == null)
			{
				throw new GArgumentNullException("a_spis_znak");
			}
			if (a_duvod == null)
			{
				throw new GArgumentNullException("a_duvod");
			}
			if (a_utajovat_do == null)
			{
				throw new GArgumentNullException("a_utajovat_do");
			}
			// Reached only after all eleven arguments passed the null checks.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_st_utaj_id.DbValue = a_st_utaj_id.DbValue;
			this.m_oa_sslden.DbValue = a_sslden.DbValue;
			this.m_oa_rok.DbValue = a_rok.DbValue;
			this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			this.m_oa_duvod.DbValue = a_duvod.DbValue;
			this.m_oa_utajovat_do.DbValue = a_utajovat_do.DbValue;
		}
	
		// Execute method and operations
	
		public void Execute()
	    {
	        // Steps run in a fixed order: prepare, define inputs, define outputs, execute, check
	        // the result. The eleven inputs are read through their properties, which is where the
	        // log number and mode defaults take effect. The three outputs owned by this class
	        // follow the five error outputs.
	        this.SpPrepare(this.OwnerName,this.PackageName,this.ProcedureName);
	        // input parameters
	
			this.SpDefineInParams(
				  a_log_por_cislo
				, a_com_mode
				, a_ixp
				, a_dat_zmena
				, a_st_utaj_id
				, a_sslden
				, a_rok
				, a_spis_pl
				, a_spis_znak
				, a_duvod
				, a_utajovat_do
				);
				  
	        // output parameters
			this.SpDefineOutParams(
				 o_gor_err
				, o_sql_err
				, o_isam_err
				, o_txt_err
				, o_lok_err
				, o_dat_zmena
				, o_st_utaj_id
				, o_ixp_spis
				);
				
	        // execute proc
	        this.SpExecute();
			// processing results
	        this.CheckSpResult();
	    }
	
	    /// <summary>
	    /// Ignores AutoLog, AutoEndTrans and LogPorCislo and only runs Execute. To pass a log
	    /// number, set a_log_por_cislo before calling.
	    /// </summary>
	    [Obsolete]
	    public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
	    {
	        this.Execute();
	    }
	}
}
