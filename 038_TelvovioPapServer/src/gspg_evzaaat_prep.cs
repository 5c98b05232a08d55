/*
 * Wraps one call of the stored procedure spg_evzaaat_prep under owner vas. It has six inputs:
 * a_log_por_cislo, a_com_mode, ixs_pri_p, zda_sch_p (built with width 1), priznak_p and rok_p. Its
 * single own output is l_aaat_prep, beside the five error values held by the Gin base class.
 * Inputs are filled through SetInParams or the setters. Both Execute and DbExecute then read the
 * inputs through their getters, which is the point where the session log number and mode 0 are
 * applied to fields still null.
 */
using System;
using System.Data.SqlClient;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
    [SecurityCritical]
    public class gspg_evzaaat_prep : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Fields are never reassigned; setters and SetInParams only copy DbValue, so any reference
        /// a caller got from a getter stays bound to the call.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" }; 
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" }; 
        private GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" }; 
        private GString m_ozda_sch_p = new GString(1) { SourceColumn = "zda_sch_p" }; 
        private GInt16 m_opriznak_p = new GInt16() { SourceColumn = "priznak_p" }; 
        private GInt16 m_orok_p = new GInt16() { SourceColumn = "rok_p" }; 
        private GInt32 m_ol_aaat_prep = new GInt32() { SourceColumn = "l_aaat_prep" }; 
        
        /// <summary>
        /// Points the call at the procedure and renames the inherited error members to the
        /// parameter names the binding uses; a null db comes from the parameterless constructor.
        /// </summary>
        public gspg_evzaaat_prep( Telvovio.Support.Database.GDatabase db): base(db)		
        {
            csOwnerName = "vas";			
            csPackageName = "";			
            csProcedureName = "spg_evzaaat_prep"; 
            err_code.SourceColumn = "err_code"; 
            sql_err.SourceColumn = "sql_err"; 
            isam_err.SourceColumn = "isam_err"; 
            txt_err.SourceColumn = "txt_err"; 
            lok_err.SourceColumn = "lok_err"; 
        } 
        
        public gspg_evzaaat_prep(): this(null)		
        { 
        }

		#region Accessors

		/// <summary>
		/// The first read while the field is null copies the session's LogPorCislo into it, and
		/// that copy is kept for later reads and executions of this instance.
		/// </summary>
		public GInt32 a_log_por_cislo 
		{ 
			get 
			{
				if(m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			} 
			set { m_oa_log_por_cislo.DbValue = value.DbValue; } 
		} 
		/// <summary>
		/// A null mode becomes 0 on first read and is stored, so it is sent as 0 unless set
		/// beforehand.
		/// </summary>
		public GInt16 a_com_mode 
		{ 
			get 
			{ 
			    if(m_oa_com_mode.IsNull)
			        m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			} 
			set { m_oa_com_mode.DbValue = value.DbValue; } 
		} 
		public GString ixs_pri_p 
		{ 
			get {return m_oixs_pri_p;} 
			set { m_oixs_pri_p.DbValue = value.DbValue; } 
		} 
		/// <summary>
		/// With a width of 1, zda_sch_p is the narrowest input in this wrapper.
		/// </summary>
		public GString zda_sch_p 
		{ 
			get {return m_ozda_sch_p;} 
			set { m_ozda_sch_p.DbValue = value.DbValue; } 
		} 
		public GInt16 priznak_p 
		{ 
			get {return m_opriznak_p;} 
			set { m_opriznak_p.DbValue = value.DbValue; } 
		} 
		public GInt16 rok_p 
		{ 
			get {return m_orok_p;} 
			set { m_orok_p.DbValue = value.DbValue; } 
		} 
		/// <summary>
		/// The five error accessors below hold no fields of their own and read and write the base
		/// class's Gin members.
		/// </summary>
		public GInt32 err_code 
		{ 
			get {return GinErrCode;} 
			set { GinErrCode.DbValue = value.DbValue; } 
		} 
		public GInt32 sql_err 
		{ 
			get {return GinSqlErr;} 
			set { GinSqlErr.DbValue = value.DbValue; } 
		} 
		public GInt32 isam_err 
		{ 
			get {return GinIsamErr;} 
			set { GinIsamErr.DbValue = value.DbValue; } 
		} 
		public GString txt_err 
		{ 
			get {return GinTxtErr;} 
			set { GinTxtErr.DbValue = value.DbValue; } 
		} 
		public GString lok_err 
		{ 
			get {return GinLokErr;} 
			set { GinLokErr.DbValue = value.DbValue; } 
		} 
		public GInt32 l_aaat_prep 
		{ 
			get {return m_ol_aaat_prep;} 
			set { m_ol_aaat_prep.DbValue = value.DbValue; } 
		} 
		#endregion

		#region Setters 

		/// <summary>
		/// Validates all four arguments before assigning, so a null one throws
		/// GArgumentNullException with nothing changed; the log number and mode are left to their
		/// getters' defaults.
		/// </summary>
		public void SetInParams(Telvovio.General.GString ixs_pri_p, Telvovio.General.GString zda_sch_p, Telvovio.General.GInt16 priznak_p, Telvovio.General.GInt16 rok_p)
		{
            if(ixs_pri_p == null) 
                throw new GArgumentNullException("ixs_pri_p");
            if(zda_sch_p == null) 
                throw new GArgumentNullException("zda_sch_p");
            if(priznak_p == null) 
                throw new GArgumentNullException("priznak_p");
            if(rok_p == null) 
                throw new GArgumentNullException("rok_p");

			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			m_opriznak_p.DbValue = priznak_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
		} 
		/// <summary>
		/// Same all-or-nothing check, and it also overrides the two values that would otherwise
		/// default to the session log number and 0.
		/// </summary>
		public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString ixs_pri_p, Telvovio.General.GString zda_sch_p, Telvovio.General.GInt16 priznak_p, Telvovio.General.GInt16 rok_p)
		{
            if(a_log_por_cislo == null) 
                throw new GArgumentNullException("a_log_por_cislo");
            if(a_com_mode == null) 
                throw new GArgumentNullException("a_com_mode");
            if(ixs_pri_p == null) 
                throw new GArgumentNullException("ixs_pri_p");
            if(zda_sch_p == null) 
                throw new GArgumentNullException("zda_sch_p");
            if(priznak_p == null) 
                throw new GArgumentNullException("priznak_p");
            if(rok_p == null) 
                throw new GArgumentNullException("rok_p");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			m_opriznak_p.DbValue = priznak_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
		} 
		#endregion 
		#region Executes 

        /// <summary>
        /// Prepare, bind the inputs in the procedure's parameter order, bind the outputs, run, and
        /// check: binding must follow SpPrepare, and CheckSpResult only sees the result once
        /// SpExecute has run.
        /// </summary>
        public void Execute() 
        { 
            SpPrepare(OwnerName, PackageName, ProcedureName); 

            SpDefineInParams(a_log_por_cislo, a_com_mode, ixs_pri_p, zda_sch_p, priznak_p, rok_p); 

            SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, l_aaat_prep); 

            SpExecute(); 

            CheckSpResult();
        } 
        
        /// <summary>
        /// Makes the same call through a single base method with a location code; the input and
        /// output arrays must keep the order used in Execute.
        /// </summary>
        public void DbExecute(int a_error_location_code) 
        { 
            DbExecute(a_error_location_code, OwnerName, 
              PackageName, ProcedureName, 
              new IGDbType[] { a_log_por_cislo, a_com_mode, ixs_pri_p, zda_sch_p, priznak_p, rok_p },  
              new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, l_aaat_prep }); 
        } 
        /// <summary>
        /// The arguments are not used; the call is the same as Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
		#endregion
	}
}
