/*
 * Wraps one call to the database procedure SPG_GIN_ALL_PARAMS, owned by VAS with an empty package
 * name, behind typed parameter objects. A caller builds the object, fills the inputs with
 * SetInParams or the property setters, then calls Execute. Execute binds three inputs and five
 * error outputs, runs the procedure and passes the outcome to CheckSpResult. The error outputs are
 * the base-class objects GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, so the base
 * shares them.
 */
using System;
using Telvovio.Support.Database;
//using Telvovio.Support.Exceptions;
using Telvovio.General;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical]
	public class gspg_gin_all_params : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region Contract
		#region Input Parameters

			        
        
        /// <summary>
        /// A null field is filled from SessionInfo.LogPorCislo on first read and kept, so later
        /// session changes don't reach it. For example, with the field null and the session holding
        /// 42, this read and every later one return 42.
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
                // Only the value is copied into the existing object, so the SourceColumn given in
                // the constructor is kept.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        private GInt32 m_oa_log_por_cislo;
            				        
        
        /// <summary>
        /// A null mode reads as 0, and that 0 is stored, so the field is not null afterwards.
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
        /// Unlike the two inputs above, this has no fallback, so Execute binds it as it stands if
        /// it was never set.
        /// </summary>
        public GString a_faze
        {
            get 
            {
				
                return m_oa_faze;
            }
            set
            {
                m_oa_faze.DbValue = value.DbValue;
            }
        }
        private GString m_oa_faze;
            		#endregion
		
		#region Output Parameters

			        
        
        /// <summary>
        ///  Error code
        /// </summary>
        public GInt32 o_gor_err
        {
            // Gets and sets pass straight through to the base-class GinErrCode, so this output and
            // the base's error code are one object.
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
        /// Only a_faze is written here, so a null log number or mode later falls back to the
        /// session number or 0 when Execute reads them.
        /// </summary>
        public void SetInParams(GString a_faze)
        {
            if (a_faze == null)
            {
                throw new GArgumentNullException("a_faze");
            }
            m_oa_faze.DbValue = a_faze.DbValue;
        }

        /// <summary>
        /// Every argument is checked before any field is written. A null in any position throws
        /// GArgumentNullException with that argument's name and leaves all three fields unchanged.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_faze)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_faze == null)
            {
                throw new GArgumentNullException("a_faze");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_faze.DbValue = a_faze.DbValue;
        }


		/// <summary>
		/// Inputs are passed through their properties, so reading them here applies the log-number
		/// and mode fallbacks before binding. The output list holds only the five error values.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_faze);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
			SpExecute();
			CheckSpResult();
		}

      
        /// <summary>
        /// All three arguments are ignored, and the call runs Execute unchanged.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,int LogPorCislo)
        {
          Execute();
        }
		#endregion

	    /// <summary>
	    /// The three input objects are created here, each with SourceColumn set to its parameter
	    /// name. The getters and setters dereference these fields, so they must exist before either
	    /// is used.
	    /// </summary>
	    public gspg_gin_all_params(Telvovio.Support.Database.GDatabase db) : base (db)
		{   
   			m_oa_log_por_cislo =  new GInt32();
  			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
   			m_oa_com_mode =  new GInt16();
  			m_oa_com_mode.SourceColumn = "a_com_mode";
   			m_oa_faze =  new GString(8);
  			m_oa_faze.SourceColumn = "a_faze";
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GIN_ALL_PARAMS";
            // The output objects come from the base class, so only their column names are set
            // here.
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
		}
	    /// <summary>
	    /// Chains to the main constructor with a null database, so the input objects are still
	    /// created; the null goes straight to the base constructor.
	    /// </summary>
	    public gspg_gin_all_params() : this((GDatabase)null)
	    {
	    }

	}
}
