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
    public class gspg_wflcj_vyri_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        private Telvovio.General.GInt32 m_oaLogPorCislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        private Telvovio.General.GInt16 m_oaComMode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        private Telvovio.General.GString m_oaIxpInit = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_init" };
        private Telvovio.General.GDateTime m_oaDatZmena = new Telvovio.General.GDateTime() { SourceColumn = "a_dat_zmena" };
        private Telvovio.General.GString m_oaZpVyriz = new Telvovio.General.GString(15) { SourceColumn = "a_zp_vyriz" };
        /// <summary>
        /// The settlement date is a date-only type, while the change time next to it carries a time
        /// as well.
        /// </summary>
        private Telvovio.General.GDate m_oaDatVyriz = new Telvovio.General.GDate() { SourceColumn = "a_dat_vyriz" };
        private Telvovio.General.GString m_oaVyrizPozn = new Telvovio.General.GString(254) { SourceColumn = "a_vyriz_pozn" };
        private Telvovio.General.GString m_oaIxsFunSchval = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_fun_schval" };
        private Telvovio.General.GString m_oaIxsFunResitel = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_fun_resitel" };
        /// <summary>
        /// The declared lengths are 5 for the filing part and 50 for the filing mark. The setters
        /// and SetInParams pass values through without trimming them to these lengths.
        /// </summary>
        private Telvovio.General.GString m_oaSpisPl = new Telvovio.General.GString(5) { SourceColumn = "a_spis_pl" };
        private Telvovio.General.GString m_oaSpisZnak = new Telvovio.General.GString(50) { SourceColumn = "a_spis_znak" };
        
        /// <summary>
        /// Instantiates SP for execution. 
        /// </summary>
        /// <param name="db">initialized database connection. It is necessary to ensure that the database connection is opened prior to each SP execution</param>
        public gspg_wflcj_vyri_02(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            // These names identify the procedure that Execute prepares.
            csProcedureName = "SPG_WFLCJ_VYRI_02";
        }

        /// <summary>
        /// Instantiates SP for execution. The db must be initialized to Gin. For LastError return a MultiSqlConnection.CurrentGinDb.
        /// </summary>
        public gspg_wflcj_vyri_02() : this(null)
        {
        }
        
                /// <summary>
		/// Input Variable. Log postup číslo.
		/// </summary>
		public Telvovio.General.GInt32 a_log_por_cislo 
		{
		    get
		    {
                // A null log number is taken from the session and stored in the field. From then
                // on the field is not null, so the session is not consulted again for this
                // instance.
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
                // When no mode is given, 0 is sent. The stored 0 persists for later executions of
                // the same instance.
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
		/// Input Variable. Způsob vyřízení.
		/// </summary>
		public Telvovio.General.GString a_zp_vyriz 
		{
		    get
		    {
                return m_oaZpVyriz;
            }
            // Assigning through a property replaces the whole parameter object, including its
            // SourceColumn. SetInParams copies only the value instead.
            set	
		    {			           
		        m_oaZpVyriz = value;
            }
		}
		        /// <summary>
		/// Input Variable. Datum vyřízení.
		/// </summary>
		public Telvovio.General.GDate a_dat_vyriz 
		{
		    get
		    {
                return m_oaDatVyriz;
            }
            set	
		    {			           
		        m_oaDatVyriz = value;
            }
		}
		        /// <summary>
		/// Input Variable. Poznámka vyřízení.
		/// </summary>
		public Telvovio.General.GString a_vyriz_pozn 
		{
		    get
		    {
                return m_oaVyrizPozn;
            }
            set	
		    {			           
		        m_oaVyrizPozn = value;
            }
		}
		        /// <summary>
		/// Input Variable. Funkcionář schválil.
		/// </summary>
		public Telvovio.General.GString a_ixs_fun_schval 
		{
		    get
		    {
                return m_oaIxsFunSchval;
            }
            set	
		    {			           
		        m_oaIxsFunSchval = value;
            }
		}
		        /// <summary>
		/// Input Variable. Funkcionář řešitel.
		/// </summary>
		public Telvovio.General.GString a_ixs_fun_resitel 
		{
		    get
		    {
                return m_oaIxsFunResitel;
            }
            set	
		    {			           
		        m_oaIxsFunResitel = value;
            }
		}
		        /// <summary>
		/// Input Variable. Spisová část.
		/// </summary>
		public Telvovio.General.GString a_spis_pl 
		{
		    get
		    {
                return m_oaSpisPl;
            }
            set	
		    {			           
		        m_oaSpisPl = value;
            }
		}
		        /// <summary>
		/// Input Variable. Spisový znak.
		/// </summary>
		public Telvovio.General.GString a_spis_znak 
		{
		    get
		    {
                return m_oaSpisZnak;
            }
            set	
		    {			           
		        m_oaSpisZnak = value;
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
        /// <param name="a_zp_vyriz">Input variable Způsob vyřízení.</param>
        /// <param name="a_dat_vyriz">Input variable Datum vyřízení.</param>
        /// <param name="a_vyriz_pozn">Input variable Poznámka vyřízení.</param>
        /// <param name="a_ixs_fun_schval">Input variable Funkcionář schválil.</param>
        /// <param name="a_ixs_fun_resitel">Input variable Funkcionář řešitel.</param>
        /// <param name="a_spis_pl">Input variable Spisová část.</param>
        /// <param name="a_spis_znak">Input variable Spisový znak.</param>
        public void SetInParams(Telvovio.General.GString a_ixp_init, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_zp_vyriz, Telvovio.General.GDate a_dat_vyriz, Telvovio.General.GString a_vyriz_pozn, Telvovio.General.GString a_ixs_fun_schval, Telvovio.General.GString a_ixs_fun_resitel, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_spis_znak)
        {
            // Every argument is required as an object. A null reference throws before any field is
            // changed, so a rejected call leaves the previous inputs intact.
            if (a_ixp_init == null) { throw new Telvovio.General.GArgumentNullException("a_ixp_init");  }
            if (a_dat_zmena == null) { throw new Telvovio.General.GArgumentNullException("a_dat_zmena");  }
            if (a_zp_vyriz == null) { throw new Telvovio.General.GArgumentNullException("a_zp_vyriz");  }
            if (a_dat_vyriz == null) { throw new Telvovio.General.GArgumentNullException("a_dat_vyriz");  }
            if (a_vyriz_pozn == null) { throw new Telvovio.General.GArgumentNullException("a_vyriz_pozn");  }
            if (a_ixs_fun_schval == null) { throw new Telvovio.General.GArgumentNullException("a_ixs_fun_schval");  }
            if (a_ixs_fun_resitel == null) { throw new Telvovio.General.GArgumentNullException("a_ixs_fun_resitel");  }
            if (a_spis_pl == null) { throw new Telvovio.General.GArgumentNullException("a_spis_pl");  }
            if (a_spis_znak == null) { throw new Telvovio.General.GArgumentNullException("a_spis_znak");  }
            // Values are copied into the existing parameter objects, so their SourceColumn
            // bindings stay as declared. The log number and mode are left untouched and fall back
            // to their getter defaults at execution.
            m_oaIxpInit.DbValue = a_ixp_init.DbValue;
            m_oaDatZmena.DbValue = a_dat_zmena.DbValue;
            m_oaZpVyriz.DbValue = a_zp_vyriz.DbValue;
            m_oaDatVyriz.DbValue = a_dat_vyriz.DbValue;
            m_oaVyrizPozn.DbValue = a_vyriz_pozn.DbValue;
            m_oaIxsFunSchval.DbValue = a_ixs_fun_schval.DbValue;
            m_oaIxsFunResitel.DbValue = a_ixs_fun_resitel.DbValue;
            m_oaSpisPl.DbValue = a_spis_pl.DbValue;
            m_oaSpisZnak.DbValue = a_spis_znak.DbValue;
        }
        
        /// <summary>
        /// Sets the input variables in their designed order. Sets the input variables doing null checks also length checks.
        /// </summary>
        /// <param name="a_log_por_cislo">Input variable Log postup číslo.</param>
        /// <param name="a_com_mode">Input variable Mód komunikace.</param>
        /// <param name="a_ixp_init">Input variable Interní kód podatelny.</param>
        /// <param name="a_dat_zmena">Input variable Datum a čas změny.</param>
        /// <param name="a_zp_vyriz">Input variable Způsob vyřízení.</param>
        /// <param name="a_dat_vyriz">Input variable Datum vyřízení.</param>
        /// <param name="a_vyriz_pozn">Input variable Poznámka vyřízení.</param>
        /// <param name="a_ixs_fun_schval">Input variable Funkcionář schválil.</param>
        /// <param name="a_ixs_fun_resitel">Input variable Funkcionář řešitel.</param>
        /// <param name="a_spis_pl">Input variable Spisová část.</param>
        /// <param name="a_spis_znak">Input variable Spisový znak.</param>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp_init, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_zp_vyriz, Telvovio.General.GDate a_dat_vyriz, Telvovio.General.GString a_vyriz_pozn, Telvovio.General.GString a_ixs_fun_schval, Telvovio.General.GString a_ixs_fun_resitel, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_spis_znak)
        {
            if (a_log_por_cislo == null) { throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");  };
            if (a_com_mode == null) { throw new Telvovio.General.GArgumentNullException("a_com_mode");  };
            if (a_ixp_init == null) { throw new Telvovio.General.GArgumentNullException("a_ixp_init");  }
            if (a_dat_zmena == null) { throw new Telvovio.General.GArgumentNullException("a_dat_zmena");  }
            if (a_zp_vyriz == null) { throw new Telvovio.General.GArgumentNullException("a_zp_vyriz");  }
            if (a_dat_vyriz == null) { throw new Telvovio.General.GArgumentNullException("a_dat_vyriz");  }
            if (a_vyriz_pozn == null) { throw new Telvovio.General.GArgumentNullException("a_vyriz_pozn");  }
            if (a_ixs_fun_schval == null) { throw new Telvovio.General.GArgumentNullException("a_ixs_fun_schval");  }
            if (a_ixs_fun_resitel == null) { throw new Telvovio.General.GArgumentNullException("a_ixs_fun_resitel");  }
            if (a_spis_pl == null) { throw new Telvovio.General.GArgumentNullException("a_spis_pl");  }
            if (a_spis_znak == null) { throw new Telvovio.General.GArgumentNullException("a_spis_znak");  }
            // Explicit log number and mode values are written here, so the session and zero
            // defaults in the getters do not apply.
            m_oaLogPorCislo.DbValue = a_log_por_cislo.DbValue;
            m_oaComMode.DbValue = a_com_mode.DbValue;
            m_oaIxpInit.DbValue = a_ixp_init.DbValue;
            m_oaDatZmena.DbValue = a_dat_zmena.DbValue;
            m_oaZpVyriz.DbValue = a_zp_vyriz.DbValue;
            m_oaDatVyriz.DbValue = a_dat_vyriz.DbValue;
            m_oaVyrizPozn.DbValue = a_vyriz_pozn.DbValue;
            m_oaIxsFunSchval.DbValue = a_ixs_fun_schval.DbValue;
            m_oaIxsFunResitel.DbValue = a_ixs_fun_resitel.DbValue;
            m_oaSpisPl.DbValue = a_spis_pl.DbValue;
            m_oaSpisZnak.DbValue = a_spis_znak.DbValue;
        }
        
        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
		public void Execute()
		{
		    // The call is built in three steps that must stay in this order: prepare the
		    // procedure, then bind inputs, then bind outputs. All eleven inputs are positional, so
		    // this list has to follow the procedure's declared parameter order, ending with the
		    // two filing marks.
		    SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(
                        a_log_por_cislo
                     ,  a_com_mode
                     ,  a_ixp_init
                     ,  a_dat_zmena
                     ,  a_zp_vyriz
                     ,  a_dat_vyriz
                     ,  a_vyriz_pozn
                     ,  a_ixs_fun_schval
                     ,  a_ixs_fun_resitel
                     ,  a_spis_pl
                     ,  a_spis_znak
            );
		    // The error properties alias the base class error state and are bound before the
		    // returned change time. CheckSpResult relies on that state once the call returns.
		    SpDefineOutParams(
		   			o_gor_err
                     ,  o_sql_err
                     ,  o_isam_err
                     ,  o_txt_err
                     ,  o_lok_err

                       , o_dat_zmena
			);
		    
            // o_dat_zmena and the error properties are meaningful only after this call.
            SpExecute();
            
            // Any error the procedure reports is checked here, after the outputs have been written
            // back.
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
