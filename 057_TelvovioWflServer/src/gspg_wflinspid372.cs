/*
 * Wraps one call to the stored procedure SPG_WFLINSPID372, owned by VAS, as a set of typed input
 * and output values. A caller fills the inputs through SetInParams or the individual property
 * setters, then calls Execute. Execute prepares the call, binds 27 input values and 32 output
 * values in a fixed order, runs the procedure and passes the outcome to the base class's
 * CheckSpResult. The five error outputs are stored in members inherited from GSpgLogicGinBase. The
 * log number and mode inputs fall back to defaults on first read when nobody has set them.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Marked SecurityCritical at class level, so the attribute covers every member declared below.
    /// </summary>
    [SecurityCritical]
	public class gspg_wflinspid372: GSpgLogicGinBase, GSPGenerator470
	{
		#region variables
		/// <summary>
		/// Every field carries a SourceColumn that names the procedure parameter it stands for.
		/// Execute binds by position, so that name and its place in the arrays must stay in step
		/// with the procedure's signature.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 () { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 () { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The number passed to each GString constructor differs per parameter (12 for the ixs/ixp
		/// identifiers, 4 for lic, 100 for nazev), so copy the existing value when adding a
		/// matching field.
		/// </summary>
		private GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
		private GString m_olic_p = new GString(4) { SourceColumn = "lic_p" };
		private GInt16 m_orok_p = new GInt16 () { SourceColumn = "rok_p" };
		private GInt16 m_ostatus_pis_p = new GInt16 () { SourceColumn = "status_pis_p" };
		private GString m_oixs_fun_akt_p = new GString(12) { SourceColumn = "ixs_fun_akt_p" };
		private GString m_oixs_su_akt_p = new GString(12) { SourceColumn = "ixs_su_akt_p" };
		private GString m_onazev_p = new GString(100) { SourceColumn = "nazev_p" };
		private GString m_oakt_znacka_p = new GString(50) { SourceColumn = "akt_znacka_p" };
		private GInt16 m_otyp_ag_p = new GInt16 () { SourceColumn = "typ_ag_p" };
		private GInt16 m_oktg_typ_p = new GInt16 () { SourceColumn = "ktg_typ_p" };
		private GString m_oixs_typ_p = new GString(12) { SourceColumn = "ixs_typ_p" };
		private GString m_ozmenu_prov_p = new GString(12) { SourceColumn = "zmenu_prov_p" };
		private GInt16 m_ogen_mode_p = new GInt16 () { SourceColumn = "gen_mode_p" };
		private GInt16 m_os_ele_p = new GInt16 () { SourceColumn = "s_ele_p" };
		private GInt16 m_os_fyz_p = new GInt16 () { SourceColumn = "s_fyz_p" };
		private GInt16 m_os_sgn_p = new GInt16 () { SourceColumn = "s_sgn_p" };
		private GString m_ouzo_p = new GString(1) { SourceColumn = "uzo_p" };
		private GString m_ospis_pl_p = new GString(5) { SourceColumn = "spis_pl_p" };
		private GString m_ospis_znak_p = new GString(50) { SourceColumn = "spis_znak_p" };
		private GString m_oixs_fun_wfl_p = new GString(12) { SourceColumn = "ixs_fun_wfl_p" };
		private GString m_oixs_su_wfl_p = new GString(12) { SourceColumn = "ixs_su_wfl_p" };
		private GInt16 m_opuvod_p = new GInt16 () { SourceColumn = "puvod_p" };
		private GString m_oumisteni_p = new GString(20) { SourceColumn = "umisteni_p" };
		private GInt16 m_ost_utaj_id_p = new GInt16 () { SourceColumn = "st_utaj_id_p" };
		/// <summary>
		/// a_check_exists is the last input value; it is bound after st_utaj_id_p in Execute.
		/// </summary>
		private GInt16 m_oa_check_exists = new GInt16 () { SourceColumn = "a_check_exists" };
		/// <summary>
		/// Fields from here to the end of the region are the procedure's result values, with an o_
		/// prefix. Execute registers them only as output parameters, and no method in this class
		/// writes them before that.
		/// </summary>
		private GString m_oo_ixp = new GString(12) { SourceColumn = "o_ixp" };
		private GString m_oo_lic = new GString(4) { SourceColumn = "o_lic" };
		private GInt16 m_oo_rok = new GInt16 () { SourceColumn = "o_rok" };
		private GInt16 m_oo_status = new GInt16 () { SourceColumn = "o_status" };
		private GString m_oo_ixs_fun_akt = new GString(12) { SourceColumn = "o_ixs_fun_akt" };
		private GString m_oo_ixs_su_akt = new GString(12) { SourceColumn = "o_ixs_su_akt" };
		private GInt16 m_oo_typ_ag = new GInt16 () { SourceColumn = "o_typ_ag" };
		private GInt16 m_oo_stav_dist = new GInt16 () { SourceColumn = "o_stav_dist" };
		private GInt16 m_oo_stav_pis = new GInt16 () { SourceColumn = "o_stav_pis" };
		private GInt16 m_oo_s_prij = new GInt16 () { SourceColumn = "o_s_prij" };
		private GString m_oo_ixs_esu = new GString(12) { SourceColumn = "o_ixs_esu" };
		private GDateTime m_oo_dat_prij_pod = new GDateTime () { SourceColumn = "o_dat_prij_pod" };
		private GString m_oo_znacka_odes = new GString(50) { SourceColumn = "o_znacka_odes" };
		private GString m_oo_nazev_doklad = new GString(100) { SourceColumn = "o_nazev_doklad" };
		private GDate m_oo_dat_odes = new GDate () { SourceColumn = "o_dat_odes" };
		private GInt16 m_oo_s_ele = new GInt16 () { SourceColumn = "o_s_ele" };
		private GInt16 m_oo_s_fyz = new GInt16 () { SourceColumn = "o_s_fyz" };
		private GInt16 m_oo_f_take_from_ssl = new GInt16 () { SourceColumn = "o_f_take_from_ssl" };
		private GInt16 m_oo_s_sgn = new GInt16 () { SourceColumn = "o_s_sgn" };
		private GString m_oo_uzo = new GString(1) { SourceColumn = "o_uzo" };
		private GString m_oo_spis_pl = new GString(5) { SourceColumn = "o_spis_pl" };
		private GString m_oo_spis_znak = new GString(50) { SourceColumn = "o_spis_znak" };
		private GString m_oo_ixs_fun_wfl = new GString(12) { SourceColumn = "o_ixs_fun_wfl" };
		private GString m_oo_ixs_su_wfl = new GString(12) { SourceColumn = "o_ixs_su_wfl" };
		private GInt16 m_oo_puvod = new GInt16 () { SourceColumn = "o_puvod" };
		private GString m_oo_umisteni = new GString(20) { SourceColumn = "o_umisteni" };
		private GInt16 m_oo_st_utaj_id = new GInt16 () { SourceColumn = "o_st_utaj_id" };
		
		#endregion
		#region constructors
		/// <summary>
		/// The owner, package and procedure names fixed here identify the routine that Execute
		/// prepares. The package name is empty, so the procedure is addressed by owner and name
		/// alone.
		/// </summary>
		public gspg_wflinspid372 (Telvovio . Support . Database . GDatabase db) : base (db)
		{
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_WFLINSPID372";
			
			// The error outputs are inherited members rather than fields of this class, so their
			// column names have to be set here. Otherwise they would not line up with the
			// procedure's o_err_code through o_lok_err parameters.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// The parameterless form forwards a null database to the base constructor, leaving the
		/// connection choice to GSpgLogicGinBase.
		/// </summary>
		public gspg_wflinspid372 () : this (null)
		{
		}
		#endregion
		#region properties
		/// <summary>
		/// The getter is what supplies the default. When no value has been stored, the first read
		/// copies SessionInfo.LogPorCislo into the field and returns it. Once filled, the field is
		/// no longer null, so later changes to the session value are not picked up by this
		/// instance.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if(m_oa_log_por_cislo.IsNull) {
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue ;
				}
				return m_oa_log_por_cislo;
			}
			// Setters copy only DbValue into the existing field object. The field instance that
			// Execute binds stays the same, and later changes to the caller's wrapper do not reach
			// it.
			set
			{ m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Defaults to 0 on first read when unset, the same lazy pattern as a_log_por_cislo. A call
		/// through the shorter SetInParams overload therefore sends mode 0 unless a value was set
		/// separately.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0 ;
				}
				return m_oa_com_mode;
			}
			set
			{ m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Getters hand out the field object itself, not a copy. Changing the returned wrapper
		/// changes the value Execute will send.
		/// </summary>
		public GString IxpP
		{
			get
			{ return m_oixp_p; }
			set
			{ m_oixp_p.DbValue = value.DbValue; }
		}
		public GString LicP
		{
			get
			{ return m_olic_p; }
			set
			{ m_olic_p.DbValue = value.DbValue; }
		}
		public GInt16 RokP
		{
			get
			{ return m_orok_p; }
			set
			{ m_orok_p.DbValue = value.DbValue; }
		}
		public GInt16 status_pis_p
		{
			get
			{ return m_ostatus_pis_p; }
			set
			{ m_ostatus_pis_p.DbValue = value.DbValue; }
		}
		public GString IxsFunAktP
		{
			get
			{ return m_oixs_fun_akt_p; }
			set
			{ m_oixs_fun_akt_p.DbValue = value.DbValue; }
		}
		public GString IxsSuAktP
		{
			get
			{ return m_oixs_su_akt_p; }
			set
			{ m_oixs_su_akt_p.DbValue = value.DbValue; }
		}
		public GString nazev_p
		{
			get
			{ return m_onazev_p; }
			set
			{ m_onazev_p.DbValue = value.DbValue; }
		}
		public GString akt_znacka_p
		{
			get
			{ return m_oakt_znacka_p; }
			set
			{ m_oakt_znacka_p.DbValue = value.DbValue; }
		}
		public GInt16 TypAgP
		{
			get
			{ return m_otyp_ag_p; }
			set
			{ m_otyp_ag_p.DbValue = value.DbValue; }
		}
		public GInt16 KtgTypP
		{
			get
			{ return m_oktg_typ_p; }
			set
			{ m_oktg_typ_p.DbValue = value.DbValue; }
		}
		public GString IxsTypP
		{
			get
			{ return m_oixs_typ_p; }
			set
			{ m_oixs_typ_p.DbValue = value.DbValue; }
		}
		public GString zmenu_prov_p
		{
			get
			{ return m_ozmenu_prov_p; }
			set
			{ m_ozmenu_prov_p.DbValue = value.DbValue; }
		}
		public GInt16 gen_mode_p
		{
			get
			{ return m_ogen_mode_p; }
			set
			{ m_ogen_mode_p.DbValue = value.DbValue; }
		}
		public GInt16 SEleP
		{
			get
			{ return m_os_ele_p; }
			set
			{ m_os_ele_p.DbValue = value.DbValue; }
		}
		public GInt16 SFyzP
		{
			get
			{ return m_os_fyz_p; }
			set
			{ m_os_fyz_p.DbValue = value.DbValue; }
		}
		public GInt16 SSgnP
		{
			get
			{ return m_os_sgn_p; }
			set
			{ m_os_sgn_p.DbValue = value.DbValue; }
		}
		public GString UzoP
		{
			get
			{ return m_ouzo_p; }
			set
			{ m_ouzo_p.DbValue = value.DbValue; }
		}
		public GString spis_pl_p
		{
			get
			{ return m_ospis_pl_p; }
			set
			{ m_ospis_pl_p.DbValue = value.DbValue; }
		}
		public GString spis_znak_p
		{
			get
			{ return m_ospis_znak_p; }
			set
			{ m_ospis_znak_p.DbValue = value.DbValue; }
		}
		public GString IxsFunWflP
		{
			get
			{ return m_oixs_fun_wfl_p; }
			set
			{ m_oixs_fun_wfl_p.DbValue = value.DbValue; }
		}
		public GString IxsSuWflP
		{
			get
			{ return m_oixs_su_wfl_p; }
			set
			{ m_oixs_su_wfl_p.DbValue = value.DbValue; }
		}
		public GInt16 puvod_p
		{
			get
			{ return m_opuvod_p; }
			set
			{ m_opuvod_p.DbValue = value.DbValue; }
		}
		public GString umisteni_p
		{
			get
			{ return m_oumisteni_p; }
			set
			{ m_oumisteni_p.DbValue = value.DbValue; }
		}
		public GInt16 StUtajIdP
		{
			get
			{ return m_ost_utaj_id_p; }
			set
			{ m_ost_utaj_id_p.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Although named like the a_ inputs above it, this value has no default in its getter. If
		/// the caller sets nothing, the field keeps whatever its own initial value is.
		/// </summary>
		public GInt16 a_check_exists
		{
			get
			{ return m_oa_check_exists; }
			set
			{ m_oa_check_exists.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The error outputs are views onto the base class's Gin* members. Reading o_err_code after
		/// Execute returns the same object the base class holds in GinErrCode, and the setter
		/// overwrites the value inside it.
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{ return GinErrCode; }
			set
			{ GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err
		{
			get
			{ return GinSqlErr; }
			set
			{ GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err
		{
			get
			{ return GinIsamErr; }
			set
			{ GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err
		{
			get
			{ return GinTxtErr; }
			set
			{ GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get
			{ return GinLokErr; }
			set
			{ GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The result properties follow the same copy-on-set, return-the-field-on-get pattern as
		/// the inputs.
		/// </summary>
		public GString OIxp
		{
			get
			{ return m_oo_ixp; }
			set
			{ m_oo_ixp.DbValue = value.DbValue; }
		}
		public GString OLic
		{
			get
			{ return m_oo_lic; }
			set
			{ m_oo_lic.DbValue = value.DbValue; }
		}
		public GInt16 ORok
		{
			get
			{ return m_oo_rok; }
			set
			{ m_oo_rok.DbValue = value.DbValue; }
		}
		public GInt16 o_status
		{
			get
			{ return m_oo_status; }
			set
			{ m_oo_status.DbValue = value.DbValue; }
		}
		public GString OIxsFunAkt
		{
			get
			{ return m_oo_ixs_fun_akt; }
			set
			{ m_oo_ixs_fun_akt.DbValue = value.DbValue; }
		}
		public GString OIxsSuAkt
		{
			get
			{ return m_oo_ixs_su_akt; }
			set
			{ m_oo_ixs_su_akt.DbValue = value.DbValue; }
		}
		public GInt16 OTypAg
		{
			get
			{ return m_oo_typ_ag; }
			set
			{ m_oo_typ_ag.DbValue = value.DbValue; }
		}
		public GInt16 o_stav_dist
		{
			get
			{ return m_oo_stav_dist; }
			set
			{ m_oo_stav_dist.DbValue = value.DbValue; }
		}
		public GInt16 o_stav_pis
		{
			get
			{ return m_oo_stav_pis; }
			set
			{ m_oo_stav_pis.DbValue = value.DbValue; }
		}
		public GInt16 o_s_prij
		{
			get
			{ return m_oo_s_prij; }
			set
			{ m_oo_s_prij.DbValue = value.DbValue; }
		}
		public GString OIxsEsu
		{
			get
			{ return m_oo_ixs_esu; }
			set
			{ m_oo_ixs_esu.DbValue = value.DbValue; }
		}
		/// <summary>
		/// o_dat_prij_pod is a GDateTime while o_dat_odes below is a GDate, so the two outputs are
		/// declared with different types.
		/// </summary>
		public GDateTime o_dat_prij_pod
		{
			get
			{ return m_oo_dat_prij_pod; }
			set
			{ m_oo_dat_prij_pod.DbValue = value.DbValue; }
		}
		public GString o_znacka_odes
		{
			get
			{ return m_oo_znacka_odes; }
			set
			{ m_oo_znacka_odes.DbValue = value.DbValue; }
		}
		public GString o_nazev_doklad
		{
			get
			{ return m_oo_nazev_doklad; }
			set
			{ m_oo_nazev_doklad.DbValue = value.DbValue; }
		}
		public GDate o_dat_odes
		{
			get
			{ return m_oo_dat_odes; }
			set
			{ m_oo_dat_odes.DbValue = value.DbValue; }
		}
		public GInt16 OSEle
		{
			get
			{ return m_oo_s_ele; }
			set
			{ m_oo_s_ele.DbValue = value.DbValue; }
		}
		public GInt16 OSFyz
		{
			get
			{ return m_oo_s_fyz; }
			set
			{ m_oo_s_fyz.DbValue = value.DbValue; }
		}
		/// <summary>
		/// o_f_take_from_ssl has no matching input value; it exists only on the output side.
		/// </summary>
		public GInt16 o_f_take_from_ssl
		{
			get
			{ return m_oo_f_take_from_ssl; }
			set
			{ m_oo_f_take_from_ssl.DbValue = value.DbValue; }
		}
		public GInt16 OSSgn
		{
			get
			{ return m_oo_s_sgn; }
			set
			{ m_oo_s_sgn.DbValue = value.DbValue; }
		}
		public GString OUzo
		{
			get
			{ return m_oo_uzo; }
			set
			{ m_oo_uzo.DbValue = value.DbValue; }
		}
		public GString o_spis_pl
		{
			get
			{ return m_oo_spis_pl; }
			set
			{ m_oo_spis_pl.DbValue = value.DbValue; }
		}
		public GString o_spis_znak
		{
			get
			{ return m_oo_spis_znak; }
			set
			{ m_oo_spis_znak.DbValue = value.DbValue; }
		}
		public GString OIxsFunWfl
		{
			get
			{ return m_oo_ixs_fun_wfl; }
			set
			{ m_oo_ixs_fun_wfl.DbValue = value.DbValue; }
		}
		public GString OIxsSuWfl
		{
			get
			{ return m_oo_ixs_su_wfl; }
			set
			{ m_oo_ixs_su_wfl.DbValue = value.DbValue; }
		}
		public GInt16 o_puvod
		{
			get
			{ return m_oo_puvod; }
			set
			{ m_oo_puvod.DbValue = value.DbValue; }
		}
		public GString o_umisteni
		{
			get
			{ return m_oo_umisteni; }
			set
			{ m_oo_umisteni.DbValue = value.DbValue; }
		}
		public GInt16 OStUtajId
		{
			get
			{ return m_oo_st_utaj_id; }
			set
			{ m_oo_st_utaj_id.DbValue = value.DbValue; }
		}
		
		#endregion
		#region methods
		/// <summary>
		/// This overload sets the 25 inputs that follow a_log_por_cislo and a_com_mode and leaves
		/// those two untouched. If they were never set, their getters fill in the session log
		/// number and 0 when Execute reads them.
		/// </summary>
		public void SetInParams(GString ixp_p, GString lic_p, GInt16 rok_p, GInt16 status_pis_p, GString ixs_fun_akt_p, GString ixs_su_akt_p, GString nazev_p, GString akt_znacka_p, GInt16 typ_ag_p, GInt16 ktg_typ_p, GString ixs_typ_p, GString zmenu_prov_p, GInt16 gen_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GInt16 puvod_p, GString umisteni_p, GInt16 st_utaj_id_p, GInt16 a_check_exists)
		{ 
			// All arguments are checked before any field is written. A null argument throws
			// GArgumentNullException naming it and leaves every stored value as it was. The check
			// is on the reference only, so a non-null wrapper that holds a database null passes
			// and its null value is copied.
			if(ixp_p == null)
			{
				throw new GArgumentNullException("ixp_p");
			}
			if(lic_p == null)
			{
				throw new GArgumentNullException("lic_p");
			}
			if(rok_p == null)
			{
				throw new GArgumentNullException("rok_p");
			}
			if(status_pis_p == null)
			{
				throw new GArgumentNullException("status_pis_p");
			}
			if(ixs_fun_akt_p == null)
			{
				throw new GArgumentNullException("ixs_fun_akt_p");
			}
			if(ixs_su_akt_p == null)
			{
				throw new GArgumentNullException("ixs_su_akt_p");
			}
			if(nazev_p == null)
			{
				throw new GArgumentNullException("nazev_p");
			}
			if(akt_znacka_p == null)
			{
				throw new GArgumentNullException("akt_znacka_p");
			}
			if(typ_ag_p == null)
			{
				throw new GArgumentNullException("typ_ag_p");
			}
			if(ktg_typ_p == null)
			{
				throw new GArgumentNullException("ktg_typ_p");
			}
			if(ixs_typ_p == null)
			{
				throw new GArgumentNullException("ixs_typ_p");
			}
			if(zmenu_prov_p == null)
			{
				throw new GArgumentNullException("zmenu_prov_p");
			}
			if(gen_mode_p == null)
			{
				throw new GArgumentNullException("gen_mode_p");
			}
			if(s_ele_p == null)
			{
				throw new GArgumentNullException("s_ele_p");
			}
			if(s_fyz_p == null)
			{
				throw new GArgumentNullException("s_fyz_p");
			}
			if(s_sgn_p == null)
			{
				throw new GArgumentNullException("s_sgn_p");
			}
			if(uzo_p == null)
			{
				throw new GArgumentNullException("uzo_p");
			}
			if(spis_pl_p == null)
			{
				throw new GArgumentNullException("spis_pl_p");
			}
			if(spis_znak_p == null)
			{
				throw new GArgumentNullException("spis_znak_p");
			}
			if(ixs_fun_wfl_p == null)
			{
				throw new GArgumentNullException("ixs_fun_wfl_p");
			}
			if(ixs_su_wfl_p == null)
			{
				throw new GArgumentNullException("ixs_su_wfl_p");
			}
			if(puvod_p == null)
			{
				throw new GArgumentNullException("puvod_p");
			}
			if(umisteni_p == null)
			{
				throw new GArgumentNullException("umisteni_p");
			}
			if(st_utaj_id_p == null)
			{
				throw new GArgumentNullException("st_utaj_id_p");
			}
			if(a_check_exists == null)
			{
				throw new GArgumentNullException("a_check_exists");
			}
			// Copying starts only after every check has passed, so no call ends with a partly
			// updated set of inputs.
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_olic_p.DbValue = lic_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_ostatus_pis_p.DbValue = status_pis_p.DbValue;
			m_oixs_fun_akt_p.DbValue = ixs_fun_akt_p.DbValue;
			m_oixs_su_akt_p.DbValue = ixs_su_akt_p.DbValue;
			m_onazev_p.DbValue = nazev_p.DbValue;
			m_oakt_znacka_p.DbValue = akt_znacka_p.DbValue;
			m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
			m_oktg_typ_p.DbValue = ktg_typ_p.DbValue;
			m_oixs_typ_p.DbValue = ixs_typ_p.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
			m_ogen_mode_p.DbValue = gen_mode_p.DbValue;
			m_os_ele_p.DbValue = s_ele_p.DbValue;
			m_os_fyz_p.DbValue = s_fyz_p.DbValue;
			m_os_sgn_p.DbValue = s_sgn_p.DbValue;
			m_ouzo_p.DbValue = uzo_p.DbValue;
			m_ospis_pl_p.DbValue = spis_pl_p.DbValue;
			m_ospis_znak_p.DbValue = spis_znak_p.DbValue;
			m_oixs_fun_wfl_p.DbValue = ixs_fun_wfl_p.DbValue;
			m_oixs_su_wfl_p.DbValue = ixs_su_wfl_p.DbValue;
			m_opuvod_p.DbValue = puvod_p.DbValue;
			m_oumisteni_p.DbValue = umisteni_p.DbValue;
			m_ost_utaj_id_p.DbValue = st_utaj_id_p.DbValue;
			m_oa_check_exists.DbValue = a_check_exists.DbValue;
		}
		/// <summary>
		/// This overload also takes the log number and mode, overriding the lazy defaults. If
		/// a_log_por_cislo is passed as a wrapper whose value leaves the field null, the getter
		/// still substitutes the session log number when Execute reads it.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixp_p, GString lic_p, GInt16 rok_p, GInt16 status_pis_p, GString ixs_fun_akt_p, GString ixs_su_akt_p, GString nazev_p, GString akt_znacka_p, GInt16 typ_ag_p, GInt16 ktg_typ_p, GString ixs_typ_p, GString zmenu_prov_p, GInt16 gen_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GInt16 puvod_p, GString umisteni_p, GInt16 st_utaj_id_p, GInt16 a_check_exists)
		{ 
			// As in the shorter overload, all 27 arguments are checked before anything is stored.
			if(a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if(ixp_p == null)
			{
				throw new GArgumentNullException("ixp_p");
			}
			if(lic_p == null)
			{
				throw new GArgumentNullException("lic_p");
			}
			if(rok_p == null)
			{
				throw new GArgumentNullException("rok_p");
			}
			if(status_pis_p == null)
			{
				throw new GArgumentNullException("status_pis_p");
			}
			if(ixs_fun_akt_p == null)
			{
				throw new GArgumentNullException("ixs_fun_akt_p");
			}
			if(ixs_su_akt_p == null)
			{
				throw new GArgumentNullException("ixs_su_akt_p");
			}
			if(nazev_p == null)
			{
				throw new GArgumentNullException("nazev_p");
			}
			if(akt_znacka_p == null)
			{
				throw new GArgumentNullException("akt_znacka_p");
			}
			if(typ_ag_p == null)
			{
				throw new GArgumentNullException("typ_ag_p");
			}
			if(ktg_typ_p == null)
			{
				throw new GArgumentNullException("ktg_typ_p");
			}
			if(ixs_typ_p == null)
			{
				throw new GArgumentNullException("ixs_typ_p");
			}
			if(zmenu_prov_p == null)
			{
				throw new GArgumentNullException("zmenu_prov_p");
			}
			if(gen_mode_p == null)
			{
				throw new GArgumentNullException("gen_mode_p");
			}
			if(s_ele_p == null)
			{
				throw new GArgumentNullException("s_ele_p");
			}
			if(s_fyz_p == null)
			{
				throw new GArgumentNullException("s_fyz_p");
			}
			if(s_sgn_p == null)
			{
				throw new GArgumentNullException("s_sgn_p");
			}
			if(uzo_p == null)
			{
				throw new GArgumentNullException("uzo_p");
			}
			if(spis_pl_p == null)
			{
				throw new GArgumentNullException("spis_pl_p");
			}
			if(spis_znak_p == null)
			{
				throw new GArgumentNullException("spis_znak_p");
			}
			if(ixs_fun_wfl_p == null)
			{
				throw new GArgumentNullException("ixs_fun_wfl_p");
			}
			if(ixs_su_wfl_p == null)
			{
				throw new GArgumentNullException("ixs_su_wfl_p");
			}
			if(puvod_p == null)
			{
				throw new GArgumentNullException("puvod_p");
			}
			if(umisteni_p == null)
			{
				throw new GArgumentNullException("umisteni_p");
			}
			if(st_utaj_id_p == null)
			{
				throw new GArgumentNullException("st_utaj_id_p");
			}
			if(a_check_exists == null)
			{
				throw new GArgumentNullException("a_check_exists");
			}
			// Stores the log number and mode first. The remaining 25 copies match the other
			// overload's order.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_olic_p.DbValue = lic_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_ostatus_pis_p.DbValue = status_pis_p.DbValue;
			m_oixs_fun_akt_p.DbValue = ixs_fun_akt_p.DbValue;
			m_oixs_su_akt_p.DbValue = ixs_su_akt_p.DbValue;
			m_onazev_p.DbValue = nazev_p.DbValue;
			m_oakt_znacka_p.DbValue = akt_znacka_p.DbValue;
			m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
			m_oktg_typ_p.DbValue = ktg_typ_p.DbValue;
			m_oixs_typ_p.DbValue = ixs_typ_p.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
			m_ogen_mode_p.DbValue = gen_mode_p.DbValue;
			m_os_ele_p.DbValue = s_ele_p.DbValue;
			m_os_fyz_p.DbValue = s_fyz_p.DbValue;
			m_os_sgn_p.DbValue = s_sgn_p.DbValue;
			m_ouzo_p.DbValue = uzo_p.DbValue;
			m_ospis_pl_p.DbValue = spis_pl_p.DbValue;
			m_ospis_znak_p.DbValue = spis_znak_p.DbValue;
			m_oixs_fun_wfl_p.DbValue = ixs_fun_wfl_p.DbValue;
			m_oixs_su_wfl_p.DbValue = ixs_su_wfl_p.DbValue;
			m_opuvod_p.DbValue = puvod_p.DbValue;
			m_oumisteni_p.DbValue = umisteni_p.DbValue;
			m_ost_utaj_id_p.DbValue = st_utaj_id_p.DbValue;
			m_oa_check_exists.DbValue = a_check_exists.DbValue;
		}
		/// <summary>
		/// Execute reads every input through its property, not its field. This is what triggers the
		/// defaults for a_log_por_cislo and a_com_mode.
		/// </summary>
		public void Execute ()
		{
			// The call is prepared before any parameter is defined.
			SpPrepare (this.OwnerName, this.PackageName, this.ProcedureName);
			
			// The 27 input values are bound by position, so this order must match the procedure's
			// input list. The array starts with a_log_por_cislo and a_com_mode, then runs from
			// IxpP to a_check_exists in the same order that SetInParams copies them. Swapping two
			// entries of the same type would not fail at compile time but would send values to the
			// wrong parameters.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, IxpP, LicP, RokP, status_pis_p, IxsFunAktP, IxsSuAktP, nazev_p, akt_znacka_p, TypAgP, KtgTypP, IxsTypP, zmenu_prov_p, gen_mode_p, SEleP, SFyzP, SSgnP, UzoP, spis_pl_p, spis_znak_p, IxsFunWflP, IxsSuWflP, puvod_p, umisteni_p, StUtajIdP, a_check_exists});
			// The first five outputs are the error values from the base class, followed by the 27
			// result values from OIxp to OStUtajId. Like the inputs, they are matched to the
			// procedure by position.
			SpDefineOutParams(new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, OIxp, OLic, ORok, o_status, OIxsFunAkt, OIxsSuAkt, OTypAg, o_stav_dist, o_stav_pis, o_s_prij, OIxsEsu, o_dat_prij_pod, o_znacka_odes, o_nazev_doklad, o_dat_odes, OSEle, OSFyz, o_f_take_from_ssl, OSSgn, OUzo, o_spis_pl, o_spis_znak, OIxsFunWfl, OIxsSuWfl, o_puvod, o_umisteni, OStUtajId});
			// Runs the prepared call with the input and output values defined above.
			SpExecute ();
			
			// The result is checked only after the call has run. The error outputs are defined
			// among the output parameters above, so this check comes after they are read back.
			CheckSpResult ();
		}
		
		/// <summary>
		/// Kept only as an obsolete entry point. None of its three arguments are used, so calling
		/// it is the same as calling Execute, and auto-logging, transaction ending and the log
		/// number passed in have no effect here.
		/// </summary>
		[Obsolete]
		public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute ();
		}
		#endregion
	}
}
