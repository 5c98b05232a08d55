/*
 * Executes the database procedure SPG_GIN_GET_PARAMS, owned by VAS with an empty package name,
 * using a_faze_or_cel as the main input. A caller sets the inputs and calls Execute. Execute reads
 * them through their properties, binds them in front of the five error outputs, runs the procedure
 * and passes the outcome to CheckSpResult. Each output is a base-class object rather than a field
 * here, and no other result value is bound.
 */
using System;
using Telvovio.Support.Database;
//using Telvovio.Support.Exceptions;
using Telvovio.General;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical]
	public class gspg_gin_get_params : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region Contract
		#region Input Parameters

			        
        
        /// <summary>
        /// The first read of a null field stores SessionInfo.LogPorCislo. If that is 12 then, 12 is
        /// what Execute binds, whatever the session holds by then.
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
        /// Null reads as 0, and the stored 0 ends the null state.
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
        /// There is no fallback, so a value that was never set is passed on unchanged.
        /// </summary>
        public GString a_faze_or_cel
        {
            get 
            {
				
                return m_oa_faze_or_cel;
            }
            set
            {
                // Copying the value keeps the object built in the constructor, with its column
                // name.
                m_oa_faze_or_cel.DbValue = value.DbValue;
            }
        }
        private GString m_oa_faze_or_cel;
            		#endregion
		
		#region Output Parameters

			        
        
        /// <summary>
        ///  Error code
        /// </summary>
        public GInt32 o_gor_err
        {
            // Backed by the base-class GinErrCode itself, so setting this changes the base's error
            // code too.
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
            			#endregion
		#endregion
		#region Public methods
        /// <summary>
        /// Fills only a_faze_or_cel. The log number and mode come from their getters' fallbacks if
        /// still null.
        /// </summary>
        public void SetInParams(GString a_faze_or_cel)
        {
            if (a_faze_or_cel == null)
            {
                throw new GArgumentNullException("a_faze_or_cel");
            }
            m_oa_faze_or_cel.DbValue = a_faze_or_cel.DbValue;
        }

        /// <summary>
        /// Validates all three before assigning any, so a null throws GArgumentNullException naming
        /// that argument with no partial update.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_faze_or_cel)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_faze_or_cel == null)
            {
                throw new GArgumentNullException("a_faze_or_cel");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_faze_or_cel.DbValue = a_faze_or_cel.DbValue;
        }


		/// <summary>
		/// Log-number and mode defaults are applied by the property reads in the input binding. The
		/// outputs are the five shared error values only.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_faze_or_cel);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
			SpExecute();
			CheckSpResult();
		}

      
        /// <summary>
        /// Ignores its arguments and forwards to Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,int LogPorCislo)
        {
          Execute();
        }
		#endregion

	    /// <summary>
	    /// Creates each input with SourceColumn set to its parameter name; a_faze_or_cel gets 4000.
	    /// </summary>
	    public gspg_gin_get_params(Telvovio.Support.Database.GDatabase db) : base (db)
		{   
   			m_oa_log_por_cislo =  new GInt32();
  			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
   			m_oa_com_mode =  new GInt16();
  			m_oa_com_mode.SourceColumn = "a_com_mode";
   			m_oa_faze_or_cel =  new GString(4000);
  			m_oa_faze_or_cel.SourceColumn = "a_faze_or_cel";
            // Names the target routine: owner VAS, no package, procedure SPG_GIN_GET_PARAMS.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GIN_GET_PARAMS";
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
		}
	    /// <summary>
	    /// Chains to the main constructor with a null database, so every input object is still
	    /// built.
	    /// </summary>
	    public gspg_gin_get_params() : this((GDatabase)null)
	    {
	    }

	}
}
