using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Security;
using Telvovio.Support.Database;
  

#region BeginCodeAnnotation
namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Child generated class for the PLSQL package/procedure: SPG_PREP_ZUP_03 (VAS)
	/// </summary>
	[SecurityCritical]
	public class gspg_prep_zup_03 : GSpgLogicGinBase, GSPGenerator470
{
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="db">Database connection.</param>
		public gspg_prep_zup_03(GDatabase db): base(db)
		{
			#region SPG vars definition
            // Each SourceColumn names the procedure parameter this value binds to, so renaming one
            // here changes which parameter the database receives.
            m_oa_log_por_cislo=new GInt32() { SourceColumn = "a_log_por_cislo" }; 
            m_oa_com_mode=new GInt16() { SourceColumn = "a_com_mode" }; 
            // The identifiers are held as GString(12), matching the declared width p_ixs_zup(12).
            // A longer value does not fit the procedure parameter.
            m_oa_ixs_zup=new GString(12) { SourceColumn = "a_ixs_zup" }; 
            m_oa_ixs_spi=new GString(12) { SourceColumn = "a_ixs_spi" }; 
            m_oa_rezim=new GInt16() { SourceColumn = "a_rezim" }; 
            // The v_ fields start unset and are filled from the procedure's OUT parameters by
            // Execute. Reading them before Execute returns whatever the instance already held.
            m_ov_rok_skartace=new GInt16() { SourceColumn = "v_rok_skartace" }; 
            m_ov_rok_predani_spra=new GInt16() { SourceColumn = "v_rok_predani_spra" }; 
            m_ov_rok_od=new GInt16() { SourceColumn = "v_rok_od" }; 
            m_ov_rok_do=new GInt16() { SourceColumn = "v_rok_do" }; 
            m_ov_s_fyz=new GInt16() { SourceColumn = "v_s_fyz" }; 
            m_ov_s_ele=new GInt16() { SourceColumn = "v_s_ele" }; 
			#endregion

			#region Spg properties, columns naming
			// <param name="a_log_por_cislo">IN param: p_log_por_cislo()</param>
			// <param name="a_com_mode">IN param: p_com_mode()</param>
			// <param name="a_ixs_zup">IN param: p_ixs_zup(12)</param>
			// <param name="a_ixs_spi">IN param: p_ixs_spi(12)</param>
			// <param name="a_rezim">IN param: p_rezim()</param>
			// <param name="v_err_code">OUT param: p_err_code()</param>
			// <param name="v_sql_err">OUT param: p_sql_err()</param>
			// <param name="v_isam_err">OUT param: p_isam_err()</param>
			// <param name="v_err_txt">OUT param: p_err_txt(MAX_CHYBA_DLOUHA)</param>
			// <param name="o_lok_err">OUT param: p_lok_err(6)</param>
			// <param name="v_rok_skartace">OUT param: p_rok_skartace()</param>
			// <param name="v_rok_predani_spra">OUT param: p_rok_predani_spra()</param>
			// <param name="v_rok_od">OUT param: p_rok_od()</param>
			// <param name="v_rok_do">OUT param: p_rok_do()</param>
			// <param name="v_s_fyz">OUT param: p_s_fyz()</param>
			// <param name="v_s_ele">OUT param: p_s_ele()</param>

			csOwnerName = "VAS";
			// The package name is empty because SPG_PREP_ZUP_03 is a standalone procedure owned by
			// VAS, not a member of a package.
			csPackageName = "";
			csProcedureName = "SPG_PREP_ZUP_03";
			// The error parameters have no fields of their own here. The properties below map them
			// onto the base-class Gin error holders, and these lines give those holders this
			// procedure's column names.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
			#endregion
		}
		
		/// <summary>
		/// Default constructor (without connection specification, uses default connection).
		/// </summary>
		public gspg_prep_zup_03(): this(null)
		{
		}
		
        /// <summary>
        /// One instance holds one call's inputs and outputs. Values stay between calls, so a reused
        /// instance keeps earlier inputs unless they are set again.
        /// </summary>
        GInt32 m_oa_log_por_cislo; 
        GInt16 m_oa_com_mode; 
        GString m_oa_ixs_zup; 
        GString m_oa_ixs_spi; 
        GInt16 m_oa_rezim; 
        GInt16 m_ov_rok_skartace; 
        GInt16 m_ov_rok_predani_spra; 
        GInt16 m_ov_rok_od; 
        GInt16 m_ov_rok_do; 
        GInt16 m_ov_s_fyz; 
        GInt16 m_ov_s_ele; 

