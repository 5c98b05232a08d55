/*
 * Wraps one call to the stored procedure SPG_WFL_PIO_OPR_02. The class holds 26 typed input values
 * and one output date, and uses error members of its base class for five more outputs. A caller
 * builds an instance with a database or with none, fills the inputs through SetInParams or the
 * properties, then calls Execute. Execute prepares the call, registers the inputs and outputs as
 * arrays read through the properties, runs the call and then calls CheckSpResult. Two inputs are
 * filled on demand when still null: the log number from SessionInfo and the mode as 0.
 */
namespace Telvovio.Wfl.Server
{
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support.Database;

	[System.Security.SecurityCritical]
	public class gspg_wfl_pio_opr_02 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Input wrapper fields. Each one's SourceColumn equals its parameter name, and SetInParams
		/// writes into these same objects, so those settings stay in place on that path.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn="a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn="a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn="a_ixp" };
		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn="a_dat_zmena" };
		private GInt16 m_oa_stat = new GInt16() { SourceColumn="a_stat" };
		private GString m_oa_psc = new GString(12) { SourceColumn="a_psc" };
		private GDate m_oa_dat_odes = new GDate() { SourceColumn="a_dat_odes" };
		private GString m_oa_znacka_odes = new GString(50) { SourceColumn="a_znacka_odes" };
		private GDate m_oa_dat_ze_dne = new GDate() { SourceColumn="a_dat_ze_dne" };
		private GString m_oa_pod_cis = new GString(30) { SourceColumn="a_pod_cis" };
		private GInt16 m_oa_zpusob_dor = new GInt16() { SourceColumn="a_zpusob_dor" };
		private GInt16 m_oa_druh_zas = new GInt16() { SourceColumn="a_druh_zas" };
		private GInt16 m_oa_druh_zas_zach = new GInt16() { SourceColumn="a_druh_zas_zach" };
		private GString m_oa_poc_listu = new GString(4) { SourceColumn="a_poc_listu" };
		private GInt32 m_oa_poc_priloh = new GInt32() { SourceColumn="a_poc_priloh" };
		private GInt32 m_oa_poc_stran = new GInt32() { SourceColumn="a_poc_stran" };
		private GInt32 m_oa_poc_kop = new GInt32() { SourceColumn="a_poc_kop" };
		private GString m_oa_poc_l_priloh = new GString(5) { SourceColumn="a_poc_l_priloh" };
		private GString m_oa_poznamka = new GString(50) { SourceColumn="a_poznamka" };
		private GString m_oa_ixs_esu = new GString(12) { SourceColumn="a_ixs_esu" };
		private GInt16 m_oa_por_zast = new GInt16() { SourceColumn="a_por_zast" };
		private GString m_oa_lic_zast = new GString(4) { SourceColumn="a_lic_zast" };
		private GString m_oa_zast_txt = new GString(25) { SourceColumn="a_zast_txt" };
		private GDateTime m_oa_dat_prij_pod = new GDateTime() { SourceColumn="a_dat_prij_pod" };
		private GString m_oa_sp_zn_odes = new GString(50) { SourceColumn="a_sp_zn_odes" };
		private GInt16 m_oa_zapis_hist = new GInt16() { SourceColumn="a_zapis_hist" };
		/// <summary>
		/// The only output kept by this class itself; the five error outputs live in the base class
		/// instead.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn="o_dat_zmena" };

		public gspg_wfl_pio_opr_02(GDatabase db)
			: base(db)
		{
			// Names that identify the stored procedure this class calls; they are set once here
			// and never changed in this file.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_PIO_OPR_02";
		}
		/// <summary>
		/// Chains to the main constructor with a null database, so no database is handed to the
		/// base.
		/// </summary>
		public gspg_wfl_pio_opr_02() : this(null) {}

		public GInt32 a_log_por_cislo
		{
			get
			{
				// While the field is null, each read copies the session's log number into it, so a
				// value fetched once stays for later reads on this instance even if the session
				// changes. Execute reads through this property, so an unset log number is filled
				// at execution time.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Replaces the wrapper object itself rather than its value, unlike SetInParams, which
			// writes DbValue into the existing object.
			set { m_oa_log_por_cislo = value; }
		}
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode becomes 0 on first read. For example, a caller who uses the shorter
				// SetInParams overload and never sets the mode sends 0.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}
		/// <summary>
		/// The remaining input properties are plain pass-throughs with no default, so an input that
		/// was never set is sent as its field was constructed.
		/// </summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp = value; }
		}
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena = value; }
		}
		public GInt16 a_stat
		{
			get { return m_oa_stat; }
			set { m_oa_stat = value; }
		}
		public GString a_psc
		{
			get { return m_oa_psc; }
			set { m_oa_psc = value; }
		}
		public GDate a_dat_odes
		{
			get { return m_oa_dat_odes; }
			set { m_oa_dat_odes = value; }
		}
		public GString a_znacka_odes
		{
			get { return m_oa_znacka_odes; }
			set { m_oa_znacka_odes = value; }
		}
		public GDate a_dat_ze_dne
		{
			get { return m_oa_dat_ze_dne; }
			set { m_oa_dat_ze_dne = value; }
		}
		public GString a_pod_cis
		{
			get { return m_oa_pod_cis; }
			set { m_oa_pod_cis = value; }
		}
		public GInt16 a_zpusob_dor
		{
			get { return m_oa_zpusob_dor; }
			set { m_oa_zpusob_dor = value; }
		}
		public GInt16 a_druh_zas
		{
			get { return m_oa_druh_zas; }
			set { m_oa_druh_zas = value; }
		}
		public GInt16 a_druh_zas_zach
		{
			get { return m_oa_druh_zas_zach; }
			set { m_oa_druh_zas_zach = value; }
		}
		public GString a_poc_listu
		{
			get { return m_oa_poc_listu; }
			set { m_oa_poc_listu = value; }
		}
		public GInt32 a_poc_priloh
		{
			get { return m_oa_poc_priloh; }
			set { m_oa_poc_priloh = value; }
		}
		public GInt32 a_poc_stran
		{
			get { return m_oa_poc_stran; }
			set { m_oa_poc_stran = value; }
		}
		public GInt32 a_poc_kop
		{
			get { return m_oa_poc_kop; }
			set { m_oa_poc_kop = value; }
		}
		public GString a_poc_l_priloh
		{
			get { return m_oa_poc_l_priloh; }
			set { m_oa_poc_l_priloh = value; }
		}
		public GString a_poznamka
		{
			get { return m_oa_poznamka; }
			set { m_oa_poznamka = value; }
		}
		public GString a_ixs_esu
		{
			get { return m_oa_ixs_esu; }
			set { m_oa_ixs_esu = value; }
		}
		public GInt16 a_por_zast
		{
			get { return m_oa_por_zast; }
			set { m_oa_por_zast = value; }
		}
		public GString a_lic_zast
		{
			get { return m_oa_lic_zast; }
			set { m_oa_lic_zast = value; }
		}
		public GString a_zast_txt
		{
			get { return m_oa_zast_txt; }
			set { m_oa_zast_txt = value; }
		}
		public GDateTime a_dat_prij_pod
		{
			get { return m_oa_dat_prij_pod; }
			set { m_oa_dat_prij_pod = value; }
		}
		public GString a_sp_zn_odes
		{
			get { return m_oa_sp_zn_odes; }
			set { m_oa_sp_zn_odes = value; }
		}
		public GInt16 a_zapis_hist
		{
			get { return m_oa_zapis_hist; }
			set { m_oa_zapis_hist = value; }
		}
		/// <summary>
		/// The five error outputs have no field here; they read and write the base class's Gin
		/// error members, so they share storage with it and any other code using those members.
		/// </summary>
		public GInt32 o_gor_err
		{
			get { return base.GinErrCode; }
			set { base.GinErrCode = value; }
		}
		public GInt32 o_sql_err
		{
			get { return base.GinSqlErr; }
			set { base.GinSqlErr = value; }
		}
		public GInt32 o_isam_err
		{
			get { return base.GinIsamErr; }
			set { base.GinIsamErr = value; }
		}
		public GString o_txt_err
		{
			get { return base.GinTxtErr; }
			set { base.GinTxtErr = value; }
		}
		public GString o_lok_err
		{
			get { return base.GinLokErr; }
			set { base.GinLokErr = value; }
		}
		/// <summary>
		/// Output only: neither SetInParams overload writes it, so before Execute it holds whatever
		/// construction or the setter left in it.
		/// </summary>
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena = value; }
		}

		/// <summary>
		/// Shorter overload. It sets every input except the log number and mode, which keep
		/// whatever they held before, or get their defaults from the getters when Execute reads
		/// them.
		/// </summary>
		public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_stat, GString a_psc, GDate a_dat_odes, GString a_znacka_odes, GDate a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_sp_zn_odes, GInt16 a_zapis_hist)
		{
			// All arguments are checked before any field is touched, so a single null argument
			// throws GArgumentNullException and leaves every stored input unchanged.
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_stat == null) { throw new GArgumentNullException("a_stat"); }
			if (a_psc == null) { throw new GArgumentNullException("a_psc"); }
			if (a_dat_odes == null) { throw new GArgumentNullException("a_dat_odes"); }
			if (a_znacka_odes == null) { throw new GArgumentNullException("a_znacka_odes"); }
			if (a_dat_ze_dne == null) { throw new GArgumentNullException("a_dat_ze_dne"); }
			if (a_pod_cis == null) { throw new GArgumentNullException("a_pod_cis"); }
			if (a_zpusob_dor == null) { throw new GArgumentNullException("a_zpusob_dor"); }
			if (a_druh_zas == null) { throw new GArgumentNullException("a_druh_zas"); }
			if (a_druh_zas_zach == null) { throw new GArgumentNullException("a_druh_zas_zach"); }
			if (a_poc_listu == null) { throw new GArgumentNullException("a_poc_listu"); }
			if (a_poc_priloh == null) { throw new GArgumentNullException("a_poc_priloh"); }
			if (a_poc_stran == null) { throw new GArgumentNullException("a_poc_stran"); }
			if (a_poc_kop == null) { throw new GArgumentNullException("a_poc_kop"); }
			if (a_poc_l_priloh == null) { throw new GArgumentNullException("a_poc_l_priloh"); }
			if (a_poznamka == null) { throw new GArgumentNullException("a_poznamka"); }
			if (a_ixs_esu == null) { throw new GArgumentNullException("a_ixs_esu"); }
			if (a_por_zast == null) { throw new GArgumentNullException("a_por_zast"); }
			if (a_lic_zast == null) { throw new GArgumentNullException("a_lic_zast"); }
			if (a_zast_txt == null) { throw new GArgumentNullException("a_zast_txt"); }
			if (a_dat_prij_pod == null) { throw new GArgumentNullException("a_dat_prij_pod"); }
			if (a_sp_zn_odes == null) { throw new GArgumentNullException("a_sp_zn_odes"); }
			if (a_zapis_hist == null) { throw new GArgumentNullException("a_zapis_hist"); }
			// Values are assigned through DbValue into the existing wrappers, and the caller's
			// objects are not stored, so later replacing those objects does not reach this
			// instance.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
			m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
			m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
			m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
			m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
			m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
			m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
			m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		/// <summary>
		/// Full overload: it runs the same checks and assignments as the shorter one, and also sets
		/// the log number and mode, which then skip the getter defaults unless the value passed is
		/// null.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_stat, GString a_psc, GDate a_dat_odes, GString a_znacka_odes, GDate a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_sp_zn_odes, GInt16 a_zapis_hist)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_stat == null) { throw new GArgumentNullException("a_stat"); }
			if (a_psc == null) { throw new GArgumentNullException("a_psc"); }
			if (a_dat_odes == null) { throw new GArgumentNullException("a_dat_odes"); }
			if (a_znacka_odes == null) { throw new GArgumentNullException("a_znacka_odes"); }
			if (a_dat_ze_dne == null) { throw new GArgumentNullException("a_dat_ze_dne"); }
			if (a_pod_cis == null) { throw new GArgumentNullException("a_pod_cis"); }
			if (a_zpusob_dor == null) { throw new GArgumentNullException("a_zpusob_dor"); }
			if (a_druh_zas == null) { throw new GArgumentNullException("a_druh_zas"); }
			if (a_druh_zas_zach == null) { throw new GArgumentNullException("a_druh_zas_zach"); }
			if (a_poc_listu == null) { throw new GArgumentNullException("a_poc_listu"); }
			if (a_poc_priloh == null) { throw new GArgumentNullException("a_poc_priloh"); }
			if (a_poc_stran == null) { throw new GArgumentNullException("a_poc_stran"); }
			if (a_poc_kop == null) { throw new GArgumentNullException("a_poc_kop"); }
			if (a_poc_l_priloh == null) { throw new GArgumentNullException("a_poc_l_priloh"); }
			if (a_poznamka == null) { throw new GArgumentNullException("a_poznamka"); }
			if (a_ixs_esu == null) { throw new GArgumentNullException("a_ixs_esu"); }
			if (a_por_zast == null) { throw new GArgumentNullException("a_por_zast"); }
			if (a_lic_zast == null) { throw new GArgumentNullException("a_lic_zast"); }
			if (a_zast_txt == null) { throw new GArgumentNullException("a_zast_txt"); }
			if (a_dat_prij_pod == null) { throw new GArgumentNullException("a_dat_prij_pod"); }
			if (a_sp_zn_odes == null) { throw new GArgumentNullException("a_sp_zn_odes"); }
			if (a_zapis_hist == null) { throw new GArgumentNullException("a_zapis_hist"); }
			// A null DbValue passed here still leaves the getters free to substitute the session
			// log number or 0 when Execute reads them.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
			m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
			m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
			m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
			m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
			m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
			m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
			m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		/// <summary>
		/// Runs the call in this order: prepare, register inputs, register outputs, execute, then
		/// check the result.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are read through the properties, not the fields, so the defaults for the log
			// number and mode apply here. The array order follows the argument order of the longer
			// SetInParams overload and the field declarations.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_stat, a_psc, a_dat_odes, a_znacka_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu, a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod, a_sp_zn_odes, a_zapis_hist });
			// The output objects are the base class error members plus o_dat_zmena, so whatever
			// the call writes into them can be read through the o_ properties afterwards.
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
			SpExecute();
			// Called only after SpExecute, so it deals with the outcome of this run.
			CheckSpResult();
		}

		/// <summary>
		/// Marked obsolete. Its three arguments are not used, and calling it does exactly what
		/// Execute does.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
