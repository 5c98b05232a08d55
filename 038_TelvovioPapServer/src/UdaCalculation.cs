/*
 * Wraps one call of the stored procedure spg_evzcaluda under owner vas. Each parameter is a typed
 * field bound by SourceColumn to the procedure's parameter name. Callers fill the inputs through
 * SetInParams or the property setters, run Execute or DbExecute, and then read por_cis_uda and the
 * five error values. The error values live in the base class's Gin members. The a_log_por_cislo
 * and a_com_mode getters fill in defaults when those fields are null, and both execute paths read
 * them, so the session's log number and mode 0 are sent unless a caller sets them first.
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
    public class UdaCalculation : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each parameter field is created once and never replaced, because setters copy DbValue
        /// into it, so the same object is bound on every call of the instance.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" }; 
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" }; 
        private GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" }; 
        private GString m_oixp_nab_p = new GString(12) { SourceColumn = "ixp_nab_p" }; 
        private GInt16 m_orok_p = new GInt16() { SourceColumn = "rok_p" }; 
        private GInt16 m_oflag_p = new GInt16() { SourceColumn = "flag_p" }; 
        private GInt32 m_opor_cis_uda = new GInt32() { SourceColumn = "por_cis_uda" }; 
        
        /// <summary>
        /// Names the procedure target and gives the inherited error members the parameter names
        /// they are bound by; db may be null, which is what the parameterless constructor passes.
        /// </summary>
        public UdaCalculation( Telvovio.Support.Database.GDatabase db): base(db)		
        {
            csOwnerName = "vas";			
            csPackageName = "";			
            csProcedureName = "spg_evzcaluda"; 
            err_code.SourceColumn = "err_code"; 
            sql_err.SourceColumn = "sql_err"; 
            isam_err.SourceColumn = "isam_err"; 
            txt_err.SourceColumn = "txt_err"; 
            lok_err.SourceColumn = "lok_err"; 
        } 
        
        public UdaCalculation(): this(null)		
        { 
        }

		#region Accessors

		/// <summary>
		/// Reading this while it is null stores SessionInfo.LogPorCislo in the field, so the value
		/// sticks: a later change in the session does not reach an instance that has already been
		/// read.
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
		/// A null mode reads as 0 and is stored, so a caller using the four-argument SetInParams
		/// sends mode 0 unless the property was set beforehand.
		/// </summary>
		public GInt16 a_com_mode 
		{ 
			get 
			{ 
			    if(m_oa_com_mode.IsNull)
			        m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			} 
			// Setters dereference value, so assigning null throws NullReferenceException rather
			// than the GArgumentNullException raised by SetInParams.
			set { m_oa_com_mode.DbValue = value.DbValue; } 
		} 
		public GString ixs_pri_p 
		{ 
			get {return m_oixs_pri_p;} 
			set { m_oixs_pri_p.DbValue = value.DbValue; } 
		} 
		public GString ixp_nab_p 
		{ 
			get {return m_oixp_nab_p;} 
			set { m_oixp_nab_p.DbValue = value.DbValue; } 
		} 
		public GInt16 rok_p 
		{ 
			get {return m_orok_p;} 
			set { m_orok_p.DbValue = value.DbValue; } 
		} 
		public GInt16 flag_p 
		{ 
			get {return m_oflag_p;} 
			set { m_oflag_p.DbValue = value.DbValue; } 
		} 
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
		public GInt32 por_cis_uda 
		{ 
			get {return m_opor_cis_uda;} 
			set { m_opor_cis_uda.DbValue = value.DbValue; } 
		} 
		#endregion

		#region Setters 

		/// <summary>
		/// Checks every argument before copying any of them, so a null argument throws and leaves
		/// all fields unchanged; a_log_por_cislo and a_com_mode keep their current values or getter
		/// defaults.
		/// </summary>
		public void SetInParams(Telvovio.General.GString ixs_pri_p, Telvovio.General.GString ixp_nab_p, Telvovio.General.GInt16 rok_p, Telvovio.General.GInt16 flag_p)
		{
            if(ixs_pri_p == null) 
                throw new GArgumentNullException("ixs_pri_p");
            if(ixp_nab_p == null) 
                throw new GArgumentNullException("ixp_nab_p");
            if(rok_p == null) 
                throw new GArgumentNullException("rok_p");
            if(flag_p == null) 
                throw new GArgumentNullException("flag_p");

			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oflag_p.DbValue = flag_p.DbValue;
		} 
		public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString ixs_pri_p, Telvovio.General.GString ixp_nab_p, Telvovio.General.GInt16 rok_p, Telvovio.General.GInt16 flag_p)
		{
            if(a_log_por_cislo == null) 
                throw new GArgumentNullException("a_log_por_cislo");
            if(a_com_mode == null) 
                throw new GArgumentNullException("a_com_mode");
            if(ixs_pri_p == null) 
                throw new GArgumentNullException("ixs_pri_p");
            if(ixp_nab_p == null) 
                throw new GArgumentNullException("ixp_nab_p");
            if(rok_p == null) 
                throw new GArgumentNullException("rok_p");
            if(flag_p == null) 
                throw new GArgumentNullException("flag_p");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oflag_p.DbValue = flag_p.DbValue;
		} 
		#endregion 
		#region Executes 

        /// <summary>
        /// Order matters: prepare the named procedure, bind the six inputs in the procedure's
        /// parameter order, bind the six outputs, run it, and then pass the outcome to
        /// CheckSpResult.
        /// </summary>
        public void Execute() 
        { 
            SpPrepare(OwnerName, PackageName, ProcedureName); 

            SpDefineInParams(a_log_por_cislo, a_com_mode, ixs_pri_p, ixp_nab_p, rok_p, flag_p); 

            SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, por_cis_uda); 

            SpExecute(); 

            CheckSpResult();
        } 
        
        /// <summary>
        /// Runs the same call through one base method with the caller's location code; its two
        /// lists repeat Execute's order, so a change to the parameters must be made in both places.
        /// </summary>
        public void DbExecute(int a_error_location_code) 
        { 
            DbExecute(a_error_location_code, OwnerName, 
              PackageName, ProcedureName, 
              new IGDbType[] { a_log_por_cislo, a_com_mode, ixs_pri_p, ixp_nab_p, rok_p, flag_p },  
              new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, por_cis_uda }); 
        } 
        /// <summary>
        /// All three arguments are ignored and only Execute runs.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
		#endregion
	}
}
