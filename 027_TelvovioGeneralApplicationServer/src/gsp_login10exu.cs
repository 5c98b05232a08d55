using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Wraps stored procedure VAS.SP_LOGIN10EXU. Four IN values are sent, and nineteen OUT values
	/// are read back into the fields below after Execute.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gsp_login10exu: GSpgLogicBase, GeneratedBy.GSPGenerator470
	{
		private GString m_oa_faze;
		private GString m_oa_revize;
		private GString m_oa_login;
		private GString m_oa_heslo;
		private GInt32 m_oo_err_code;
		private GInt32 m_oo_sql_err;
		private GInt32 m_oo_isam_err;
		private GString m_oo_err_txt;
		private GInt32 m_oo_log_por_cislo;
		private GString m_oo_ixs_lpc;
		private GString m_oo_ixs_exu;
		private GInt32 m_oo_por_cislo_exu;
		private GString m_oo_ixs_esu;
		private GString m_oo_lic_esu;
		private GInt32 m_oo_por_zast_esu;
		private GInt16 m_oo_verif_exu;
		private GString m_oo_ixs_usr;
		private GString m_oo_ixs_ins;
		private GString m_oo_ldb;
		private GString m_oo_pdb;
		private GString m_oo_vzkazy;
		private GString m_oo_projekt;
		private GDateTime m_oo_dat_suc_login;
		// Public class constructor, accepting parameter db of type GDatabase
		// used in standard case with parameter NULL (which means default Ginis DB)
		public gsp_login10exu( GDatabase db ) : base(db)
		{
			// The number passed to each GString is the width declared for that parameter.
			// SourceColumn must match the procedure's parameter name.
			m_oa_faze = new GString(8) {SourceColumn = "a_faze"};
			m_oa_revize = new GString(30) {SourceColumn = "a_revize"};
			m_oa_login = new GString(200) {SourceColumn = "a_login"};
			m_oa_heslo = new GString(200) {SourceColumn = "a_heslo"};
			m_oo_err_code = new GInt32 {SourceColumn = "o_err_code"};
			m_oo_sql_err = new GInt32 {SourceColumn = "o_sql_err"};
			m_oo_isam_err = new GInt32 {SourceColumn = "o_isam_err"};
			m_oo_err_txt = new GString(254) {SourceColumn = "o_err_txt"};
			m_oo_log_por_cislo = new GInt32 {SourceColumn = "o_log_por_cislo"};
			m_oo_ixs_lpc = new GString(12) {SourceColumn = "o_ixs_lpc"};
			m_oo_ixs_exu = new GString(12) {SourceColumn = "o_ixs_exu"};
			m_oo_por_cislo_exu = new GInt32 {SourceColumn = "o_por_cislo_exu"};
			m_oo_ixs_esu = new GString(12) {SourceColumn = "o_ixs_esu"};
			m_oo_lic_esu = new GString(4) {SourceColumn = "o_lic_esu"};
			m_oo_por_zast_esu = new GInt32 {SourceColumn = "o_por_zast_esu"};
			m_oo_verif_exu = new GInt16 {SourceColumn = "o_verif_exu"};
			m_oo_ixs_usr = new GString(12) {SourceColumn = "o_ixs_usr"};
			m_oo_ixs_ins = new GString(12) {SourceColumn = "o_ixs_ins"};
			m_oo_ldb = new GString(50) {SourceColumn = "o_ldb"};
			m_oo_pdb = new GString(200) {SourceColumn = "o_pdb"};
			m_oo_vzkazy = new GString(254) {SourceColumn = "o_vzkazy"};
			m_oo_projekt = new GString(16) {SourceColumn = "o_projekt"};
			m_oo_dat_suc_login = new GDateTime {SourceColumn = "o_dat_suc_login"};
			// Owner, package and procedure name are fixed here and are read by Execute. The
			// package name is left empty.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SP_LOGIN10EXU";
		}
		// Public class constructor, without parameter (Ginis db will be used as default DB)
		public gsp_login10exu(): this(null)
		{
		}
		// IN parameter a_faze
		public GString a_faze
		{
			get { return m_oa_faze; }
			// The setter copies DbValue into the object built in the constructor instead of
			// replacing it, so Execute always binds the same instance. Passing null throws
			// NullReferenceException.
			set { m_oa_faze.DbValue = value.DbValue; }
		}
		// IN parameter a_revize
		public GString a_revize
		{
			get { return m_oa_revize; }
			set { m_oa_revize.DbValue = value.DbValue; }
		}
		// IN parameter a_login
		public GString a_login
		{
			get { return m_oa_login; }
			set { m_oa_login.DbValue = value.DbValue; }
		}
		// IN parameter a_heslo
		public GString a_heslo
		{
			get { return m_oa_heslo; }
			set { m_oa_heslo.DbValue = value.DbValue; }
		}
		// OUT parameter o_err_code
		public GInt32 o_err_code
		{
			get { return m_oo_err_code; }
			set { m_oo_err_code.DbValue = value.DbValue; }
		}
		// OUT parameter o_sql_err
		public GInt32 o_sql_err
		{
			get { return m_oo_sql_err; }
			set { m_oo_sql_err.DbValue = value.DbValue; }
		}
		// OUT parameter o_isam_err
		public GInt32 o_isam_err
		{
			get { return m_oo_isam_err; }
			set { m_oo_isam_err.DbValue = value.DbValue; }
		}
		// OUT parameter o_err_txt
		public GString o_err_txt
		{
			get { return m_oo_err_txt; }
			set { m_oo_err_txt.DbValue = value.DbValue; }
		}
		// OUT parameter o_log_por_cislo
		public GInt32 o_log_por_cislo
		{
			get { return m_oo_log_por_cislo; }
			set { m_oo_log_por_cislo.DbValue = value.DbValue; }
		}
		// OUT parameter o_ixs_lpc
		public GString o_ixs_lpc
		{
			get { return m_oo_ixs_lpc; }
			set { m_oo_ixs_lpc.DbValue = value.DbValue; }
		}
		// OUT parameter o_ixs_exu
		public GString o_ixs_exu
		{
			get { return m_oo_ixs_exu; }
			set { m_oo_ixs_exu.DbValue = value.DbValue; }
		}
		// OUT parameter o_por_cislo_exu
		public GInt32 o_por_cislo_exu
		{
			get { return m_oo_por_cislo_exu; }
			set { m_oo_por_cislo_exu.DbValue = value.DbValue; }
		}
		// OUT parameter o_ixs_esu
		public GString o_ixs_esu
		{
			get { return m_oo_ixs_esu; }
			set { m_oo_ixs_esu.DbValue = value.DbValue; }
		}
		// OUT parameter o_lic_esu
		public GString o_lic_esu
		{
			get { return m_oo_lic_esu; }
			set { m_oo_lic_esu.DbValue = value.DbValue; }
		}
		// OUT parameter o_por_zast_esu
		public GInt32 o_por_zast_esu
		{
			get { return m_oo_por_zast_esu; }
			set { m_oo_por_zast_esu.DbValue = value.DbValue; }
		}
		// OUT parameter o_verif_exu
		public GInt16 o_verif_exu
		{
			get { return m_oo_verif_exu; }
			set { m_oo_verif_exu.DbValue = value.DbValue; }
		}
		// OUT parameter o_ixs_usr
		public GString o_ixs_usr
		{
			get { return m_oo_ixs_usr; }
			set { m_oo_ixs_usr.DbValue = value.DbValue; }
		}
		// OUT parameter o_ixs_ins
		public GString o_ixs_ins
		{
			get { return m_oo_ixs_ins; }
			set { m_oo_ixs_ins.DbValue = value.DbValue; }
		}
		// OUT parameter o_ldb
		public GString o_ldb
		{
			get { return m_oo_ldb; }
			set { m_oo_ldb.DbValue = value.DbValue; }
		}
		// OUT parameter o_pdb
		public GString o_pdb
		{
			get { return m_oo_pdb; }
			set { m_oo_pdb.DbValue = value.DbValue; }
		}
		// OUT parameter o_vzkazy
		public GString o_vzkazy
		{
			get { return m_oo_vzkazy; }
			set { m_oo_vzkazy.DbValue = value.DbValue; }
		}
		// OUT parameter o_projekt
		public GString o_projekt
		{
			get { return m_oo_projekt; }
			set { m_oo_projekt.DbValue = value.DbValue; }
		}
		// OUT parameter o_dat_suc_login
		public GDateTime o_dat_suc_login
		{
			get { return m_oo_dat_suc_login; }
			set { m_oo_dat_suc_login.DbValue = value.DbValue; }
		}
		// Set values to all IN parameters of stored procedure
		public void SetInParams(GString a_faze, GString a_revize, GString a_login, GString a_heslo)
		{
			// All four arguments are checked before any is copied, so a null argument leaves every
			// IN value unchanged.
			if(a_faze == null) throw new GArgumentNullException("a_faze");
			if(a_revize == null) throw new GArgumentNullException("a_revize");
			if(a_login == null) throw new GArgumentNullException("a_login");
			if(a_heslo == null) throw new GArgumentNullException("a_heslo");
			// Only DbValue is copied. The width and SourceColumn set in the constructor stay in
			// place.
			m_oa_faze.DbValue = a_faze.DbValue;
			m_oa_revize.DbValue = a_revize.DbValue;
			m_oa_login.DbValue = a_login.DbValue;
			m_oa_heslo.DbValue = a_heslo.DbValue;
		}
		// To get values of OUT parameters (as a result of an execution), do not forget to set
		// IN parameters (SetInParams function) before! Or, you can fill individual parameter
		// objects (a_...) directly.
		public void Execute()
		{
			// Prepare, bind IN, bind OUT, execute and then check must run in this order. The
			// parameters are bound through the property getters, so values set by SetInParams or
			// by the setters are both picked up.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_faze, a_revize, a_login, a_heslo);
			// OUT values are readable through the o_ properties only after SpExecute has returned.
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_log_por_cislo, o_ixs_lpc, o_ixs_exu, o_por_cislo_exu, o_ixs_esu, o_lic_esu, o_por_zast_esu, o_verif_exu, o_ixs_usr, o_ixs_ins, o_ldb, o_pdb, o_vzkazy, o_projekt, o_dat_suc_login);
			SpExecute();
			// CheckSpResult runs after execution, so the OUT values it sees are the ones just
			// returned by this call.
			CheckSpResult();
		}
	}
}
