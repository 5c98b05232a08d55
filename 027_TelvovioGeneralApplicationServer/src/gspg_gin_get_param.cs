/*
 * Calls the database procedure SPG_GIN_GET_PARAM (owner VAS, empty package name) to look up one
 * named parameter and return its config text in o_config. Inputs are set through SetInParams or
 * the setters, and Execute binds them, runs the procedure and passes the outcome to CheckSpResult.
 * Five of the six outputs are the base-class error objects GinErrCode, GinSqlErr, GinIsamErr,
 * GinTxtErr and GinLokErr. The sixth, o_config, is a field of this class. The log number and mode
 * fall back to the session value and 0 the first time they are read while null.
 */
using System;
using Telvovio.Support.Database;
//using Telvovio.Support.Exceptions;
using Telvovio.General;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical]
	public class gspg_gin_get_param : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region Contract
		#region Input Parameters

			        
        
        /// <summary>
        /// If the field is null, the session's LogPorCislo is copied in and kept. A session value
        /// of 5 at first read means 5 is bound even if the session changes later.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get 
            {
				if(m_oa_log_por_cislo.IsNull) 
            		m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        private GInt32 m_oa_log_por_cislo;
            				        
        
        /// <summary>
        /// Null becomes 0 on read, and the 0 stays stored.
        /// </summary>
        public GInt16 a_com_mode
        {
            get 
            {
				if(m_oa_com_mode.IsNull) 
            		m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        private GInt16 m_oa_com_mode;
            				        
        
        /// <summary>
        /// No fallback: a name never set is bound as constructed.
        /// </summary>
        public GString a_param_name
        {
            get 
            {
				
                return m_oa_param_name;
            }
            set
            {
                m_oa_param_name.DbValue = value.DbValue;
            }
        }
        private GString m_oa_param_name;
            		#endregion
		
		#region Output Parameters

			        
        
        /// <summary>
        ///  Error code
        /// </summary>
        public GInt32 o_gor_err
        {
            // Shares the base-class GinErrCode object, so this property and the base's error code
            // always agree.
            get 
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }
            				        
        
        /// <summary>
        ///  error code of ODBC driver 
        /// </summary>
        public GInt32 o_sql_err
        {
            get 
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }
            				        
        
        /// <summary>
        ///  error code interntal of database
        /// </summary>
        public GInt32 o_isam_err
        {
            get 
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }
            				        
        
        /// <summary>
        ///  error text 
        /// </summary>
        public GString o_txt_err
        {
            get 
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }
            				        
        
        /// <summary>
        ///  error 
        /// </summary>
        public GString o_lok_err
        {
            get 
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }
            				        
        
        /// <summary>
        /// Unlike the error outputs, this value is held in this class and is created in the
        /// constructor with 200. Its setter only copies a value into that object.
        /// </summary>
        public GString o_config
        {
            get 
            {
				
                return m_oo_config;
            }
            set
            {
                m_oo_config.DbValue = value.DbValue;
            }
        }
        private GString m_oo_config;
            			#endregion
		#endregion
		#region Public methods
        /// <summary>
        /// Writes only the name, so the log number and mode keep their values or fall back on read.
        /// </summary>
        public void SetInParams(GString a_param_name)
        {
            if (a_param_name == null)
            {
                throw new GArgumentNullException("a_param_name");
            }
            m_oa_param_name.DbValue = a_param_name.DbValue;
        }

        /// <summary>
        /// The three null checks run before any assignment, so a throw from GArgumentNullException
        /// leaves every field as it was.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_param_name)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_param_name == null)
            {
                throw new GArgumentNullException("a_param_name");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_param_name.DbValue = a_param_name.DbValue;
        }


		/// <summary>
		/// Vrati textovy retezec konfigurace preference na definovane urovni v
		/// hierarchii situovane hierarchie (v tom vvju i globalni)
		/// </summary>
		public void Execute()
		{
			// Reading the input properties during binding applies the fallbacks. o_config is
			// listed after the five error outputs, so it is bound last.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_param_name);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_config);
			SpExecute();
			CheckSpResult();
		}

      
        /// <summary>
        /// The three arguments are unused, and the call is just Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,int LogPorCislo)
        {
          Execute();
        }
		#endregion

	    /// <summary>
	    /// Creates the input objects and o_config, each with SourceColumn equal to its parameter
	    /// name. This must happen before any getter or setter runs, since they dereference these
	    /// fields.
	    /// </summary>
	    public gspg_gin_get_param(Telvovio.Support.Database.GDatabase db) : base (db)
		{   
   			m_oa_log_por_cislo =  new GInt32();
  			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
   			m_oa_com_mode =  new GInt16();
  			m_oa_com_mode.SourceColumn = "a_com_mode";
   			m_oa_param_name =  new GString(15);
  			m_oa_param_name.SourceColumn = "a_param_name";
   			m_oo_config =  new GString(200);
  			m_oo_config.SourceColumn = "o_config";
            // The target is owner VAS, no package, procedure SPG_GIN_GET_PARAM.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GIN_GET_PARAM";
            // The error output objects already come from the base class, so only their column
            // names are assigned.
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
		}
	    /// <summary>
	    /// Supplies a null database to the main constructor, which still builds all parameter
	    /// objects.
	    /// </summary>
	    public gspg_gin_get_param() : this((GDatabase)null)
	    {
	    }

	}
}
