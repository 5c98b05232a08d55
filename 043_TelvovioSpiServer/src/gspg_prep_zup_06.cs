using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Security;
using Telvovio.Support.Database;
  

#region BeginCodeAnnotation
namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Child generated class for the PLSQL package/procedure: SPG_PREP_ZUP_06 (VAS)
	/// </summary>
	[SecurityCritical]
	public class gspg_prep_zup_06 : GSpgLogicGinBase, GSPGenerator470
{
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="db">Database connection.</param>
		public gspg_prep_zup_06(GDatabase db): base(db)
		{
			#region SPG vars definition
            // The SourceColumn names bind these values to the SPG_PREP_ZUP_06 parameters. Outputs
            // use an o_ prefix here instead of the v_ prefix of the 03 wrapper.
            m_oa_log_por_cislo=new GInt32() { SourceColumn = "a_log_por_cislo" }; 
            m_oa_com_mode=new GInt16() { SourceColumn = "a_com_mode" }; 
            m_oa_ixs_zup=new GString(12) { SourceColumn = "a_ixs_zup" }; 
            m_oa_ixs_spi=new GString(12) { SourceColumn = "a_ixs_spi" }; 
            m_oa_rezim=new GInt16() { SourceColumn = "a_rezim" }; 
            // rezim_ska, rezim_kon_spz, prepocet and ixp are inputs that only this procedure
            // takes. The other inputs match SPG_PREP_ZUP_03.
            m_oa_rezim_ska=new GInt16() { SourceColumn = "a_rezim_ska" }; 
            m_oa_rezim_kon_spz=new GInt16() { SourceColumn = "a_rezim_kon_spz" }; 
            m_oa_prepocet=new GInt16() { SourceColumn = "a_prepocet" }; 
            // a_ixp is a GString(12), the same width as the other identifiers, matching p_ixp(12).
            m_oa_ixp=new GString(12) { SourceColumn = "a_ixp" }; 
            // These outputs are filled only by Execute. Until then they hold whatever the instance
            // last had.
            m_oo_rok_skartace=new GInt16() { SourceColumn = "o_rok_skartace" }; 
            m_oo_rok_predani_spra=new GInt16() { SourceColumn = "o_rok_predani_spra" }; 
            m_oo_rok_od=new GInt16() { SourceColumn = "o_rok_od" }; 
            m_oo_rok_do=new GInt16() { SourceColumn = "o_rok_do" }; 
            m_oo_s_fyz=new GInt16() { SourceColumn = "o_s_fyz" }; 
            m_oo_s_ele=new GInt16() { SourceColumn = "o_s_ele" }; 
			#endregion

			#region Spg properties, columns naming
			// <param name="a_log_por_cislo">IN param: p_log_por_cislo()</param>
			// <param name="a_com_mode">IN param: p_com_mode()</param>
			// <param name="a_ixs_zup">IN param: p_ixs_zup(12)</param>
			// <param name="a_ixs_spi">IN param: p_ixs_spi(12)</param>
			// <param name="a_rezim">IN param: p_rezim()</param>
			// <param name="a_rezim_ska">IN param: p_rezim_ska()</param>
			// <param name="a_rezim_kon_spz">IN param: p_rezim_kon_spz()</param>
			// <param name="a_prepocet">IN param: p_prepocet()</param>
			// <param name="a_ixp">IN param: p_ixp(12)</param>
			// <param name="o_rok_skartace">OUT param: p_rok_skartace()</param>
			// <param name="o_rok_predani_spra">OUT param: p_rok_predani_spra()</param>
			// <param name="o_rok_od">OUT param: p_rok_od()</param>
			// <param name="o_rok_do">OUT param: p_rok_do()</param>
			// <param name="o_s_fyz">OUT param: p_s_fyz()</param>
			// <param name="o_s_ele">OUT param: p_s_ele()</param>
			// <param name="o_err_code">OUT param: p_err_code()</param>
			// <param name="o_sql_err">OUT param: p_sql_err()</param>
			// <param name="o_isam_err">OUT param: p_isam_err()</param>
			// <param name="o_err_txt">OUT param: p_err_txt(MAX_CHYBA_DLOUHA)</param>
			// <param name="o_lok_err">OUT param: p_lok_err(6)</param>

			csOwnerName = "VAS";
			// SPG_PREP_ZUP_06 is called as a standalone VAS procedure, so no package prefix is
			// used.
			csPackageName = "";
			csProcedureName = "SPG_PREP_ZUP_06";
			// These name the base-class Gin error holders with this procedure's o_-prefixed column
			// names. Those holders are reached through the properties below.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
			#endregion
		}
		
