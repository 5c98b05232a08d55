/*
 * Runs the database procedure SPG_GIN_GET_LSTPAR, owned by VAS with an empty package name, through
 * typed parameter objects. Callers set a_par_list, and optionally the log number and mode, then
 * call Execute. Execute reads the inputs through their properties, binds them ahead of the five
 * error outputs, runs the call and hands the result to CheckSpResult. All five outputs belong to
 * the base class, so error state written by the procedure is visible through both these properties
 * and the base fields.
 */
using System;
using Telvovio.Support.Database;
//using Telvovio.Support.Exceptions;
using Telvovio.General;

namespace Telvovio.General.ApplicationServer
{
	[System.Security.SecurityCritical]
	public class gspg_gin_get_lstpar : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region Contract
		#region Input Parameters

			        
        
        /// <summary>
        /// On a null field the getter copies SessionInfo.LogPorCislo in and keeps it. If the
        /// session value is 7 at the first read, the field stays 7 even if the session value
        /// changes before Execute.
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
        /// A null mode becomes 0 and is stored, so it is never null once read.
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
        /// No fallback applies here, so an unset list is bound as it is.
        /// </summary>
        public GString a_par_list
        {
            get 
            {
				
                return m_oa_par_list;
            }
            set
            {
                // Copying only DbValue keeps the object created in the constructor, with its size
                // and column name.
                m_oa_par_list.DbValue = value.DbValue;
            }
        }
        private GString m_oa_par_list;
            		#endregion
		
		#region Output Parameters

			        
        
        /// <summary>
        ///  Error code
        /// </summary>
        public GInt32 o_gor_err
        {
            // This is the base-class GinErrCode itself, not a copy, so setting it changes the
            // base's error code.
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
        /// Sets only the list, so a null log number or mode is later filled by its getter's
        /// fallback.
        /// </summary>
        public void SetInParams(GString a_par_list)
        {
            if (a_par_list == null)
            {
                throw new GArgumentNullException("a_par_list");
            }
            m_oa_par_list.DbValue = a_par_list.DbValue;
        }

        /// <summary>
        /// All three nulls are checked first, so a failing call throws GArgumentNullException
        /// naming the bad argument and writes nothing.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_par_list)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_par_list == null)
            {
                throw new GArgumentNullException("a_par_list");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_par_list.DbValue = a_par_list.DbValue;
        }


		/// <summary>
		/// The property reads in the input binding are what trigger the log-number and mode
		/// fallbacks; the outputs are only the five shared error values.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_par_list);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
			SpExecute();
			CheckSpResult();
		}

      
        /// <summary>
        /// Ignores AutoLog, AutoEndTrans and LogPorCislo and simply runs Execute, so the log number
        /// still comes from the property or the session.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans,int LogPorCislo)
        {
          Execute();
        }
		#endregion

	    /// <summary>
	    /// Builds each input object with SourceColumn set to its parameter name. The list input is
	    /// created with 4000 where the other wrappers use smaller numbers.
	    /// </summary>
	    public gspg_gin_get_lstpar(Telvovio.Support.Database.GDatabase db) : base (db)
		{   
   			m_oa_log_por_cislo =  new GInt32();
  			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
   			m_oa_com_mode =  new GInt16();
  			m_oa_com_mode.SourceColumn = "a_com_mode";
   			m_oa_par_list =  new GString(4000);
  			m_oa_par_list.SourceColumn = "a_par_list";
            // Together these strings name the target: owner VAS, no package, procedure
            // SPG_GIN_GET_LSTPAR.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GIN_GET_LSTPAR";
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
		}
	    /// <summary>
	    /// Passes a null database to the main constructor, which still creates every input object.
	    /// </summary>
	    public gspg_gin_get_lstpar() : this((GDatabase)null)
	    {
	    }

	}
}
