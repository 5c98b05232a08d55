namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Diagnostics;
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.Gin.Interface;
    using Telvovio.General.GeneratedBy;

	/**
	 * VAS.SPG_WFL_IRP_PZZ
	 */
	[System.Security.SecurityCritical]
	public class gspg_wfl_irp_pzz : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each field's SourceColumn carries the parameter name sent to the procedure, so renaming
		/// a field is safe but changing the column string is not.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };			//GINIS: SessionInfo.LogPorCislo
		GInt16 m_oa_com_mode      = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The width 12 caps the identifier; a longer value set through the property goes to the
		/// procedure as given, and nothing here trims or checks it.
		/// </summary>
		GString m_oa_ixp          = new GString(12) { SourceColumn = "a_ixp" };
		GDateTime m_oa_dat_zmena  = new GDateTime() { SourceColumn = "a_dat_zmena" };
		GInt16 m_oa_priz_zob_zast = new GInt16() { SourceColumn = "a_priz_zob_zast" };
		GString m_oa_duvod        = new GString(254) { SourceColumn = "a_duvod" };
		GDateTime m_oo_dat_zmena  = new GDateTime() { SourceColumn = "o_dat_zmena" };

		/// <summary>
		/// GSP object constructor
		/// </summary>
		/// <param name="db">database object</param>
		public gspg_wfl_irp_pzz(GDatabase db) : base(db)
		{
			// Owner and procedure names are lower case here, while the copy wrapper uses upper
			// case; both are passed unchanged to SpPrepare.
			this.csOwnerName   = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_wfl_irp_pzz";
			// The shared error fields inherited from the base class get their out-parameter names
			// here, so the procedure's error outputs bind to them by these column names.
			this.o_gor_err.SourceColumn = "o_gor_err";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_txt_err.SourceColumn = "o_txt_err";
			this.o_lok_err.SourceColumn = "o_lok_err";
        }

		/// <summary>
		/// GSP object constructor
		/// </summary>
		public gspg_wfl_irp_pzz() : this(null)
		{
		}

		///In Parameters
		/// <summary>
		/// Poradove cislo logu (vychozi hodnota ze SessionInfo.LogPorCislo)
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is filled lazily from the session on the first read, so
				// Execute picks up the current session value unless a caller set one first.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					// Setting DbValue on the existing field keeps the same object that
					// SourceColumn was set on.
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set
			{
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Rezim volani (vychozi 0)
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// Null call mode defaults to 0 on read, so callers of the short SetInParams never
				// have to pass it.
				if (this.m_oa_com_mode.IsNull)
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
		
		/// <summary>
		/// Odkaz na identifikator elUP
		/// </summary>
		public GString a_ixp
		{
			get
			{
				return this.m_oa_ixp;
			}
			set
			{
				this.m_oa_ixp.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// datum modifikace
		/// </summary>
		public GDateTime a_dat_zmena
		{
			get
			{
				return this.m_oa_dat_zmena;
			}
			set
			{
				this.m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// priznak zobrazeni zaknihovane podoby
		/// </summary>
		public GInt16 a_priz_zob_zast
		{
			get
			{
				return this.m_oa_priz_zob_zast;
			}
			set
			{
				this.m_oa_priz_zob_zast.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Důvod změny
		/// </summary>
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
		
		///Out Parameters
		/// <summary>
		/// chybovy kod
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				// Out parameters here are views onto the base class error fields, and the setters
				// copy only the value, keeping the base objects and their column names.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// chyba v SQL
		/// </summary>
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
		
		/// <summary>
		/// chyba v isamu
		/// </summary>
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
		
		/// <summary>
		/// text chyby
		/// </summary>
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
		
		/// <summary>
		/// lokalni chyba
		/// </summary>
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
		
		/// <summary>
		/// datum modifikace
		/// </summary>
		public GDateTime o_dat_zmena
		{
			get
			{
				return this.m_oo_dat_zmena;
			}
			set
			{
				this.m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}
		

		/// <summary>
		/// Set in parameters
		/// </summary>
		/// <param name="a_ixp">Odkaz na identifikator elUP</param>
		/// <param name="a_dat_zmena">datum modifikace</param>
		/// <param name="a_priz_zob_zast">priznak zobrazeni zaknihovane podoby</param>
		/// <param name="a_duvod">Důvod změny</param>
		public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_priz_zob_zast, GString a_duvod)
		{
			// Every argument is checked before any field is written, so a null in any position
			// leaves all earlier values unchanged.
			if (a_ixp == null)
			{
				throw (new GArgumentNullException("a_ixp"));
			}
			if (a_dat_zmena == null)
			{
				throw (new GArgumentNullException("a_dat_zmena"));
			}
			if (a_priz_zob_zast == null)
			{
				throw (new GArgumentNullException("a_priz_zob_zast"));
			}
			if (a_duvod == null)
			{
				throw (new GArgumentNullException("a_duvod"));
			}
			// Values are copied by DbValue rather than by reference, so later changes to the
			// caller's objects do not reach this call.
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_priz_zob_zast.DbValue = a_priz_zob_zast.DbValue;
			this.m_oa_duvod.DbValue = a_duvod.DbValue;
		}
		/// <summary>
		/// Set in parameters
		/// </summary>
		/// <param name="a_log_por_cislo">Poradove cislo logu</param>
		/// <param name="a_com_mode">Rezim volani</param>
        /// <param name="a_ixp">Odkaz na identifikator elUP</param>
        /// <param name="a_dat_zmena">datum modifikace</param>
        /// <param name="a_priz_zob_zast">priznak zobrazeni zaknihovane podoby</param>
        /// <param name="a_duvod">Důvod změny</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_priz_zob_zast, GString a_duvod)
		{
			if (a_log_por_cislo == null)
			{
				throw (new GArgumentNullException("a_log_por_cislo"));
			}
			if (a_com_mode == null)
			{
				throw (new GArgumentNullException("a_com_mode"));
			}
			if (a_ixp == null)
			{
				throw (new GArgumentNullException("a_ixp"));
			}
			if (a_dat_zmena == null)
			{
				throw (new GArgumentNullException("a_dat_zmena"));
			}
			if (a_priz_zob_zast == null)
			{
				throw (new GArgumentNullException("a_priz_zob_zast"));
			}
			if (a_duvod == null)
			{
				throw (new GArgumentNullException("a_duvod"));
			}
			// This overload replaces the session log number and call mode; the defaults in the
			// getters then no longer apply.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_priz_zob_zast.DbValue = a_priz_zob_zast.DbValue;
			this.m_oa_duvod.DbValue = a_duvod.DbValue;
		}
		
		/// <summary>
		/// Executes GSP object
		/// </summary>
		public void Execute()
		{
			// The in and out arrays must list parameters in the procedure's own order; a
			// reordering here would bind values to the wrong slots.
			this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			this.SpDefineInParams(new IGDbType[] {    
				this.a_log_por_cislo, 
				this.a_com_mode, 
				this.a_ixp, 
				this.a_dat_zmena, 
				this.a_priz_zob_zast, 
				this.a_duvod
			});
			this.SpDefineOutParams(new IGDbType[] {    
				this.o_gor_err, 
				this.o_sql_err, 
				this.o_isam_err, 
				this.o_txt_err, 
				this.o_lok_err, 
				this.o_dat_zmena
			});
			// CheckSpResult runs after the call and reads the error outputs filled by SpExecute,
			// so it cannot come before it.
			this.SpExecute();
			this.CheckSpResult();
		}

		/// <summary>
		/// Executes GSP called in DbLogic
		/// </summary>
		/// <param name="a_error_location_code">DB error location code</param>
		public void DbExecute(int a_error_location_code)
		{
			// Same parameter lists as Execute, but run through the base DbExecute with an error
			// location code; both lists must be kept in step with Execute.
			base.DbExecute(a_error_location_code
				, base.OwnerName
				, base.PackageName
				, base.ProcedureName
				, new IGDbType[] {    
                    this.a_log_por_cislo
					, this.a_com_mode
					, this.a_ixp
					, this.a_dat_zmena
					, this.a_priz_zob_zast
					, this.a_duvod
				}
				, new IGDbType[] {    
					this.o_gor_err
					, this.o_sql_err
					, this.o_isam_err
					, this.o_txt_err
					, this.o_lok_err
					, this.o_dat_zmena
				}
				);
		}
        /// <summary>
        /// Executes GSP object, ignores AutoLog, AutoEndTrans, LogPorCislo
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, int LogPorCislo)
        {
            // The three arguments are not used; the call only runs Execute.
            this.Execute();
        }
    }
}
