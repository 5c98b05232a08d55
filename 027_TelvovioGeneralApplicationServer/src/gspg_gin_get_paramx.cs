/*
 * Calls the database procedure SPG_GIN_GET_PARAMX (owner VAS, empty package name) with a context
 * string and a parameter name, and reads back config data. The caller sets inputs through
 * SetInParams or the setters, then calls Execute. Execute binds four inputs, then eleven outputs:
 * the five base-class error objects followed by six of this class's own result fields. It runs the
 * call and passes the outcome to CheckSpResult. Reading the log number or mode while null stores a
 * fallback, while the context and name have none.
 */
using System;
using Telvovio.Support.Database;
//using Telvovio.Support.Exceptions;
using Telvovio.General;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical]
	public class gspg_gin_get_paramx : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region Contract
		#region Input Parameters

			        
        
        /// <summary>
        /// A null field is filled from SessionInfo.LogPorCislo when first read and keeps that
        /// value. With the session at 9 then, Execute binds 9 even if the session changes before
        /// the call.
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
        /// Null reads as 0, and the 0 is stored, so the mode is not null afterwards.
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
        /// No fallback; if never set, the context is bound as built in the constructor.
        /// </summary>
        public GString a_context
        {
            get 
            {
				
                return m_oa_context;
            }
            set
            {
                m_oa_context.DbValue = value.DbValue;
            }
        }
        private GString m_oa_context;
            				        
        
        /// <summary>
        /// Like the context, the name has no fallback value.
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
            // Reads and writes the base-class GinErrCode directly, so this property and the base's
            // error code are the same object.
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
        /// This and the five outputs below are fields of this class, created in the constructor.
        /// Their setters copy only the value, so the column names given there stay in place.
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
            				        
        
        public GString o_config_txt
        {
            get 
            {
				
                return m_oo_config_txt;
            }
            set
            {
                m_oo_config_txt.DbValue = value.DbValue;
            }
        }
        private GString m_oo_config_txt;
            				        
        
        /// <summary>
        /// Uses GInt16, like o_priz_zobr below, while the other result fields are strings.
        /// </summary>
        public GInt16 o_uroven_cfg
        {
            get 
            {
				
                return m_oo_uroven_cfg;
            }
            set
            {
                m_oo_uroven_cfg.DbValue = value.DbValue;
            }
        }
        private GInt16 m_oo_uroven_cfg;
            				        
        
        public GString o_subj_cfg
        {
            get 
            {
				
                return m_oo_subj_cfg;
            }
            set
            {
                m_oo_subj_cfg.DbValue = value.DbValue;
            }
        }
        private GString m_oo_subj_cfg;
            				        
        
        public GString o_param_txt
        {
            get 
            {
				
                return m_oo_param_txt;
            }
            set
            {
                m_oo_param_txt.DbValue = value.DbValue;
            }
        }
        private GString m_oo_param_txt;
            				        
        
        public GInt16 o_priz_zobr
        {
            get 
            {
				
                return m_oo_priz_zobr;
            }
            set
            {
                m_oo_priz_zobr.DbValue = value.DbValue;
            }
        }
        private GInt16 m_oo_priz_zobr;
            			#endregion
		#endregion
		#region Public methods
        /// <summary>
        /// Sets context and name only, so the log number and mode keep their values or fall back on
        /// read. The context is checked before the name, so when both are null the exception names
        /// a_context.
        /// </summary>
        public void SetInParams(GString a_context, GString a_param_name)
        {
            if (a_context == null)
            {
                throw new GArgumentNullException("a_context");
            }
            if (a_param_name == null)
            {
                throw new GArgumentNullException("a_param_name");
            }
            m_oa_context.DbValue = a_context.DbValue;
            m_oa_param_name.DbValue = a_param_name.DbValue;
        }

        /// <summary>
        /// All four arguments are checked in declaration order before any field is written. The
        /// first null throws GArgumentNullException with its name and leaves every field unchanged.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_context, GString a_param_name)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_context == null)
            {
                throw new GArgumentNullException("a_context");
            }
            if (a_param_name == null)
            {
                throw new GArgumentNullException("a_param_name");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_context.DbValue = a_context.DbValue;
            m_oa_param_name.DbValue = a_param_name.DbValue;
        }


		/// <summary>
		/// Vrati textovy retezec konfigurace preference na definovane urovni v
		/// hierarchii situovane hierarchie. Testuje se specifikovany kontext.
		/// </summary>
		public void Execute()
		{
			// The input properties are read during binding, which applies the log-number and mode
			// fallbacks. The outputs are listed with the five error values first and o_priz_zobr
			// last.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_context, a_param_name);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_config, o_config_txt, o_uroven_cfg, o_subj_cfg, o_param_txt, o_priz_zobr);
			SpExecute();
			CheckSpResult();
		}

      
        /// <summary>
        /// AutoLog, AutoEndTrans and LogPorCislo are all ignored; the call is just Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,int LogPorCislo)
        {
          Execute();
        }
		#endregion

	    /// <summary>
	    /// Creates the four inputs and six result outputs, each with SourceColumn set to its
	    /// parameter name. Every getter and setter dereferences these fields, so they must exist
	    /// before use. The string objects are created with 254, 15, 200, 200, 40 and 100.
	    /// </summary>
	    public gspg_gin_get_paramx(Telvovio.Support.Database.GDatabase db) : base (db)
		{   
   			m_oa_log_por_cislo =  new GInt32();
  			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
   			m_oa_com_mode =  new GInt16();
  			m_oa_com_mode.SourceColumn = "a_com_mode";
   			m_oa_context =  new GString(254);
  			m_oa_context.SourceColumn = "a_context";
   			m_oa_param_name =  new GString(15);
  			m_oa_param_name.SourceColumn = "a_param_name";
   			m_oo_config =  new GString(200);
  			m_oo_config.SourceColumn = "o_config";
   			m_oo_config_txt =  new GString(200);
  			m_oo_config_txt.SourceColumn = "o_config_txt";
   			m_oo_uroven_cfg =  new GInt16();
  			m_oo_uroven_cfg.SourceColumn = "o_uroven_cfg";
   			m_oo_subj_cfg =  new GString(40);
  			m_oo_subj_cfg.SourceColumn = "o_subj_cfg";
   			m_oo_param_txt =  new GString(100);
  			m_oo_param_txt.SourceColumn = "o_param_txt";
   			m_oo_priz_zobr =  new GInt16();
  			m_oo_priz_zobr.SourceColumn = "o_priz_zobr";
            // The target routine is owner VAS, no package, procedure SPG_GIN_GET_PARAMX.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GIN_GET_PARAMX";
            // The error outputs already exist in the base class, so only their column names are
            // assigned.
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
		}
	    /// <summary>
	    /// Passes a null database to the main constructor, which still builds every parameter
	    /// object.
	    /// </summary>
	    public gspg_gin_get_paramx() : this((GDatabase)null)
	    {
	    }

	}
}