		/// <summary>
		/// Default constructor (without connection specification, uses default connection).
		/// </summary>
		public gspg_prep_zup_06(): this(null)
		{
		}
		
        /// <summary>
        /// State persists on the instance between Execute calls. Any input not set again keeps its
        /// previous value.
        /// </summary>
        GInt32 m_oa_log_por_cislo; 
        GInt16 m_oa_com_mode; 
        GString m_oa_ixs_zup; 
        GString m_oa_ixs_spi; 
        GInt16 m_oa_rezim; 
        GInt16 m_oa_rezim_ska; 
        GInt16 m_oa_rezim_kon_spz; 
        GInt16 m_oa_prepocet; 
        GString m_oa_ixp; 
        GInt16 m_oo_rok_skartace; 
        GInt16 m_oo_rok_predani_spra; 
        GInt16 m_oo_rok_od; 
        GInt16 m_oo_rok_do; 
        GInt16 m_oo_s_fyz; 
        GInt16 m_oo_s_ele; 

        /// <summary>
        /// IN param: p_log_por_cislo()
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            //SessionInfo is not set in gin .ctors
            get {if (m_oa_log_por_cislo.IsNull) {m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;}return m_oa_log_por_cislo; }
            // This copies only DbValue, so the field keeps its SourceColumn binding.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_com_mode()
        /// </summary>
        public GInt16 a_com_mode
        {
            //SessionInfo is not set in gin .ctors
            get {if (m_oa_com_mode.IsNull) {m_oa_com_mode.DbValue=0;}return m_oa_com_mode; }
            // An explicit value overrides the default of 0. A null value falls back to 0 again on
            // the next read.
            set { m_oa_com_mode.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_ixs_zup(12)
        /// </summary>
        public GString a_ixs_zup
        {
            // No default is applied to these inputs. If they are left unset, they reach the
            // procedure as null.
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
        /// IN param: p_rezim_ska()
        /// </summary>
        public GInt16 a_rezim_ska
        {
            get {return m_oa_rezim_ska; }
            set { m_oa_rezim_ska.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_rezim_kon_spz()
        /// </summary>
        public GInt16 a_rezim_kon_spz
        {
            get {return m_oa_rezim_kon_spz; }
            set { m_oa_rezim_kon_spz.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_prepocet()
        /// </summary>
        public GInt16 a_prepocet
        {
            get {return m_oa_prepocet; }
            set { m_oa_prepocet.DbValue = value.DbValue; }
		}
        /// <summary>
        /// IN param: p_ixp(12)
        /// </summary>
        public GString a_ixp
        {
            // a_ixp has no default and is required by both SetInParams overloads.
            get {return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_err_code()
        /// </summary>
        public GInt32 o_err_code
        {
            // This returns the shared base-class holder, not a field of this class, so all error
            // getters reflect the most recent call.
            get { return GinErrCode;}
            set  { GinErrCode.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_sql_err()
        /// </summary>
        public GInt32 o_sql_err
        {
            get { return GinSqlErr;}
            set  { GinSqlErr.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_isam_err()
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return GinIsamErr;}
            set  { GinIsamErr.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_err_txt(MAX_CHYBA_DLOUHA)
        /// </summary>
        public GString o_err_txt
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
        public GInt16 o_rok_skartace
        {
            get {return m_oo_rok_skartace; }
            set { m_oo_rok_skartace.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_predani_spra()
        /// </summary>
        public GInt16 o_rok_predani_spra
        {
            get {return m_oo_rok_predani_spra; }
            set { m_oo_rok_predani_spra.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_od()
        /// </summary>
        public GInt16 o_rok_od
        {
            get {return m_oo_rok_od; }
            set { m_oo_rok_od.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_rok_do()
        /// </summary>
        public GInt16 o_rok_do
        {
            get {return m_oo_rok_do; }
            set { m_oo_rok_do.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_s_fyz()
        /// </summary>
        public GInt16 o_s_fyz
        {
            get {return m_oo_s_fyz; }
            set { m_oo_s_fyz.DbValue = value.DbValue; }
		}
        /// <summary>
        /// OUT param: p_s_ele()
        /// </summary>
        public GInt16 o_s_ele
        {
            get {return m_oo_s_ele; }
            set { m_oo_s_ele.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Sets value of the input parameters.
		/// </summary>
        public void SetInParams(GString a_ixs_zup, GString a_ixs_spi, GInt16 a_rezim, GInt16 a_rezim_ska, GInt16 a_rezim_kon_spz, GInt16 a_prepocet, GString a_ixp)
		{
            #region Setting all to DbValue
            // Every argument is checked before any field is assigned, so a null argument leaves
            // the state untouched. Only the wrapper objects are checked, not their DbValue.
            if (a_ixs_zup == null) {throw new GArgumentNullException ("a_ixs_zup");}
            if (a_ixs_spi == null) {throw new GArgumentNullException ("a_ixs_spi");}
            if (a_rezim == null) {throw new GArgumentNullException ("a_rezim");}
            if (a_rezim_ska == null) {throw new GArgumentNullException ("a_rezim_ska");}
            if (a_rezim_kon_spz == null) {throw new GArgumentNullException ("a_rezim_kon_spz");}
            if (a_prepocet == null) {throw new GArgumentNullException ("a_prepocet");}
            if (a_ixp == null) {throw new GArgumentNullException ("a_ixp");}
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_rezim_ska.DbValue = a_rezim_ska.DbValue;
            m_oa_rezim_kon_spz.DbValue = a_rezim_kon_spz.DbValue;
            m_oa_prepocet.DbValue = a_prepocet.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
			#endregion
		}

		/// <summary>
		/// Sets value of the input parameters.
		/// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GInt16 a_rezim, GInt16 a_rezim_ska, GInt16 a_rezim_kon_spz, GInt16 a_prepocet, GString a_ixp)
		{
            #region Setting all to DbValue
            // The longer overload also replaces the session number and com mode. The shorter one
            // keeps them, or their getter defaults.
            if (a_log_por_cislo == null) {throw new GArgumentNullException ("a_log_por_cislo");}
            if (a_com_mode == null) {throw new GArgumentNullException ("a_com_mode");}
            if (a_ixs_zup == null) {throw new GArgumentNullException ("a_ixs_zup");}
            if (a_ixs_spi == null) {throw new GArgumentNullException ("a_ixs_spi");}
            if (a_rezim == null) {throw new GArgumentNullException ("a_rezim");}
            if (a_rezim_ska == null) {throw new GArgumentNullException ("a_rezim_ska");}
            if (a_rezim_kon_spz == null) {throw new GArgumentNullException ("a_rezim_kon_spz");}
            if (a_prepocet == null) {throw new GArgumentNullException ("a_prepocet");}
            if (a_ixp == null) {throw new GArgumentNullException ("a_ixp");}
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_rezim_ska.DbValue = a_rezim_ska.DbValue;
            m_oa_rezim_kon_spz.DbValue = a_rezim_kon_spz.DbValue;
            m_oa_prepocet.DbValue = a_prepocet.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
			#endregion
		}

		/// <summary>
		/// Executes SPG_PREP_ZUP_06 (VAS) procedure.
		/// </summary>
		public void Execute()
		{
			// The steps must stay in this order: prepare, IN parameters, OUT parameters, execute,
			// then check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The IN order is the procedure's parameter order. The nine parameters include the
			// four extra mode and identifier inputs.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_spi, a_rezim, a_rezim_ska, a_rezim_kon_spz, a_prepocet, a_ixp);
            // The year and count outputs are listed before the errors. This
            // order must follow SPG_PREP_ZUP_06's signature.
            SpDefineOutParams(o_rok_skartace, o_rok_predani_spra, o_rok_od, o_rok_do, o_s_fyz, o_s_ele, o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
            SpExecute();
			// The returned error values are evaluated after every execution, not only on failure.
			CheckSpResult();
		}

        #region Using param autoLog, autoEndTrans, logPorCislo
        /// <summary>
        /// Executes SPG_PREP_ZUP_06 (VAS) Gin procedure.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // AutoLog, AutoEndTrans and LogPorCislo are ignored. Execute reads the session number
            // from a_log_por_cislo instead.
            this.Execute();
        }
        #endregion Using param autoLog, autoEndTrans, logPorCislo

	}	
#endregion EndCodeAnnotation
}
