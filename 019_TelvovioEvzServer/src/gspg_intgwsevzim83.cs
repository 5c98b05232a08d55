/*
 * Wraps one stored-procedure call: sixty typed input holders and fourteen output holders are kept,
 * each tagged with a source column name, and exposed through properties. A caller fills the inputs
 * either through the property setters or through one of the two SetInParams overloads, then calls
 * Execute. Execute prepares the procedure by owner, package and procedure name, hands the inputs
 * and outputs to the base class as two ordered arrays, runs the call and checks the result.
 * Setters and SetInParams copy DbValue into the holders the constructor built, so each holder
 * object stays the same for the life of the instance. Two inputs supply a default when read while
 * still null: the log number from the session, and the mode as zero.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Marked SecurityCritical; preparing, executing and checking the call are inherited from
    /// GSpgLogicGinBase, and this class adds only the holders, the two defaults and the fixed call
    /// sequence in Execute.
    /// </summary>
    [System.Security.SecurityCritical]
	public class gspg_intgwsevzim83 : GSpgLogicGinBase, GSPGenerator470 
	{
		/// <summary>
		/// Builds every holder once and binds it to its column name. The holders are never replaced
		/// afterwards, because all setters and both SetInParams overloads write into DbValue rather
		/// than swapping the object. The db argument goes straight to the base constructor and is
		/// null when the parameterless overload is used.
		/// </summary>
		public gspg_intgwsevzim83(GDatabase db) : base(db)
		{
			// Inputs start here, in the same order as Execute's input array. Each holder keeps the
			// value a setter or SetInParams gives it; only a_log_por_cislo and a_com_mode
			// substitute a default when read while IsNull.
			m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
			m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
			// The number given to GString varies per column, from 1 for a_typ_rer up to 254 for
			// a_popis, a_poznamka and a_misto_pl. The constructor is the only place these numbers
			// are set, since no setter ever replaces a holder.
			m_oa_int_ixs_ext = new GString(12) {SourceColumn = "a_int_ixs_ext"};
			m_oa_int_ixs_dav = new GString(12) {SourceColumn = "a_int_ixs_dav"};
			m_oa_id_seg = new GString(12) {SourceColumn = "a_id_seg"};
			m_oa_lic = new GString(4) {SourceColumn = "a_lic"};
			m_oa_ucs = new GString(10) {SourceColumn = "a_ucs"};
			m_oa_ixs_zmp = new GString(12) {SourceColumn = "a_ixs_zmp"};
			m_oa_id_evz = new GString(50) {SourceColumn = "a_id_evz"};
			m_oa_id_zadav = new GString(50) {SourceColumn = "a_id_zadav"};
			m_oa_ac_ver_zak = new GString(30) {SourceColumn = "a_ac_ver_zak"};
			m_oa_ac_ag = new GString(20) {SourceColumn = "a_ac_ag"};
			m_oa_ixp_den = new GString(12) {SourceColumn = "a_ixp_den"};
			m_oa_nazev = new GString(100) {SourceColumn = "a_nazev"};
			m_oa_s_vz = new GInt16 {SourceColumn = "a_s_vz"};
			m_oa_cis_real = new GString(6) {SourceColumn = "a_cis_real"};
			m_oa_id_fun_komp = new GString(50) {SourceColumn = "a_id_fun_komp"};
			m_oa_nks = new GString(12) {SourceColumn = "a_nks"};
			m_oa_id_fun_akt = new GString(50) {SourceColumn = "a_id_fun_akt"};
			m_oa_rok_zal = new GInt16 {SourceColumn = "a_rok_zal"};
			m_oa_dat_pri = new GDate {SourceColumn = "a_dat_pri"};
			m_oa_dat_zad = new GDate {SourceColumn = "a_dat_zad"};
			m_oa_dat_uza = new GDate {SourceColumn = "a_dat_uza"};
			m_oa_popis = new GString(254) {SourceColumn = "a_popis"};
			m_oa_soutez = new GString(30) {SourceColumn = "a_soutez"};
			m_oa_druh_riz = new GString(20) {SourceColumn = "a_druh_riz"};
			m_oa_typ_rer = new GString(1) {SourceColumn = "a_typ_rer"};
			m_oa_pred_urc = new GInt16 {SourceColumn = "a_pred_urc"};
			m_oa_rezim_pri = new GInt16 {SourceColumn = "a_rezim_pri"};
			m_oa_cis_duz = new GInt16 {SourceColumn = "a_cis_duz"};
			m_oa_dat_zvz = new GDate {SourceColumn = "a_dat_zvz"};
			m_oa_cj_vz = new GString(30) {SourceColumn = "a_cj_vz"};
			m_oa_poznamka = new GString(254) {SourceColumn = "a_poznamka"};
			m_oa_c_ps = new GDecimal {SourceColumn = "a_c_ps"};
			m_oa_c_plan = new GDecimal {SourceColumn = "a_c_plan"};
			m_oa_c_sch = new GDecimal {SourceColumn = "a_c_sch"};
			m_oa_fin_od = new GInt16 {SourceColumn = "a_fin_od"};
			m_oa_fin_do = new GInt16 {SourceColumn = "a_fin_do"};
			m_oa_typ_fin = new GInt16 {SourceColumn = "a_typ_fin"};
			m_oa_dat_zve = new GDate {SourceColumn = "a_dat_zve"};
			m_oa_dat_veu = new GDate {SourceColumn = "a_dat_veu"};
			// One of only two GDateTime holders, with l_dat_zmena_p; every other date input here
			// uses GDate.
			m_oa_dat_prij_pod = new GDateTime {SourceColumn = "a_dat_prij_pod"};
			m_oa_dat_lhu = new GDate {SourceColumn = "a_dat_lhu"};
			m_oa_mena_sis = new GString(3) {SourceColumn = "a_mena_sis"};
			m_oa_sta_veu = new GInt16 {SourceColumn = "a_sta_veu"};
			m_oa_misto_pl = new GString(254) {SourceColumn = "a_misto_pl"};
			m_oa_c_rea_bez = new GDecimal {SourceColumn = "a_c_rea_bez"};
			m_oa_c_rea_s = new GDecimal {SourceColumn = "a_c_rea_s"};
			m_oa_poc_vyz = new GInt32 {SourceColumn = "a_poc_vyz"};
			m_oa_id_evz_nad = new GString(50) {SourceColumn = "a_id_evz_nad"};
			// The ten holders ending in _p83 follow the a_ inputs and are still inputs: both
			// SetInParams overloads set them, and they close Execute's input array. ikc_p83 is the
			// only GInt64 in the class.
			m_oikc_p83 = new GInt64 {SourceColumn = "ikc_p83"};
			m_oixs_lpc_p83 = new GString(12) {SourceColumn = "ixs_lpc_p83"};
			m_otyp_ag_p83 = new GInt16 {SourceColumn = "typ_ag_p83"};
			m_oixs_zmp_p83 = new GString(12) {SourceColumn = "ixs_zmp_p83"};
			m_oixs_fun_p83 = new GString(12) {SourceColumn = "ixs_fun_p83"};
			m_oixs_su_p83 = new GString(12) {SourceColumn = "ixs_su_p83"};
			m_olic_p83 = new GString(4) {SourceColumn = "lic_p83"};
			m_oico_p83 = new GString(10) {SourceColumn = "ico_p83"};
			m_oucs_p83 = new GString(10) {SourceColumn = "ucs_p83"};
			m_orok_p83 = new GInt16 {SourceColumn = "rok_p83"};
			// Holders from l_chyba on are outputs only. Neither SetInParams overload touches them,
			// and Execute lists them after the five error holders in the output array.
			m_ol_chyba = new GInt32 {SourceColumn = "l_chyba"};
			m_ol_ixs_pri = new GString(12) {SourceColumn = "l_ixs_pri"};
			m_ol_ac_ag = new GString(20) {SourceColumn = "l_ac_ag"};
			m_ol_ac_ver_zak = new GString(30) {SourceColumn = "l_ac_ver_zak"};
			m_ol_s_vz = new GInt16 {SourceColumn = "l_s_vz"};
			m_ol_cis_real = new GString(6) {SourceColumn = "l_cis_real"};
			m_ol_ixs_fun_komp = new GString(12) {SourceColumn = "l_ixs_fun_komp"};
			m_ol_ixs_fun_akt = new GString(12) {SourceColumn = "l_ixs_fun_akt"};
			m_ol_dat_zmena_p = new GDateTime {SourceColumn = "l_dat_zmena_p"};
			// Identify the procedure to call. Execute prepares the call through OwnerName,
			// PackageName and ProcedureName rather than reading these fields directly. The package
			// name is left empty.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_INTGWSEVZIM83";
			// The error holders belong to the base class. Each of these property getters returns
			// the inherited Gin holder, so these lines tag the base object's column name, not a
			// field of this class.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with no database; all holders and names are set up the
		/// same way as with one.
		/// </summary>
		public gspg_intgwsevzim83() : this((GDatabase)null)
		{
		}
		
        #region Properti
		/// <summary>
		/// Backing holder for the log number. Unlike most inputs, its getter does not return it as
		/// is while it IsNull.
		/// </summary>
		GInt32 m_oa_log_por_cislo;
		public GInt32 a_log_por_cislo
		{
			// Reading the property is what supplies the default. When the holder IsNull, it is
			// filled from SessionInfo.LogPorCislo and kept, so later reads and later Execute calls
			// on the same instance send that same number even if the session value changes
			// afterwards.
			get 
			{
				if (m_oa_log_por_cislo.IsNull) 
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			// Copies only DbValue into the existing holder, which keeps its own SourceColumn. If
			// the copied value leaves the holder IsNull, the next read refills it from the
			// session.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Backing holder for the mode; like the log number, its getter substitutes a value while
		/// it IsNull.
		/// </summary>
		GInt16 m_oa_com_mode;
		public GInt16 a_com_mode
		{
			get 
			{
				// A mode that was never set reaches the procedure as 0, because Execute reads this
				// getter when it builds the input array. Example: a caller uses the first
				// SetInParams overload, which takes no mode, so the procedure receives 0 unless
				// the property was set earlier on this instance.
				if (m_oa_com_mode.IsNull) 
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// From here to rok_p83, every input property follows one pattern: get returns the holder,
		/// set copies DbValue into it. Only the first two inputs add defaults.
		/// </summary>
		GString m_oa_int_ixs_ext;
		public GString a_int_ixs_ext
		{
			// Returns the holder itself, not its value. Writing to the returned holder's DbValue
			// therefore changes what Execute will send.
			get { return m_oa_int_ixs_ext; }
			set { m_oa_int_ixs_ext.DbValue = value.DbValue; }
		}
		
		GString m_oa_int_ixs_dav;
		public GString a_int_ixs_dav
		{
			get { return m_oa_int_ixs_dav; }
			set { m_oa_int_ixs_dav.DbValue = value.DbValue; }
		}
		
		GString m_oa_id_seg;
		public GString a_id_seg
		{
			get { return m_oa_id_seg; }
			set { m_oa_id_seg.DbValue = value.DbValue; }
		}
		
		GString m_oa_lic;
		public GString a_lic
		{
			get { return m_oa_lic; }
			set { m_oa_lic.DbValue = value.DbValue; }
		}
		
		GString m_oa_ucs;
		public GString a_ucs
		{
			get { return m_oa_ucs; }
			set { m_oa_ucs.DbValue = value.DbValue; }
		}
		
		GString m_oa_ixs_zmp;
		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}
		
		GString m_oa_id_evz;
		public GString a_id_evz
		{
			get { return m_oa_id_evz; }
			set { m_oa_id_evz.DbValue = value.DbValue; }
		}
		
		GString m_oa_id_zadav;
		public GString a_id_zadav
		{
			get { return m_oa_id_zadav; }
			set { m_oa_id_zadav.DbValue = value.DbValue; }
		}
		
		GString m_oa_ac_ver_zak;
		public GString a_ac_ver_zak
		{
			get { return m_oa_ac_ver_zak; }
			set { m_oa_ac_ver_zak.DbValue = value.DbValue; }
		}
		
		GString m_oa_ac_ag;
		public GString a_ac_ag
		{
			get { return m_oa_ac_ag; }
			set { m_oa_ac_ag.DbValue = value.DbValue; }
		}
		
		GString m_oa_ixp_den;
		public GString a_ixp_den
		{
			get { return m_oa_ixp_den; }
			set { m_oa_ixp_den.DbValue = value.DbValue; }
		}
		
		GString m_oa_nazev;
		public GString a_nazev
		{
			get { return m_oa_nazev; }
			set { m_oa_nazev.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_s_vz;
		public GInt16 a_s_vz
		{
			get { return m_oa_s_vz; }
			set { m_oa_s_vz.DbValue = value.DbValue; }
		}
		
		GString m_oa_cis_real;
		public GString a_cis_real
		{
			get { return m_oa_cis_real; }
			set { m_oa_cis_real.DbValue = value.DbValue; }
		}
		
		GString m_oa_id_fun_komp;
		public GString a_id_fun_komp
		{
			get { return m_oa_id_fun_komp; }
			set { m_oa_id_fun_komp.DbValue = value.DbValue; }
		}
		
		GString m_oa_nks;
		public GString a_nks
		{
			get { return m_oa_nks; }
			set { m_oa_nks.DbValue = value.DbValue; }
		}
		
		GString m_oa_id_fun_akt;
		public GString a_id_fun_akt
		{
			get { return m_oa_id_fun_akt; }
			set { m_oa_id_fun_akt.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_rok_zal;
		public GInt16 a_rok_zal
		{
			get { return m_oa_rok_zal; }
			set { m_oa_rok_zal.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_pri;
		public GDate a_dat_pri
		{
			get { return m_oa_dat_pri; }
			set { m_oa_dat_pri.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_zad;
		public GDate a_dat_zad
		{
			get { return m_oa_dat_zad; }
			set { m_oa_dat_zad.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_uza;
		public GDate a_dat_uza
		{
			get { return m_oa_dat_uza; }
			set { m_oa_dat_uza.DbValue = value.DbValue; }
		}
		
		GString m_oa_popis;
		public GString a_popis
		{
			get { return m_oa_popis; }
			set { m_oa_popis.DbValue = value.DbValue; }
		}
		
		GString m_oa_soutez;
		public GString a_soutez
		{
			get { return m_oa_soutez; }
			set { m_oa_soutez.DbValue = value.DbValue; }
		}
		
		GString m_oa_druh_riz;
		public GString a_druh_riz
		{
			get { return m_oa_druh_riz; }
			set { m_oa_druh_riz.DbValue = value.DbValue; }
		}
		
		GString m_oa_typ_rer;
		public GString a_typ_rer
		{
			get { return m_oa_typ_rer; }
			set { m_oa_typ_rer.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_pred_urc;
		public GInt16 a_pred_urc
		{
			get { return m_oa_pred_urc; }
			set { m_oa_pred_urc.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_rezim_pri;
		public GInt16 a_rezim_pri
		{
			get { return m_oa_rezim_pri; }
			set { m_oa_rezim_pri.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_cis_duz;
		public GInt16 a_cis_duz
		{
			get { return m_oa_cis_duz; }
			set { m_oa_cis_duz.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_zvz;
		public GDate a_dat_zvz
		{
			get { return m_oa_dat_zvz; }
			set { m_oa_dat_zvz.DbValue = value.DbValue; }
		}
		
		GString m_oa_cj_vz;
		public GString a_cj_vz
		{
			get { return m_oa_cj_vz; }
			set { m_oa_cj_vz.DbValue = value.DbValue; }
		}
		
		GString m_oa_poznamka;
		public GString a_poznamka
		{
			get { return m_oa_poznamka; }
			set { m_oa_poznamka.DbValue = value.DbValue; }
		}
		
		GDecimal m_oa_c_ps;
		public GDecimal a_c_ps
		{
			get { return m_oa_c_ps; }
			set { m_oa_c_ps.DbValue = value.DbValue; }
		}
		
		GDecimal m_oa_c_plan;
		public GDecimal a_c_plan
		{
			get { return m_oa_c_plan; }
			set { m_oa_c_plan.DbValue = value.DbValue; }
		}
		
		GDecimal m_oa_c_sch;
		public GDecimal a_c_sch
		{
			get { return m_oa_c_sch; }
			set { m_oa_c_sch.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_fin_od;
		public GInt16 a_fin_od
		{
			get { return m_oa_fin_od; }
			set { m_oa_fin_od.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_fin_do;
		public GInt16 a_fin_do
		{
			get { return m_oa_fin_do; }
			set { m_oa_fin_do.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_typ_fin;
		public GInt16 a_typ_fin
		{
			get { return m_oa_typ_fin; }
			set { m_oa_typ_fin.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_zve;
		public GDate a_dat_zve
		{
			get { return m_oa_dat_zve; }
			set { m_oa_dat_zve.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_veu;
		public GDate a_dat_veu
		{
			get { return m_oa_dat_veu; }
			set { m_oa_dat_veu.DbValue = value.DbValue; }
		}
		
		GDateTime m_oa_dat_prij_pod;
		public GDateTime a_dat_prij_pod
		{
			get { return m_oa_dat_prij_pod; }
			set { m_oa_dat_prij_pod.DbValue = value.DbValue; }
		}
		
		GDate m_oa_dat_lhu;
		public GDate a_dat_lhu
		{
			get { return m_oa_dat_lhu; }
			set { m_oa_dat_lhu.DbValue = value.DbValue; }
		}
		
		GString m_oa_mena_sis;
		public GString a_mena_sis
		{
			get { return m_oa_mena_sis; }
			set { m_oa_mena_sis.DbValue = value.DbValue; }
		}
		
		GInt16 m_oa_sta_veu;
		public GInt16 a_sta_veu
		{
			get { return m_oa_sta_veu; }
			set { m_oa_sta_veu.DbValue = value.DbValue; }
		}
		
		GString m_oa_misto_pl;
		public GString a_misto_pl
		{
			get { return m_oa_misto_pl; }
			set { m_oa_misto_pl.DbValue = value.DbValue; }
		}
		
		GDecimal m_oa_c_rea_bez;
		public GDecimal a_c_rea_bez
		{
			get { return m_oa_c_rea_bez; }
			set { m_oa_c_rea_bez.DbValue = value.DbValue; }
		}
		
		GDecimal m_oa_c_rea_s;
		public GDecimal a_c_rea_s
		{
			get { return m_oa_c_rea_s; }
			set { m_oa_c_rea_s.DbValue = value.DbValue; }
		}
		
		GInt32 m_oa_poc_vyz;
		public GInt32 a_poc_vyz
		{
			get { return m_oa_poc_vyz; }
			set { m_oa_poc_vyz.DbValue = value.DbValue; }
		}
		
		GString m_oa_id_evz_nad;
		public GString a_id_evz_nad
		{
			get { return m_oa_id_evz_nad; }
			set { m_oa_id_evz_nad.DbValue = value.DbValue; }
		}
		
		GInt64 m_oikc_p83;
		public GInt64 ikc_p83
		{
			get { return m_oikc_p83; }
			set { m_oikc_p83.DbValue = value.DbValue; }
		}
		
		GString m_oixs_lpc_p83;
		public GString ixs_lpc_p83
		{
			get { return m_oixs_lpc_p83; }
			set { m_oixs_lpc_p83.DbValue = value.DbValue; }
		}
		
		GInt16 m_otyp_ag_p83;
		public GInt16 typ_ag_p83
		{
			get { return m_otyp_ag_p83; }
			set { m_otyp_ag_p83.DbValue = value.DbValue; }
		}
		
		GString m_oixs_zmp_p83;
		public GString ixs_zmp_p83
		{
			get { return m_oixs_zmp_p83; }
			set { m_oixs_zmp_p83.DbValue = value.DbValue; }
		}
		
		GString m_oixs_fun_p83;
		public GString ixs_fun_p83
		{
			get { return m_oixs_fun_p83; }
			set { m_oixs_fun_p83.DbValue = value.DbValue; }
		}
		
		GString m_oixs_su_p83;
		public GString ixs_su_p83
		{
			get { return m_oixs_su_p83; }
			set { m_oixs_su_p83.DbValue = value.DbValue; }
		}
		
		GString m_olic_p83;
		public GString lic_p83
		{
			get { return m_olic_p83; }
			set { m_olic_p83.DbValue = value.DbValue; }
		}
		
		GString m_oico_p83;
		public GString ico_p83
		{
			get { return m_oico_p83; }
			set { m_oico_p83.DbValue = value.DbValue; }
		}
		
		GString m_oucs_p83;
		public GString ucs_p83
		{
			get { return m_oucs_p83; }
			set { m_oucs_p83.DbValue = value.DbValue; }
		}
		
		GInt16 m_orok_p83;
		public GInt16 rok_p83
		{
			get { return m_orok_p83; }
			set { m_orok_p83.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Error properties have no backing field in this class. They read and write the base
		/// holders GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, so this class and
		/// the base class share one object per error value.
		/// </summary>
		public GInt32 err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		public GInt32 sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		public GInt32 isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		public GString txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		public GString lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// First of the nine l_ outputs. Its setter copies into the existing holder like the inputs
		/// do, so the holder passed in Execute's output array is always this same object.
		/// </summary>
		GInt32 m_ol_chyba;
		public GInt32 l_chyba
		{
			get { return m_ol_chyba; }
			set { m_ol_chyba.DbValue = value.DbValue; }
		}
		
		GString m_ol_ixs_pri;
		public GString l_ixs_pri
		{
			get { return m_ol_ixs_pri; }
			set { m_ol_ixs_pri.DbValue = value.DbValue; }
		}
		
		GString m_ol_ac_ag;
		public GString l_ac_ag
		{
			get { return m_ol_ac_ag; }
			set { m_ol_ac_ag.DbValue = value.DbValue; }
		}
		
		GString m_ol_ac_ver_zak;
		public GString l_ac_ver_zak
		{
			get { return m_ol_ac_ver_zak; }
			set { m_ol_ac_ver_zak.DbValue = value.DbValue; }
		}
		
		GInt16 m_ol_s_vz;
		public GInt16 l_s_vz
		{
			get { return m_ol_s_vz; }
			set { m_ol_s_vz.DbValue = value.DbValue; }
		}
		
		GString m_ol_cis_real;
		public GString l_cis_real
		{
			get { return m_ol_cis_real; }
			set { m_ol_cis_real.DbValue = value.DbValue; }
		}
		
		GString m_ol_ixs_fun_komp;
		public GString l_ixs_fun_komp
		{
			get { return m_ol_ixs_fun_komp; }
			set { m_ol_ixs_fun_komp.DbValue = value.DbValue; }
		}
		
		GString m_ol_ixs_fun_akt;
		public GString l_ixs_fun_akt
		{
			get { return m_ol_ixs_fun_akt; }
			set { m_ol_ixs_fun_akt.DbValue = value.DbValue; }
		}
		
		GDateTime m_ol_dat_zmena_p;
		public GDateTime l_dat_zmena_p
		{
			get { return m_ol_dat_zmena_p; }
			set { m_ol_dat_zmena_p.DbValue = value.DbValue; }
		}

        #endregion Properti

		/// <summary>
		/// Takes every input except a_log_por_cislo and a_com_mode: 58 values, in the same order as
		/// Execute's input array after those two. The two it skips keep whatever they already hold,
		/// so on a fresh instance Execute sends the session log number and mode 0.
		/// </summary>
		public void SetInParams(GString a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_lic, GString a_ucs, GString a_ixs_zmp, GString a_id_evz, GString a_id_zadav, GString a_ac_ver_zak, GString a_ac_ag, GString a_ixp_den, GString a_nazev, GInt16 a_s_vz, GString a_cis_real, GString a_id_fun_komp, GString a_nks, GString a_id_fun_akt, GInt16 a_rok_zal, GDate a_dat_pri, GDate a_dat_zad, GDate a_dat_uza, GString a_popis, GString a_soutez, GString a_druh_riz, GString a_typ_rer, GInt16 a_pred_urc, GInt16 a_rezim_pri, GInt16 a_cis_duz, GDate a_dat_zvz, GString a_cj_vz, GString a_poznamka, GDecimal a_c_ps, GDecimal a_c_plan, GDecimal a_c_sch, GInt16 a_fin_od, GInt16 a_fin_do, GInt16 a_typ_fin, GDate a_dat_zve, GDate a_dat_veu, GDateTime a_dat_prij_pod, GDate a_dat_lhu, GString a_mena_sis, GInt16 a_sta_veu, GString a_misto_pl, GDecimal a_c_rea_bez, GDecimal a_c_rea_s, GInt32 a_poc_vyz, GString a_id_evz_nad, GInt64 ikc_p83, GString ixs_lpc_p83, GInt16 typ_ag_p83, GString ixs_zmp_p83, GString ixs_fun_p83, GString ixs_su_p83, GString lic_p83, GString ico_p83, GString ucs_p83, GInt16 rok_p83)
		{
			// All arguments are checked before any holder is written. A call rejected with
			// GArgumentNullException therefore leaves every input exactly as it was.
			if (a_int_ixs_ext == null) throw new GArgumentNullException("a_int_ixs_ext");
			if (a_int_ixs_dav == null) throw new GArgumentNullException("a_int_ixs_dav");
			if (a_id_seg == null) throw new GArgumentNullException("a_id_seg");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_ucs == null) throw new GArgumentNullException("a_ucs");
			if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
			if (a_id_evz == null) throw new GArgumentNullException("a_id_evz");
			if (a_id_zadav == null) throw new GArgumentNullException("a_id_zadav");
			if (a_ac_ver_zak == null) throw new GArgumentNullException("a_ac_ver_zak");
			if (a_ac_ag == null) throw new GArgumentNullException("a_ac_ag");
			if (a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
			if (a_nazev == null) throw new GArgumentNullException("a_nazev");
			if (a_s_vz == null) throw new GArgumentNullException("a_s_vz");
			if (a_cis_real == null) throw new GArgumentNullException("a_cis_real");
			if (a_id_fun_komp == null) throw new GArgumentNullException("a_id_fun_komp");
			if (a_nks == null) throw new GArgumentNullException("a_nks");
			if (a_id_fun_akt == null) throw new GArgumentNullException("a_id_fun_akt");
			if (a_rok_zal == null) throw new GArgumentNullException("a_rok_zal");
			if (a_dat_pri == null) throw new GArgumentNullException("a_dat_pri");
			if (a_dat_zad == null) throw new GArgumentNullException("a_dat_zad");
			if (a_dat_uza == null) throw new GArgumentNullException("a_dat_uza");
			if (a_popis == null) throw new GArgumentNullException("a_popis");
			if (a_soutez == null) throw new GArgumentNullException("a_soutez");
			if (a_druh_riz == null) throw new GArgumentNullException("a_druh_riz");
			if (a_typ_rer == null) throw new GArgumentNullException("a_typ_rer");
			if (a_pred_urc == null) throw new GArgumentNullException("a_pred_urc");
			if (a_rezim_pri == null) throw new GArgumentNullException("a_rezim_pri");
			if (a_cis_duz == null) throw new GArgumentNullException("a_cis_duz");
			if (a_dat_zvz == null) throw new GArgumentNullException("a_dat_zvz");
			if (a_cj_vz == null) throw new GArgumentNullException("a_cj_vz");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_c_ps == null) throw new GArgumentNullException("a_c_ps");
			if (a_c_plan == null) throw new GArgumentNullException("a_c_plan");
			if (a_c_sch == null) throw new GArgumentNullException("a_c_sch");
			if (a_fin_od == null) throw new GArgumentNullException("a_fin_od");
			if (a_fin_do == null) throw new GArgumentNullException("a_fin_do");
			if (a_typ_fin == null) throw new GArgumentNullException("a_typ_fin");
			if (a_dat_zve == null) throw new GArgumentNullException("a_dat_zve");
			if (a_dat_veu == null) throw new GArgumentNullException("a_dat_veu");
			if (a_dat_prij_pod == null) throw new GArgumentNullException("a_dat_prij_pod");
			if (a_dat_lhu == null) throw new GArgumentNullException("a_dat_lhu");
			if (a_mena_sis == null) throw new GArgumentNullException("a_mena_sis");
			if (a_sta_veu == null) throw new GArgumentNullException("a_sta_veu");
			if (a_misto_pl == null) throw new GArgumentNullException("a_misto_pl");
			if (a_c_rea_bez == null) throw new GArgumentNullException("a_c_rea_bez");
			if (a_c_rea_s == null) throw new GArgumentNullException("a_c_rea_s");
			if (a_poc_vyz == null) throw new GArgumentNullException("a_poc_vyz");
			if (a_id_evz_nad == null) throw new GArgumentNullException("a_id_evz_nad");
			if (ikc_p83 == null) throw new GArgumentNullException("ikc_p83");
			if (ixs_lpc_p83 == null) throw new GArgumentNullException("ixs_lpc_p83");
			if (typ_ag_p83 == null) throw new GArgumentNullException("typ_ag_p83");
			if (ixs_zmp_p83 == null) throw new GArgumentNullException("ixs_zmp_p83");
			if (ixs_fun_p83 == null) throw new GArgumentNullException("ixs_fun_p83");
			if (ixs_su_p83 == null) throw new GArgumentNullException("ixs_su_p83");
			if (lic_p83 == null) throw new GArgumentNullException("lic_p83");
			if (ico_p83 == null) throw new GArgumentNullException("ico_p83");
			if (ucs_p83 == null) throw new GArgumentNullException("ucs_p83");
			if (rok_p83 == null) throw new GArgumentNullException("rok_p83");
			// Only DbValue is taken from each argument. The argument holders are not stored, so
			// assigning a new DbValue to them after this call does not reach these fields.
			m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
			m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
			m_oa_id_seg.DbValue = a_id_seg.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ucs.DbValue = a_ucs.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_id_evz.DbValue = a_id_evz.DbValue;
			m_oa_id_zadav.DbValue = a_id_zadav.DbValue;
			m_oa_ac_ver_zak.DbValue = a_ac_ver_zak.DbValue;
			m_oa_ac_ag.DbValue = a_ac_ag.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_s_vz.DbValue = a_s_vz.DbValue;
			m_oa_cis_real.DbValue = a_cis_real.DbValue;
			m_oa_id_fun_komp.DbValue = a_id_fun_komp.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_id_fun_akt.DbValue = a_id_fun_akt.DbValue;
			m_oa_rok_zal.DbValue = a_rok_zal.DbValue;
			m_oa_dat_pri.DbValue = a_dat_pri.DbValue;
			m_oa_dat_zad.DbValue = a_dat_zad.DbValue;
			m_oa_dat_uza.DbValue = a_dat_uza.DbValue;
			m_oa_popis.DbValue = a_popis.DbValue;
			m_oa_soutez.DbValue = a_soutez.DbValue;
			m_oa_druh_riz.DbValue = a_druh_riz.DbValue;
			m_oa_typ_rer.DbValue = a_typ_rer.DbValue;
			m_oa_pred_urc.DbValue = a_pred_urc.DbValue;
			m_oa_rezim_pri.DbValue = a_rezim_pri.DbValue;
			m_oa_cis_duz.DbValue = a_cis_duz.DbValue;
			m_oa_dat_zvz.DbValue = a_dat_zvz.DbValue;
			m_oa_cj_vz.DbValue = a_cj_vz.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_c_ps.DbValue = a_c_ps.DbValue;
			m_oa_c_plan.DbValue = a_c_plan.DbValue;
			m_oa_c_sch.DbValue = a_c_sch.DbValue;
			m_oa_fin_od.DbValue = a_fin_od.DbValue;
			m_oa_fin_do.DbValue = a_fin_do.DbValue;
			m_oa_typ_fin.DbValue = a_typ_fin.DbValue;
			m_oa_dat_zve.DbValue = a_dat_zve.DbValue;
			m_oa_dat_veu.DbValue = a_dat_veu.DbValue;
			m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			m_oa_dat_lhu.DbValue = a_dat_lhu.DbValue;
			m_oa_mena_sis.DbValue = a_mena_sis.DbValue;
			m_oa_sta_veu.DbValue = a_sta_veu.DbValue;
			m_oa_misto_pl.DbValue = a_misto_pl.DbValue;
			m_oa_c_rea_bez.DbValue = a_c_rea_bez.DbValue;
			m_oa_c_rea_s.DbValue = a_c_rea_s.DbValue;
			m_oa_poc_vyz.DbValue = a_poc_vyz.DbValue;
			m_oa_id_evz_nad.DbValue = a_id_evz_nad.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_otyp_ag_p83.DbValue = typ_ag_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
			m_oixs_fun_p83.DbValue = ixs_fun_p83.DbValue;
			m_oixs_su_p83.DbValue = ixs_su_p83.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oico_p83.DbValue = ico_p83.DbValue;
			m_oucs_p83.DbValue = ucs_p83.DbValue;
			m_orok_p83.DbValue = rok_p83.DbValue;
		}

		/// <summary>
		/// Same as the other overload, but it also sets a_log_por_cislo and a_com_mode: 60 values
		/// in exactly the order of Execute's input array. If either of the two ends up IsNull, its
		/// getter still substitutes the session number or 0 when Execute reads it.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_lic, GString a_ucs, GString a_ixs_zmp, GString a_id_evz, GString a_id_zadav, GString a_ac_ver_zak, GString a_ac_ag, GString a_ixp_den, GString a_nazev, GInt16 a_s_vz, GString a_cis_real, GString a_id_fun_komp, GString a_nks, GString a_id_fun_akt, GInt16 a_rok_zal, GDate a_dat_pri, GDate a_dat_zad, GDate a_dat_uza, GString a_popis, GString a_soutez, GString a_druh_riz, GString a_typ_rer, GInt16 a_pred_urc, GInt16 a_rezim_pri, GInt16 a_cis_duz, GDate a_dat_zvz, GString a_cj_vz, GString a_poznamka, GDecimal a_c_ps, GDecimal a_c_plan, GDecimal a_c_sch, GInt16 a_fin_od, GInt16 a_fin_do, GInt16 a_typ_fin, GDate a_dat_zve, GDate a_dat_veu, GDateTime a_dat_prij_pod, GDate a_dat_lhu, GString a_mena_sis, GInt16 a_sta_veu, GString a_misto_pl, GDecimal a_c_rea_bez, GDecimal a_c_rea_s, GInt32 a_poc_vyz, GString a_id_evz_nad, GInt64 ikc_p83, GString ixs_lpc_p83, GInt16 typ_ag_p83, GString ixs_zmp_p83, GString ixs_fun_p83, GString ixs_su_p83, GString lic_p83, GString ico_p83, GString ucs_p83, GInt16 rok_p83)
		{
			// The two extra arguments are checked first, followed by the same 58 checks as the
			// other overload, all before any assignment.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_int_ixs_ext == null) throw new GArgumentNullException("a_int_ixs_ext");
			if (a_int_ixs_dav == null) throw new GArgumentNullException("a_int_ixs_dav");
			if (a_id_seg == null) throw new GArgumentNullException("a_id_seg");
			if (a_lic == null) throw new GArgumentNullException("a_lic");
			if (a_ucs == null) throw new GArgumentNullException("a_ucs");
			if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
			if (a_id_evz == null) throw new GArgumentNullException("a_id_evz");
			if (a_id_zadav == null) throw new GArgumentNullException("a_id_zadav");
			if (a_ac_ver_zak == null) throw new GArgumentNullException("a_ac_ver_zak");
			if (a_ac_ag == null) throw new GArgumentNullException("a_ac_ag");
			if (a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
			if (a_nazev == null) throw new GArgumentNullException("a_nazev");
			if (a_s_vz == null) throw new GArgumentNullException("a_s_vz");
			if (a_cis_real == null) throw new GArgumentNullException("a_cis_real");
			if (a_id_fun_komp == null) throw new GArgumentNullException("a_id_fun_komp");
			if (a_nks == null) throw new GArgumentNullException("a_nks");
			if (a_id_fun_akt == null) throw new GArgumentNullException("a_id_fun_akt");
			if (a_rok_zal == null) throw new GArgumentNullException("a_rok_zal");
			if (a_dat_pri == null) throw new GArgumentNullException("a_dat_pri");
			if (a_dat_zad == null) throw new GArgumentNullException("a_dat_zad");
			if (a_dat_uza == null) throw new GArgumentNullException("a_dat_uza");
			if (a_popis == null) throw new GArgumentNullException("a_popis");
			if (a_soutez == null) throw new GArgumentNullException("a_soutez");
			if (a_druh_riz == null) throw new GArgumentNullException("a_druh_riz");
			if (a_typ_rer == null) throw new GArgumentNullException("a_typ_rer");
			if (a_pred_urc == null) throw new GArgumentNullException("a_pred_urc");
			if (a_rezim_pri == null) throw new GArgumentNullException("a_rezim_pri");
			if (a_cis_duz == null) throw new GArgumentNullException("a_cis_duz");
			if (a_dat_zvz == null) throw new GArgumentNullException("a_dat_zvz");
			if (a_cj_vz == null) throw new GArgumentNullException("a_cj_vz");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_c_ps == null) throw new GArgumentNullException("a_c_ps");
			if (a_c_plan == null) throw new GArgumentNullException("a_c_plan");
			if (a_c_sch == null) throw new GArgumentNullException("a_c_sch");
			if (a_fin_od == null) throw new GArgumentNullException("a_fin_od");
			if (a_fin_do == null) throw new GArgumentNullException("a_fin_do");
			if (a_typ_fin == null) throw new GArgumentNullException("a_typ_fin");
			if (a_dat_zve == null) throw new GArgumentNullException("a_dat_zve");
			if (a_dat_veu == null) throw new GArgumentNullException("a_dat_veu");
			if (a_dat_prij_pod == null) throw new GArgumentNullException("a_dat_prij_pod");
			if (a_dat_lhu == null) throw new GArgumentNullException("a_dat_lhu");
			if (a_mena_sis == null) throw new GArgumentNullException("a_mena_sis");
			if (a_sta_veu == null) throw new GArgumentNullException("a_sta_veu");
			if (a_misto_pl == null) throw new GArgumentNullException("a_misto_pl");
			if (a_c_rea_bez == null) throw new GArgumentNullException("a_c_rea_bez");
			if (a_c_rea_s == null) throw new GArgumentNullException("a_c_rea_s");
			if (a_poc_vyz == null) throw new GArgumentNullException("a_poc_vyz");
			if (a_id_evz_nad == null) throw new GArgumentNullException("a_id_evz_nad");
			if (ikc_p83 == null) throw new GArgumentNullException("ikc_p83");
			if (ixs_lpc_p83 == null) throw new GArgumentNullException("ixs_lpc_p83");
			if (typ_ag_p83 == null) throw new GArgumentNullException("typ_ag_p83");
			if (ixs_zmp_p83 == null) throw new GArgumentNullException("ixs_zmp_p83");
			if (ixs_fun_p83 == null) throw new GArgumentNullException("ixs_fun_p83");
			if (ixs_su_p83 == null) throw new GArgumentNullException("ixs_su_p83");
			if (lic_p83 == null) throw new GArgumentNullException("lic_p83");
			if (ico_p83 == null) throw new GArgumentNullException("ico_p83");
			if (ucs_p83 == null) throw new GArgumentNullException("ucs_p83");
			if (rok_p83 == null) throw new GArgumentNullException("rok_p83");
			// Setting both here overrides the getter defaults for this Execute and for any later
			// Execute on the same instance.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
			m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
			m_oa_id_seg.DbValue = a_id_seg.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_ucs.DbValue = a_ucs.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_id_evz.DbValue = a_id_evz.DbValue;
			m_oa_id_zadav.DbValue = a_id_zadav.DbValue;
			m_oa_ac_ver_zak.DbValue = a_ac_ver_zak.DbValue;
			m_oa_ac_ag.DbValue = a_ac_ag.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_s_vz.DbValue = a_s_vz.DbValue;
			m_oa_cis_real.DbValue = a_cis_real.DbValue;
			m_oa_id_fun_komp.DbValue = a_id_fun_komp.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_id_fun_akt.DbValue = a_id_fun_akt.DbValue;
			m_oa_rok_zal.DbValue = a_rok_zal.DbValue;
			m_oa_dat_pri.DbValue = a_dat_pri.DbValue;
			m_oa_dat_zad.DbValue = a_dat_zad.DbValue;
			m_oa_dat_uza.DbValue = a_dat_uza.DbValue;
			m_oa_popis.DbValue = a_popis.DbValue;
			m_oa_soutez.DbValue = a_soutez.DbValue;
			m_oa_druh_riz.DbValue = a_druh_riz.DbValue;
			m_oa_typ_rer.DbValue = a_typ_rer.DbValue;
			m_oa_pred_urc.DbValue = a_pred_urc.DbValue;
			m_oa_rezim_pri.DbValue = a_rezim_pri.DbValue;
			m_oa_cis_duz.DbValue = a_cis_duz.DbValue;
			m_oa_dat_zvz.DbValue = a_dat_zvz.DbValue;
			m_oa_cj_vz.DbValue = a_cj_vz.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_c_ps.DbValue = a_c_ps.DbValue;
			m_oa_c_plan.DbValue = a_c_plan.DbValue;
			m_oa_c_sch.DbValue = a_c_sch.DbValue;
			m_oa_fin_od.DbValue = a_fin_od.DbValue;
			m_oa_fin_do.DbValue = a_fin_do.DbValue;
			m_oa_typ_fin.DbValue = a_typ_fin.DbValue;
			m_oa_dat_zve.DbValue = a_dat_zve.DbValue;
			m_oa_dat_veu.DbValue = a_dat_veu.DbValue;
			m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			m_oa_dat_lhu.DbValue = a_dat_lhu.DbValue;
			m_oa_mena_sis.DbValue = a_mena_sis.DbValue;
			m_oa_sta_veu.DbValue = a_sta_veu.DbValue;
			m_oa_misto_pl.DbValue = a_misto_pl.DbValue;
			m_oa_c_rea_bez.DbValue = a_c_rea_bez.DbValue;
			m_oa_c_rea_s.DbValue = a_c_rea_s.DbValue;
			m_oa_poc_vyz.DbValue = a_poc_vyz.DbValue;
			m_oa_id_evz_nad.DbValue = a_id_evz_nad.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_otyp_ag_p83.DbValue = typ_ag_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
			m_oixs_fun_p83.DbValue = ixs_fun_p83.DbValue;
			m_oixs_su_p83.DbValue = ixs_su_p83.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oico_p83.DbValue = ico_p83.DbValue;
			m_oucs_p83.DbValue = ucs_p83.DbValue;
			m_orok_p83.DbValue = rok_p83.DbValue;
		}

		/// <summary>
		/// Runs the call in a fixed order: prepare, define inputs, define outputs, execute, check.
		/// Each call repeats all five steps and rebuilds both arrays from the current holder
		/// values.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Built from the properties, not the fields, so the getters for a_log_por_cislo and
			// a_com_mode run here and fill in their defaults. Positions follow the constructor's
			// order; moving or inserting an entry changes which value the base class receives at
			// each position.
			SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_int_ixs_ext, a_int_ixs_dav, a_id_seg, a_lic, a_ucs, a_ixs_zmp, a_id_evz, a_id_zadav, a_ac_ver_zak, a_ac_ag, a_ixp_den, a_nazev, a_s_vz, a_cis_real, a_id_fun_komp, a_nks, a_id_fun_akt, a_rok_zal, a_dat_pri, a_dat_zad, a_dat_uza, a_popis, a_soutez, a_druh_riz, a_typ_rer, a_pred_urc, a_rezim_pri, a_cis_duz, a_dat_zvz, a_cj_vz, a_poznamka, a_c_ps, a_c_plan, a_c_sch, a_fin_od, a_fin_do, a_typ_fin, a_dat_zve, a_dat_veu, a_dat_prij_pod, a_dat_lhu, a_mena_sis, a_sta_veu, a_misto_pl, a_c_rea_bez, a_c_rea_s, a_poc_vyz, a_id_evz_nad, ikc_p83, ixs_lpc_p83, typ_ag_p83, ixs_zmp_p83, ixs_fun_p83, ixs_su_p83, lic_p83, ico_p83, ucs_p83, rok_p83});
			// The five base error holders come first, then the nine l_ holders. These are the same
			// objects the properties return, so whatever the base class stores in them is what
			// err_code, l_chyba and the rest return afterwards.
			SpDefineOutParams(new IGDbType[]{err_code, sql_err, isam_err, txt_err, lok_err, l_chyba, l_ixs_pri, l_ac_ag, l_ac_ver_zak, l_s_vz, l_cis_real, l_ixs_fun_komp, l_ixs_fun_akt, l_dat_zmena_p});
			// Runs the prepared call with the holders as they stand now. A value set after this
			// point applies only to the next Execute.
			SpExecute();
			// Result checking is left to CheckSpResult; this method itself never reads the error
			// holders.
			CheckSpResult();
		}
		
		/// <summary>
		/// Marked Obsolete. All three arguments are ignored and the work is done by Execute alone.
		/// The log number sent is whatever a_log_por_cislo holds or takes from the session, never
		/// LogPorCislo, and AutoLog and AutoEndTrans change nothing.
		/// </summary>
		[Obsolete]	
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();			
		}
	}	
}
