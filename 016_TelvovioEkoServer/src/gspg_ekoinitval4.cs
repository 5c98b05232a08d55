/*
 * Wraps one call of the stored procedure named spg_ekoinitval4. Fifteen input values are held in
 * typed fields and filled either through the properties or through one of two SetInParams
 * overloads. Five output values live in error members of GSpgLogicGinBase, and this class exposes
 * them as properties. Execute or DbExecute reads every input through its property getter, so the
 * two inputs with fallbacks (a_log_por_cislo from the session, a_com_mode as 0) are resolved at
 * call time, then passes the input and output arrays to base-class methods. Inputs are set before
 * either execute method is called, and the outputs err_code through o_lok_err are read afterwards.
 */
using System;
using System.Security.Principal;
using System.Security.Permissions;
using NLog;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Generated code for package GSpgLogic...
	/// </summary>
	[System.Security.SecurityCritical]
    public class gspg_ekoinitval4 : GSpgLogicGinBase, GSPGenerator470
    {
    	#region Private Properties ...
    	/// <summary>
    	/// Each input field pairs a typed value with the SourceColumn name of the procedure
    	/// parameter it carries. The setters and SetInParams only overwrite DbValue and never
    	/// reassign a field, so each getter returns the same object for the life of the instance.
    	/// </summary>
    	private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
    	private GInt16 m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
    	private GString m_oico_p = new GString(10){SourceColumn="ico_p"};
    	private GString m_oucs_p = new GString(10){SourceColumn="ucs_p"};
    	private GString m_onks_p = new GString(12){SourceColumn="nks_p"};
    	private GString m_omy_nks_p = new GString(12){SourceColumn="my_nks_p"};
    	private GInt16 m_otyp_ins_p = new GInt16(){SourceColumn="typ_ins_p"};
    	private GString m_otyp_fun_p = new GString(12){SourceColumn="typ_fun_p"};
    	private GString m_oixp_den_p = new GString(12){SourceColumn="ixp_den_p"};
    	private GInt32 m_osubrada_p = new GInt32(){SourceColumn="subrada_p"};
    	private GInt16 m_orok_obd_p = new GInt16(){SourceColumn="rok_obd_p"};
    	private GString m_oixs_vpk_p = new GString(12){SourceColumn="ixs_vpk_p"};
    	private GString m_oixs_roz_p = new GString(12){SourceColumn="ixs_roz_p"};
    	private GString m_ocfu_p = new GString(1){SourceColumn="cfu_p"};
    	private GString m_ouus_p = new GString(10){SourceColumn="uus_p"};
    	#endregion
    	
    	#region Constructors ...
        /// <summary>
        /// Sets the owner, package and procedure names this wrapper targets, with an empty package
        /// name, and then names the output columns.
        /// </summary>
        public gspg_ekoinitval4(GDatabase db)
        	: base(db)
        {
        	csOwnerName = "vas";
        	csPackageName = "";  
        	csProcedureName = "spg_ekoinitval4";
    		// These assignments go through the err_code to o_lok_err properties, whose getters
    		// return the base members GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr,
    		// so the column names are set on those base objects themselves.
    		err_code.SourceColumn  = "err_code"; 
			v_sql_err.SourceColumn  = "v_sql_err"; 
			isam_err.SourceColumn  = "isam_err"; 
			txt_err.SourceColumn  = "txt_err"; 
			o_lok_err.SourceColumn  = "o_lok_err"; 
        }

        /// <summary>
        /// Chains to the main constructor with a null database argument; the names and output
        /// columns are set exactly as in that constructor.
        /// </summary>
        public gspg_ekoinitval4()
        	: this(null)
        {
        }
		#endregion
		
        #region In Pars ...
		public GInt32 a_log_por_cislo
        {
            get
            {
                //If DbValue is not explicitly set then use session value for Input parameter.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                
                return m_oa_log_por_cislo;
            }
            set
            {
                // The field keeps its own object and receives only the DbValue; the caller's
                // wrapper object is not stored.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode
        {
            get
            {
            	//If DbValue is not explicitly set then use default value for Input parameter.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                
                return m_oa_com_mode;
            }
            set
            {
            	m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
		/// <summary>
		/// The remaining inputs have no fallback. A getter returns the field as it stands, null
		/// value or not, and the setter copies the given DbValue into it.
		/// </summary>
		public GString ico_p
        {
            get
            {
                return m_oico_p;
            }
            set
            {
                m_oico_p.DbValue = value.DbValue;
            }
        }
        
		public GString ucs_p
        {
            get
            {
                return m_oucs_p;
            }
            set
            {
                m_oucs_p.DbValue = value.DbValue;
            }
        }
        
		public GString nks_p
        {
            get
            {
                return m_onks_p;
            }
            set
            {
                m_onks_p.DbValue = value.DbValue;
            }
        }
        
		public GString my_nks_p
        {
            get
            {
                return m_omy_nks_p;
            }
            set
            {
                m_omy_nks_p.DbValue = value.DbValue;
            }
        }
        
        public GInt16 typ_ins_p
        {
            get
            {
                return m_otyp_ins_p;
            }
            set
            {
                m_otyp_ins_p.DbValue = value.DbValue;
            }
        }
        
		public GString typ_fun_p
        {
            get
            {
                return m_otyp_fun_p;
            }
            set
            {
                m_otyp_fun_p.DbValue = value.DbValue;
            }
        }
        
		public GString ixp_den_p
        {
            get
            {
                return m_oixp_den_p;
            }
            set
            {
                m_oixp_den_p.DbValue = value.DbValue;
            }
        }
        
        public GInt32 subrada_p
        {
            get
            {
                return m_osubrada_p;
            }
            set
            {
                m_osubrada_p.DbValue = value.DbValue;
            }
        }
        
        public GInt16 rok_obd_p
        {
            get
            {
                return m_orok_obd_p;
            }
            set
            {
                m_orok_obd_p.DbValue = value.DbValue;
            }
        }
        
		public GString ixs_vpk_p
        {
            get
            {
                return m_oixs_vpk_p;
            }
            set
            {
                m_oixs_vpk_p.DbValue = value.DbValue;
            }
        }
        
		public GString ixs_roz_p
        {
            get
            {
                return m_oixs_roz_p;
            }
            set
            {
                m_oixs_roz_p.DbValue = value.DbValue;
            }
        }
        
		public GString cfu_p
        {
            get
            {
                return m_ocfu_p;
            }
            set
            {
                m_ocfu_p.DbValue = value.DbValue;
            }
        }
        
		public GString uus_p
        {
            get
            {
                return m_ouus_p;
            }
            set
            {
                m_ouus_p.DbValue = value.DbValue;
            }
        }
        
        #endregion
        
        #region Out Pars And Return Value...
        
        /// <summary>
        /// The output properties own no fields; they read and write the base members, so whatever
        /// the base holds there after a call is what these return.
        /// </summary>
        public GInt32 err_code
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                // Copies the DbValue into the base member, which is the same object that the next
                // call's output array will contain, because that array is built from these
                // getters.
                GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public GInt32 v_sql_err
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
        
        public GInt32 isam_err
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
        
		public GString txt_err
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
        
        #region Public Methods ...
                /// <summary>
                /// Stores procedure parameters into specified fields for shortened syntax without set & get statements.
                /// </summary>
		public void SetInParams(GString ico_p, GString ucs_p, GString nks_p, GString my_nks_p, GInt16 typ_ins_p, GString typ_fun_p, GString ixp_den_p, GInt32 subrada_p, GInt16 rok_obd_p, GString ixs_vpk_p, GString ixs_roz_p, GString cfu_p, GString uus_p)
        {
            // All thirteen arguments are checked before any field is written, so a null argument
            // throws GArgumentNullException naming it and leaves every field as it was. This
            // overload does not touch a_log_por_cislo or a_com_mode, so those keep any earlier
            // value or fall back to the session number and 0 when Execute reads them.
            if (ico_p == null)
            {
                throw new GArgumentNullException("ico_p");
            }
            
            if (ucs_p == null)
            {
                throw new GArgumentNullException("ucs_p");
            }
            
            if (nks_p == null)
            {
                throw new GArgumentNullException("nks_p");
            }
            
            if (my_nks_p == null)
            {
                throw new GArgumentNullException("my_nks_p");
            }
            
            if (typ_ins_p == null)
            {
                throw new GArgumentNullException("typ_ins_p");
            }
            
            if (typ_fun_p == null)
            {
                throw new GArgumentNullException("typ_fun_p");
            }
            
            if (ixp_den_p == null)
            {
                throw new GArgumentNullException("ixp_den_p");
            }
            
            if (subrada_p == null)
            {
                throw new GArgumentNullException("subrada_p");
            }
            
            if (rok_obd_p == null)
            {
                throw new GArgumentNullException("rok_obd_p");
            }
            
            if (ixs_vpk_p == null)
            {
                throw new GArgumentNullException("ixs_vpk_p");
            }
            
            if (ixs_roz_p == null)
            {
                throw new GArgumentNullException("ixs_roz_p");
            }
            
            if (cfu_p == null)
            {
                throw new GArgumentNullException("cfu_p");
            }
            
            if (uus_p == null)
            {
                throw new GArgumentNullException("uus_p");
            }
            
            // Only each argument's DbValue is copied into the matching field; the argument objects
            // themselves are not retained.
            m_oico_p.DbValue = ico_p.DbValue;
            m_oucs_p.DbValue = ucs_p.DbValue;
            m_onks_p.DbValue = nks_p.DbValue;
            m_omy_nks_p.DbValue = my_nks_p.DbValue;
            m_otyp_ins_p.DbValue = typ_ins_p.DbValue;
            m_otyp_fun_p.DbValue = typ_fun_p.DbValue;
            m_oixp_den_p.DbValue = ixp_den_p.DbValue;
            m_osubrada_p.DbValue = subrada_p.DbValue;
            m_orok_obd_p.DbValue = rok_obd_p.DbValue;
            m_oixs_vpk_p.DbValue = ixs_vpk_p.DbValue;
            m_oixs_roz_p.DbValue = ixs_roz_p.DbValue;
            m_ocfu_p.DbValue = cfu_p.DbValue;
            m_ouus_p.DbValue = uus_p.DbValue;
            
        }
        
                /// <summary>
                /// Stores procedure parameters into specified fields for shortened syntax without set & get statements.
                /// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ico_p, GString ucs_p, GString nks_p, GString my_nks_p, GInt16 typ_ins_p, GString typ_fun_p, GString ixp_den_p, GInt32 subrada_p, GInt16 rok_obd_p, GString ixs_vpk_p, GString ixs_roz_p, GString cfu_p, GString uus_p)
        {
            // This overload also sets the two inputs that otherwise fall back, and as in the
            // shorter overload every check runs before any assignment. A value given here is used
            // instead of the session number or 0 as long as it is not null, because the getters
            // fall back only when IsNull is true.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            
            if (ico_p == null)
            {
                throw new GArgumentNullException("ico_p");
            }
            
            if (ucs_p == null)
            {
                throw new GArgumentNullException("ucs_p");
            }
            
            if (nks_p == null)
            {
                throw new GArgumentNullException("nks_p");
            }
            
            if (my_nks_p == null)
            {
                throw new GArgumentNullException("my_nks_p");
            }
            
            if (typ_ins_p == null)
            {
                throw new GArgumentNullException("typ_ins_p");
            }
            
            if (typ_fun_p == null)
            {
                throw new GArgumentNullException("typ_fun_p");
            }
            
            if (ixp_den_p == null)
            {
                throw new GArgumentNullException("ixp_den_p");
            }
            
            if (subrada_p == null)
            {
                throw new GArgumentNullException("subrada_p");
            }
            
            if (rok_obd_p == null)
            {
                throw new GArgumentNullException("rok_obd_p");
            }
            
            if (ixs_vpk_p == null)
            {
                throw new GArgumentNullException("ixs_vpk_p");
            }
            
            if (ixs_roz_p == null)
            {
                throw new GArgumentNullException("ixs_roz_p");
            }
            
            if (cfu_p == null)
            {
                throw new GArgumentNullException("cfu_p");
            }
            
            if (uus_p == null)
            {
                throw new GArgumentNullException("uus_p");
            }
            
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oico_p.DbValue = ico_p.DbValue;
            m_oucs_p.DbValue = ucs_p.DbValue;
            m_onks_p.DbValue = nks_p.DbValue;
            m_omy_nks_p.DbValue = my_nks_p.DbValue;
            m_otyp_ins_p.DbValue = typ_ins_p.DbValue;
            m_otyp_fun_p.DbValue = typ_fun_p.DbValue;
            m_oixp_den_p.DbValue = ixp_den_p.DbValue;
            m_osubrada_p.DbValue = subrada_p.DbValue;
            m_orok_obd_p.DbValue = rok_obd_p.DbValue;
            m_oixs_vpk_p.DbValue = ixs_vpk_p.DbValue;
            m_oixs_roz_p.DbValue = ixs_roz_p.DbValue;
            m_ocfu_p.DbValue = cfu_p.DbValue;
            m_ouus_p.DbValue = uus_p.DbValue;
            
        }
        
        /// <summary>
        /// Method starts stored procedure call and checks it's result.
        /// </summary>
        public void Execute()
        {
            // Runs in fixed steps: prepare the named procedure, define the fifteen inputs, define
            // the five outputs, execute, and then CheckSpResult.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The input array is built from the properties, not the fields, so the session and 0
            // fallbacks are applied at this moment.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, ico_p, ucs_p, nks_p, my_nks_p, typ_ins_p, typ_fun_p, ixp_den_p, subrada_p, rok_obd_p, ixs_vpk_p, ixs_roz_p, cfu_p, uus_p });
            // The output array holds the base error members themselves, so after SpExecute their
            // values can be read through err_code to o_lok_err. The order of both arrays matches
            // the one in DbExecute, and the two lists should be changed together.
            SpDefineOutParams(new IGDbType[] { err_code, v_sql_err, isam_err, txt_err, o_lok_err });
            SpExecute();
            CheckSpResult();
        }
        
        /// <summary>
        /// Method starts stored procedure call and checks its result with specific error location in dberrors database table.
        /// </summary>
        /// <param name="a_error_location_code">Error code of error location in db_error table</param>
        public void DbExecute(int a_error_location_code)
        {
        	// Passes the same owner, package, procedure and parameter arrays as Execute, in the
        	// same order, to a base DbExecute overload along with the location code. As in
        	// Execute, the getters apply the fallbacks while the input array is being built.
        	DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, ico_p, ucs_p, nks_p, my_nks_p, typ_ins_p, typ_fun_p, ixp_den_p, subrada_p, rok_obd_p, ixs_vpk_p, ixs_roz_p, cfu_p, uus_p }, new IGDbType[] { err_code, v_sql_err, isam_err, txt_err, o_lok_err });
        }

		/// <summary>
		/// Obsolete variant that ignores its arguments and calls Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
            // A caller needing a specific log number should set a_log_por_cislo before this call,
            // since the LogPorCislo argument does not reach Execute.
            Execute();
		}
		#endregion
    }
}
