using System;

namespace Telvovio.Wfl.Server
{
#pragma warning disable 618

    using System.Security;

using GeneratedBy = Telvovio.General.GeneratedBy;

    using IGDbType = Telvovio.General.IGDbType;

using GDatabase = Telvovio.Support.Database.GDatabase;


    /// <summary>
    /// Stored procedure. Automatically generated class.
    /// Do not make any amendments to this class by hand! The file is automatically overwritten by next generation.
    /// </summary>
    [SecurityCritical]    
    public class gspg_wflcj_uvyri_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        private Telvovio.General.GInt32 m_oaLogPorCislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        private Telvovio.General.GInt16 m_oaComMode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        private Telvovio.General.GString m_oaIxpInit = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_init" };
        private Telvovio.General.GDateTime m_oaDatZmena = new Telvovio.General.GDateTime() { SourceColumn = "a_dat_zmena" };
        private Telvovio.General.GString m_oaDuvod = new Telvovio.General.GString(254) { SourceColumn = "a_duvod" };
        
        /// <summary>
        /// Instantiates SP for execution. 
        /// </summary>
        /// <param name="db">initialized database connection. It is necessary to ensure that the database connection is opened prior to each SP execution</param>
        public gspg_wflcj_uvyri_01(GDatabase db) : base(db)
        {
            // These names identify the procedure that Execute prepares.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFLCJ_UVYRI_01";
        }

        /// <summary>
        /// Instantiates SP for execution. The db must be initialized to Gin. For LastError return a MultiSqlConnection.CurrentGinDb.
        /// </summary>
        public gspg_wflcj_uvyri_01() : this(null)
        {
        }
        