        /// <summary>
        /// IN param: p_log_por_cislo()
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            //SessionInfo is not set in gin .ctors
            get {if (m_oa_log_por_cislo.IsNull) {m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;}return m_oa_log_por_cislo; }
            // The setter copies only DbValue into the existing field, so the SourceColumn binding
            // is kept and the caller's object is never stored.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_com_mode()
        /// </summary>
        public GInt16 a_com_mode
        {
            //SessionInfo is not set in gin .ctors
            get {if (m_oa_com_mode.IsNull) {m_oa_com_mode.DbValue=0;}return m_oa_com_mode; }
            // Setting com_mode explicitly, including to null, overrides the default of 0 only
            // until the getter runs again on a null value.
            set { m_oa_com_mode.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_ixs_zup(12)
        /// </summary>
        public GString a_ixs_zup
        {
            // Unlike log_por_cislo and com_mode, these inputs have no default. If they are never
            // set, they stay null when passed to the procedure.
            get {return m_oa_ixs_zup; }
            set { m_oa_ixs_zup.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_ixs_spi(12)
        /// </summary>
        public GString a_ixs_spi
        {
            get {return m_oa_ixs_spi; }
            set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_rezim()
        /// </summary>
        public GInt16 a_rezim
        {
            get {return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_err_code()
        /// </summary>
        public GInt32 v_err_code
        {
            // This reads the shared GinErrCode from the base class, so the value is whatever the
            // last call on this instance left there.
            get { return GinErrCode;}
            set  { GinErrCode.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_sql_err()
        /// </summary>
        public GInt32 v_sql_err
        {
            get { return GinSqlErr;}
            set  { GinSqlErr.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_isam_err()
        /// </summary>
        public GInt32 v_isam_err
        {
            get { return GinIsamErr;}
            set  { GinIsamErr.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_err_txt(MAX_CHYBA_DLOUHA)
        /// </summary>
        public GString v_err_txt
        {
            get { return GinTxtErr;}
            set  { GinTxtErr.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_lok_err(6)
        /// </summary>
        public GString o_lok_err
        {
            get { return GinLokErr;}
            set  { GinLokErr.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_skartace()
        /// </summary>
        public GInt16 v_rok_skartace
        {
            get {return m_ov_rok_skartace; }
            set { m_ov_rok_skartace.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_predani_spra()
        /// </summary>
        public GInt16 v_rok_predani_spra
        {
            get {return m_ov_rok_predani_spra; }
            set { m_ov_rok_predani_spra.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_od()
        /// </summary>
        public GInt16 v_rok_od
        {
            get {return m_ov_rok_od; }
            set { m_ov_rok_od.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_do()
        /// </summary>
        public GInt16 v_rok_do
        {
            get {return m_ov_rok_do; }
            set { m_ov_rok_do.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_s_fyz()
        /// </summary>
        public GInt16 v_s_fyz
        {
            get {return m_ov_s_fyz; }
            set { m_ov_s_fyz.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_s_ele()
        /// </summary>
        public GInt16 v_s_ele
        {
            get {return m_ov_s_ele; }
            set { m_ov_s_ele.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Sets value of the input parameters.
		/// </summary>
        public void SetInParams(GString a_ixs_zup, GString a_ixs_spi, GInt16 a_rezim)
		{
            #region Setting all to DbValue
            // Null checks cover the wrapper objects only. A non-null wrapper with a null DbValue
            // is still accepted.
            if (a_ixs_zup == null) {throw new GArgumentNullException ("a_ixs_zup");}
            if (a_ixs_spi == null) {throw new GArgumentNullException ("a_ixs_spi");}
            if (a_rezim == null) {throw new GArgumentNullException ("a_rezim");}
            // All checks run before any assignment, so a null argument leaves every field
            // unchanged.
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
			#endregion
		}

		/// <summary>
		/// Sets value of the input parameters.
		/// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GInt16 a_rezim)
		{
            #region Setting all to DbValue
            // This overload also overrides the session number and com mode. The shorter overload
            // leaves them to the getter defaults.
            if (a_log_por_cislo == null) {throw new GArgumentNullException ("a_log_por_cislo");}
            if (a_com_mode == null) {throw new GArgumentNullException ("a_com_mode");}
            if (a_ixs_zup == null) {throw new GArgumentNullException ("a_ixs_zup");}
            if (a_ixs_spi == null) {throw new GArgumentNullException ("a_ixs_spi");}
            if (a_rezim == null) {throw new GArgumentNullException ("a_rezim");}
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
			#endregion
		}

		/// <summary>
		/// Executes SPG_PREP_ZUP_03 (VAS) procedure.
		/// </summary>
		public void Execute()
		{
			// The order matters. Prepare, then define IN and then OUT parameters in the order the
			// procedure declares them, execute, and finally check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading a_log_por_cislo and a_com_mode here triggers their getter defaults: the
			// session's LogPorCislo and 0.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_spi, a_rezim);
            // Errors come first in this OUT list, before the result values. The list order must
            // follow SPG_PREP_ZUP_03's signature.
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_rok_skartace, v_rok_predani_spra, v_rok_od, v_rok_do, v_s_fyz, v_s_ele);
            SpExecute();
			// CheckSpResult runs after every call and evaluates the error values the procedure
			// returned.
			CheckSpResult();
		}

        #region Using param autoLog, autoEndTrans, logPorCislo
        /// <summary>
        /// Executes SPG_PREP_ZUP_03 (VAS) Gin procedure.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The flags and LogPorCislo are ignored. The session number still comes from
            // a_log_por_cislo, not from this argument.
            this.Execute();
        }
        #endregion Using param autoLog, autoEndTrans, logPorCislo

	}	
#endregion EndCodeAnnotation
}
