/*
 * Wraps the stored procedure spg_esu_get_txt under owner vas, with a_ixs_esu as the only input and
 * outparam_1 as the only output. It derives from GSpgLogicBase, not the Gin base, so it has no
 * error members and no session or mode defaults. Callers set the input through SetInParams or the
 * property, run Execute or DbExecute, and then read outparam_1.
 */
using System.Data.SqlClient;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server
{
    [SecurityCritical]
    public class gspg_esu_get_txt : GSpgLogicBase, GSPGenerator470
    {
        private GString m_oa_ixs_esu = new GString(12) { SourceColumn = "a_ixs_esu" }; 
        private GString m_ooutparam_1 = new GString(254) { SourceColumn = "outparam_1" }; 
        
        public gspg_esu_get_txt( Telvovio.Support.Database.GDatabase db): base(db)		
        {
            csOwnerName = "vas";			
            csPackageName = "";			
            csProcedureName = "spg_esu_get_txt"; 
        } 
        
        public gspg_esu_get_txt(): this(null)		
        { 
        }

		#region Accessors

		public GString a_ixs_esu 
		{ 
			get {return m_oa_ixs_esu;} 
			set { m_oa_ixs_esu.DbValue = value.DbValue; } 
		} 
		public GString outparam_1 
		{ 
			get {return m_ooutparam_1;} 
			set { m_ooutparam_1.DbValue = value.DbValue; } 
		} 
		#endregion

		#region Setters 

		/// <summary>
		/// A null argument throws before the field is touched; otherwise only its DbValue is copied
		/// into the existing field.
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_ixs_esu)
		{
            if(a_ixs_esu == null) 
                throw new GArgumentNullException("a_ixs_esu");

			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
		} 
		#endregion 
		#region Executes 

        /// <summary>
        /// Prepares the procedure, binds the single input and then the single output, runs it and
        /// checks the result, in that order; DbExecute passes the same two lists with a location
        /// code.
        /// </summary>
        public void Execute() 
        { 
            SpPrepare(OwnerName, PackageName, ProcedureName); 

            SpDefineInParams(a_ixs_esu); 

            SpDefineOutParams(outparam_1); 

            SpExecute(); 

            CheckSpResult();
        } 
        
        public void DbExecute(int a_error_location_code) 
        { 
            DbExecute(a_error_location_code, OwnerName, 
              PackageName, ProcedureName, 
              new IGDbType[] { a_ixs_esu },  
              new IGDbType[] { outparam_1 }); 
        } 
		#endregion
	}
}