                /// <summary>
		/// Input Variable. Log postup číslo.
		/// </summary>
		public Telvovio.General.GInt32 a_log_por_cislo 
		{
		    get
		    {
                // When no value was supplied, the session's log number is copied into the existing
                // field. Once it is filled it is no longer null, so later session changes do not
                // reach this instance unless the value is reset.
                if (m_oaLogPorCislo.IsNull)
                {
                    m_oaLogPorCislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oaLogPorCislo;
            }
            set	
		    {			           
		        m_oaLogPorCislo = value;
            }
		}
		        /// <summary>
		/// Input Variable. Mód komunikace.
		/// </summary>
		public Telvovio.General.GInt16 a_com_mode 
		{
		    get
		    {
                // A null mode is sent as 0. The field keeps that 0 afterwards, so it is never
                // passed to the procedure as null.
                if (m_oaComMode.IsNull)
                {
                    m_oaComMode.DbValue = 0;
                }
                return m_oaComMode;
            }
            set	
		    {			           
		        m_oaComMode = value;
            }
		}
		        /// <summary>
		/// Input Variable. Interní kód podatelny.
		/// </summary>
		public Telvovio.General.GString a_ixp_init 
		{
		    get
		    {
                return m_oaIxpInit;
            }
            set	
		    {			           
		        m_oaIxpInit = value;
            }
		}
		        /// <summary>
		/// Input Variable. Datum a čas změny.
		/// </summary>
		public Telvovio.General.GDateTime a_dat_zmena 
		{
		    get
		    {
                return m_oaDatZmena;
            }
            set	
		    {			           
		        m_oaDatZmena = value;
            }
		}
		        /// <summary>
		/// Input Variable. Důvod změny.
		/// </summary>
		public Telvovio.General.GString a_duvod 
		{
		    get
		    {
                return m_oaDuvod;
            }
            set	
		    {			           
		        m_oaDuvod = value;
            }
		}
		//Technological parameters
        /// <summary>
        /// Error code of the SP execution, returned by the GIN form server.
        /// </summary>
        public Telvovio.General.GInt32 o_gor_err { get { return GinErrCode; } set { GinErrCode = value; } }
    
        /// <summary>
        /// Error code of the SP execution, returned by the database server.
        /// </summary>
        public Telvovio.General.GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr = value; } }
    
        /// <summary>
        /// Error code of the SP execution, returned by the internal isam database server.
        /// </summary>
        public Telvovio.General.GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr = value; } }
    
        /// <summary>
        /// Error message of the SP execution.
        /// </summary>
        public Telvovio.General.GString o_txt_err { get { return GinTxtErr; } set { GinTxtErr = value; } }
    
        /// <summary>
        /// Database record identification, which is impossible to edit or delete because the record is locked.
        /// </summary>
        public Telvovio.General.GString o_lok_err { get { return GinLokErr; } set { GinLokErr = value; } }
    
        //Output Variables
        
        /// <summary>
		/// Output Variable. Výstupní datum a čas změny.
		/// </summary>
		 private Telvovio.General.GDateTime m_oo_dat_zmena = new Telvovio.General.GDateTime() { SourceColumn = "o_dat_zmena" };
        public Telvovio.General.GDateTime o_dat_zmena
        {
            get
            {
                return  m_oo_dat_zmena;
            }
            set
            {
                m_oo_dat_zmena = value;
            }
        }
        
        
        
        /// <summary>
        /// Sets the input variables in their designed order. Sets the input variables doing null checks but not length checks.
        /// </summary>
        /// <param name="a_ixp_init">Input variable Interní kód podatelny.</param>
        /// <param name="a_dat_zmena">Input variable Datum a čas změny.</param>
        /// <param name="a_duvod">Input variable Důvod změny.</param>
        public void SetInParams(Telvovio.General.GString a_ixp_init, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_duvod)
        {
            if (a_ixp_init == null) { throw new Telvovio.General.GArgumentNullException("a_ixp_init");  }
            if (a_dat_zmena == null) { throw new Telvovio.General.GArgumentNullException("a_dat_zmena");  }
            if (a_duvod == null) { throw new Telvovio.General.GArgumentNullException("a_duvod");  }
            // Only DbValue is copied, so each field keeps its own SourceColumn binding. The log
            // number and mode are not touched here, so their getter defaults apply when Execute
            // reads them.
            m_oaIxpInit.DbValue = a_ixp_init.DbValue;
            m_oaDatZmena.DbValue = a_dat_zmena.DbValue;
            m_oaDuvod.DbValue = a_duvod.DbValue;
        }
        
        /// <summary>
        /// Sets the input variables in their designed order. Sets the input variables doing null checks also length checks.
        /// </summary>
        /// <param name="a_log_por_cislo">Input variable Log postup číslo.</param>
        /// <param name="a_com_mode">Input variable Mód komunikace.</param>
        /// <param name="a_ixp_init">Input variable Interní kód podatelny.</param>
        /// <param name="a_dat_zmena">Input variable Datum a čas změny.</param>
        /// <param name="a_duvod">Input variable Důvod změny.</param>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp_init, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_duvod)
        {
            if (a_log_por_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");  };
            if (a_com_mode == null) { throw new Telvovio.General.GArgumentNullException("a_com_mode");  };
            if (a_ixp_init == null) { throw new Telvovio.General.GArgumentNullException("a_ixp_init");  }
            if (a_dat_zmena == null) { throw new Telvovio.General.GArgumentNullException("a_dat_zmena");  }
            if (a_duvod == null) { throw new Telvovio.General.GArgumentNullException("a_duvod");  }
            // Unlike the property setters, which replace the whole parameter object, this copies
            // values into the existing fields.
            m_oaLogPorCislo.DbValue = a_log_por_cislo.DbValue;
            m_oaComMode.DbValue = a_com_mode.DbValue;
            m_oaIxpInit.DbValue = a_ixp_init.DbValue;
            m_oaDatZmena.DbValue = a_dat_zmena.DbValue;
            m_oaDuvod.DbValue = a_duvod.DbValue;
        }
        
        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
		public void Execute()
		{
		    // The call is built in three steps that must stay in this order: prepare the
		    // procedure, then bind inputs, then bind outputs. Inputs are passed by position, so
		    // this list must match the procedure's parameter order.
		    SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(
                        a_log_por_cislo
                     ,  a_com_mode
                     ,  a_ixp_init
                     ,  a_dat_zmena
                     ,  a_duvod
            );
		    // The five error properties are bound ahead of o_dat_zmena. They read and write the
		    // base class error state, so whatever the procedure returns there is what
		    // CheckSpResult sees next.
		    SpDefineOutParams(
		   			o_gor_err
                     ,  o_sql_err
                     ,  o_isam_err
                     ,  o_txt_err
                     ,  o_lok_err

                       , o_dat_zmena
			);
		    
            // Output properties hold meaningful values only after this call has completed.
            SpExecute();
            
            // The result is checked only after execution, so the returned error codes, text and
            // locked-record identification are already filled in when the check runs.
            CheckSpResult();
		}
		
		[System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // This only delegates to Execute, and the arguments do not change the call.
            Execute();
        }
    }

#pragma warning restore 618
}
