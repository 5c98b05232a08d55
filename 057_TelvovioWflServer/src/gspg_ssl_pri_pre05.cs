/*
 * Wraps one call of the stored procedure spg_ssl_pri_pre05 in owner vas. The constructor records
 * the procedure's names and the column names of the error outputs. Callers then fill the eleven
 * inputs through the properties or a SetInParams overload. Execute prepares the call, defines
 * inputs and then outputs, runs it and calls CheckSpResult. Every input lives in a G-typed field
 * that is created once and afterwards only has its DbValue overwritten. Error outputs are not held
 * here; they pass through to the base class's Gin* members.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	
	[System.Security.SecurityCritical]
	public class gspg_ssl_pri_pre05 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// One holder per procedure input. Each SourceColumn repeats the parameter name, which is
		/// also the name of the matching property below.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od" };
		private GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };
		private GString m_oa_ixs_ref_od = new GString(12) { SourceColumn = "a_ixs_ref_od" };
		private GString m_oa_ixs_su_do = new GString(12) { SourceColumn = "a_ixs_su_do" };
		private GString m_oa_ixs_fun_do = new GString(12) { SourceColumn = "a_ixs_fun_do" };
		private GString m_oa_ixs_ref_do = new GString(12) { SourceColumn = "a_ixs_ref_do" };
		private GInt16 m_oa_cil_stav_dist = new GInt16 { SourceColumn = "a_cil_stav_dist" };
		private GInt16 m_oa_priz_kur = new GInt16 { SourceColumn = "a_priz_kur" };
		private GInt16 m_oa_typ_aut = new GInt16 { SourceColumn = "a_typ_aut" };
		
		/// <summary>
		/// Sets the owner, an empty package name and the procedure name on the base class, then
		/// names the error outputs.
		/// </summary>
		public gspg_ssl_pri_pre05(Support.Database.GDatabase db)  : base(db)
		{
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_ssl_pri_pre05";
			
			// Each of these goes through an output property's getter. The SourceColumn is
			// therefore set on the base class's holder (GinErrCode and the rest), not on a field
			// of this class.
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
	
		/// <summary>
		/// Chains to the other constructor with a null database.
		/// </summary>
		public gspg_ssl_pri_pre05() : this(null)
		{
		}
	
		// INPUT properties
		
		public GInt32 a_log_por_cislo
		{
			// Reading an unset value fills it from the session's LogPorCislo and keeps it. A
			// caller who never sets it gets the session value at Execute time. Once filled, the
			// value no longer follows the session.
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
				// Copies DbValue into the existing holder instead of replacing the holder. A
				// reference taken earlier from the getter therefore sees the new value, and the
				// SourceColumn is kept. Every setter in this class works the same way.
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_com_mode
		{
			get
			{
				// An unset mode reads as 0 and that 0 is stored, so IsNull is false after the
				// first read.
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
	
		public GString a_ixs_su_od
		{
			get
			{
				// This and the following inputs have no default. Whatever the holder contains when
				// Execute runs is what gets passed.
				return this.m_oa_ixs_su_od;
			}
			set
			{
				this.m_oa_ixs_su_od.DbValue = value.DbValue;
			}
		}
	
		public GString a_ixs_fun_od
		{
			get
			{
				return this.m_oa_ixs_fun_od;
			}
			set
			{
				this.m_oa_ixs_fun_od.DbValue = value.DbValue;
			}
		}
	
		public GString a_ixs_ref_od
		{
			get
			{
				return this.m_oa_ixs_ref_od;
			}
			set
			{
				this.m_oa_ixs_ref_od.DbValue = value.DbValue;
			}
		}
	
		public GString a_ixs_su_do
		{
			get
			{
				return this.m_oa_ixs_su_do;
			}
			set
			{
				this.m_oa_ixs_su_do.DbValue = value.DbValue;
			}
		}
	
		public GString a_ixs_fun_do
		{
			get
			{
				return this.m_oa_ixs_fun_do;
			}
			set
			{
				this.m_oa_ixs_fun_do.DbValue = value.DbValue;
			}
		}
	
		public GString a_ixs_ref_do
		{
			get
			{
				return this.m_oa_ixs_ref_do;
			}
			set
			{
				this.m_oa_ixs_ref_do.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_cil_stav_dist
		{
			get
			{
				return this.m_oa_cil_stav_dist;
			}
			set
			{
				this.m_oa_cil_stav_dist.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_priz_kur
		{
			get
			{
				return this.m_oa_priz_kur;
			}
			set
			{
				this.m_oa_priz_kur.DbValue = value.DbValue;
			}
		}
	
		public GInt16 a_typ_aut
		{
			get
			{
				return this.m_oa_typ_aut;
			}
			set
			{
				this.m_oa_typ_aut.DbValue = value.DbValue;
			}
		}
	
		// OUTPUT properties
		
		public GInt32 v_err_code
		{
			get
			{
				// Returns the base class's GinErrCode itself. The output only exists under this
				// procedure's name, and the next four properties do the same for the other Gin*
				// holders.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
	
		public GInt32 v_sql_err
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
	
		public GInt32 v_isam_err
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
	
		public GString v_err_txt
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
	
		// setters
		
		public void SetInParams(
			GString a_ixs_su_od
			, GString a_ixs_fun_od
			, GString a_ixs_ref_od
			, GString a_ixs_su_do
			, GString a_ixs_fun_do
			, GString a_ixs_ref_do
			, GInt16 a_cil_stav_dist
			, GInt16 a_priz_kur
			, GInt16 a_typ_aut
			)
		{
			// This overload leaves a_log_por_cislo and a_com_mode untouched, so they keep an
			// earlier value or fall back to their getter defaults. All nine checks run before the
			// first assignment, so a null argument throws GArgumentNullException and leaves every
			// field unchanged.
			if (a_ixs_su_od == null)
			{
				throw new GArgumentNullException("a_ixs_su_od");
			}
			if (a_ixs_fun_od == null)
			{
				throw new GArgumentNullException("a_ixs_fun_od");
			}
			if (a_ixs_ref_od == null)
			{
				throw new GArgumentNullException("a_ixs_ref_od");
			}
			if (a_ixs_su_do == null)
			{
				throw new GArgumentNullException("a_ixs_su_do");
			}
			if (a_ixs_fun_do == null)
			{
				throw new GArgumentNullException("a_ixs_fun_do");
			}
			if (a_ixs_ref_do == null)
			{
				throw new GArgumentNullException("a_ixs_ref_do");
			}
			if (a_cil_stav_dist == null)
			{
				throw new GArgumentNullException("a_cil_stav_dist");
			}
			if (a_priz_kur == null)
			{
				throw new GArgumentNullException("a_priz_kur");
			}
			if (a_typ_aut == null)
			{
				throw new GArgumentNullException("a_typ_aut");
			}
			this.m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			this.m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			this.m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
			this.m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			this.m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			this.m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
			this.m_oa_cil_stav_dist.DbValue = a_cil_stav_dist.DbValue;
			this.m_oa_priz_kur.DbValue = a_priz_kur.DbValue;
			this.m_oa_typ_aut.DbValue = a_typ_aut.DbValue;
		}
	
		/// <summary>
		/// Same as the nine-argument overload, but it also sets the log number and mode. The values
		/// given here replace the session and 0 defaults.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo
			, GInt16 a_com_mode
			, GString a_ixs_su_od
			, GString a_ixs_fun_od
			, GString a_ixs_ref_od
			, GString a_ixs_su_do
			, GString a_ixs_fun_do
			, GString a_ixs_ref_do
			, GInt16 a_cil_stav_dist
			, GInt16 a_priz_kur
			, GInt16 a_typ_aut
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
			if (a_ixs_su_od == null)
			{
				throw new GArgumentNullException("a_ixs_su_od");
			}
			if (a_ixs_fun_od == null)
			{
				throw new GArgumentNullException("a_ixs_fun_od");
			}
			if (a_ixs_ref_od == null)
			{
				throw new GArgumentNullException("a_ixs_ref_od");
			}
			if (a_ixs_su_do == null)
			{
				throw new GArgumentNullException("a_ixs_su_do");
			}
			if (a_ixs_fun_do == null)
			{
				throw new GArgumentNullException("a_ixs_fun_do");
			}
			if (a_ixs_ref_do == null)
			{
				throw new GArgumentNullException("a_ixs_ref_do");
			}
			if (a_cil_stav_dist == null)
			{
				throw new GArgumentNullException("a_cil_stav_dist");
			}
			if (a_priz_kur == null)
			{
				throw new GArgumentNullException("a_priz_kur");
			}
			if (a_typ_aut == null)
			{
				throw new GArgumentNullException("a_typ_aut");
			}
			// Reached only when none of the eleven arguments was null.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
			this.m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
			this.m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;
			this.m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;
			this.m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;
			this.m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;
			this.m_oa_cil_stav_dist.DbValue = a_cil_stav_dist.DbValue;
			this.m_oa_priz_kur.DbValue = a_priz_kur.DbValue;
			this.m_oa_typ_aut.DbValue = a_typ_aut.DbValue;
		}
	
		// Execute method and operations
	
		public void Execute()
	    {
	        // Steps run in this fixed order: prepare, define inputs, define outputs, execute,
	        // check the result. Inputs are read through the properties, so the log number and mode
	        // defaults are applied at this point.
	        this.SpPrepare(this.OwnerName,this.PackageName,this.ProcedureName);
	        // input parameters
	
			this.SpDefineInParams(
				  a_log_por_cislo
				, a_com_mode
				, a_ixs_su_od
				, a_ixs_fun_od
				, a_ixs_ref_od
				, a_ixs_su_do
				, a_ixs_fun_do
				, a_ixs_ref_do
				, a_cil_stav_dist
				, a_priz_kur
				, a_typ_aut
				);
				  
	        // output parameters
			this.SpDefineOutParams(
				 v_err_code
				, v_sql_err
				, v_isam_err
				, v_err_txt
				, o_lok_err
				);
				
	        // execute proc
	        this.SpExecute();
			// processing results
	        this.CheckSpResult();
	    }
	
	    /// <summary>
	    /// Ignores AutoLog, AutoEndTrans and LogPorCislo and only runs Execute. A log number passed
	    /// here never reaches the procedure; set a_log_por_cislo before calling instead.
	    /// </summary>
	    [Obsolete]
	    public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
	    {
	        this.Execute();
	    }
	}
}
