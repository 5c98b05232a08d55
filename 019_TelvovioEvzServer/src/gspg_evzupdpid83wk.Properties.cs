/*
 * Exposes the values of gspg_evzupdpid83wk as typed properties, each backed by an m_o-prefixed
 * field declared in another part of the class. Every setter writes the incoming DbValue into the
 * existing backing field and never replaces the field, and every getter hands back that field. Two
 * getters do more: when their field is null at read time, a_log_por_cislo fills itself from
 * SessionInfo.LogPorCislo and a_com_mode fills itself with 0. Those two therefore have values even
 * if no caller set them. The parameterless constructor adds no state and defers all setup to the
 * overload that takes a GDatabase.
 */
namespace Telvovio.Evz.Server
{
	using System.Security;
	using System.Diagnostics.Contracts;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Support.Database;
	#region Class gspg_evzupdpid83wk
	public partial class gspg_evzupdpid83wk :
		GSpgLogicGinBase,
		GSPGenerator470
	{
		#region constructors
		/// <summary>
		/// Chains to the GDatabase overload with a null database, cast so the call resolves to that
		/// overload; the empty body means this constructor runs nothing beyond that call.
		/// </summary>
		public gspg_evzupdpid83wk()
			:
			this((GDatabase)null)
		{
		}
		#endregion
		#region smart properties
		/// <summary>
		/// Defaults to the session's LogPorCislo, but lazily: SessionInfo is read by a get that
		/// finds the field null, not at construction, so an instance whose property is set before
		/// it is read never consults the session.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The IsNull test is what keeps a caller's value from being overwritten: after
				// setting 42, reads return 42 whatever SessionInfo holds, while with nothing set
				// the first read takes the session value and the field then keeps that value even
				// if the session value changes later.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					// Assigns through DbValue, as the setters do, so the backing field object
					// stays the same one and only its value changes.
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// If what is set here leaves the field IsNull, the next get falls back to
				// SessionInfo again; setting a real value turns the fallback off.
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Same lazy pattern as a_log_por_cislo, but the fallback is the constant 0 rather than a
		/// session value.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// Example: on an instance where no mode was set, the first read stores 0 in the
				// field and returns it; a mode set earlier, say 2, is returned unchanged.
				if (this.m_oa_com_mode.IsNull)
				{
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// From here on the getters add no default: they return the backing field in whatever state
		/// it is, so a caller that needs a value must check for null itself.
		/// </summary>
		public GString ixp_p
		{
			get
			{
				return this.m_oixp_p;
			}
			// Like every setter in this file, this reads only DbValue from the argument and writes
			// it into the existing field, leaving the field object in place.
			set
			{
				this.m_oixp_p.DbValue = value.DbValue;
			}
		}
		public GInt16 rok_zal_p
		{
			get
			{
				return this.m_orok_zal_p;
			}
			set
			{
				this.m_orok_zal_p.DbValue = value.DbValue;
			}
		}
		public GString cis_real_p
		{
			get
			{
				return this.m_ocis_real_p;
			}
			set
			{
				this.m_ocis_real_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_fun_komp_p
		{
			get
			{
				return this.m_oixs_fun_komp_p;
			}
			set
			{
				this.m_oixs_fun_komp_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Typed GDateTime, while most date properties below are GDate; the setter only accepts the
		/// matching wrapper type.
		/// </summary>
		public GDateTime dat_prij_pod_p
		{
			get
			{
				return this.m_odat_prij_pod_p;
			}
			set
			{
				this.m_odat_prij_pod_p.DbValue = value.DbValue;
			}
		}
		public GInt16 ktg_typ_p
		{
			get
			{
				return this.m_oktg_typ_p;
			}
			set
			{
				this.m_oktg_typ_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_typ_p
		{
			get
			{
				return this.m_oixs_typ_p;
			}
			set
			{
				this.m_oixs_typ_p.DbValue = value.DbValue;
			}
		}
		public GString popis_p
		{
			get
			{
				return this.m_opopis_p;
			}
			set
			{
				this.m_opopis_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Another GDateTime property; its value is stored as given, with nothing in this file
		/// filling it from the current time.
		/// </summary>
		public GDateTime dat_pis_p
		{
			get
			{
				return this.m_odat_pis_p;
			}
			set
			{
				this.m_odat_pis_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_pri_p
		{
			get
			{
				return this.m_oixs_pri_p;
			}
			set
			{
				this.m_oixs_pri_p.DbValue = value.DbValue;
			}
		}
		public GString ixp_den_p
		{
			get
			{
				return this.m_oixp_den_p;
			}
			set
			{
				this.m_oixp_den_p.DbValue = value.DbValue;
			}
		}
		public GString ac_ver_zak_p
		{
			get
			{
				return this.m_oac_ver_zak_p;
			}
			set
			{
				this.m_oac_ver_zak_p.DbValue = value.DbValue;
			}
		}
		public GString nazev_p
		{
			get
			{
				return this.m_onazev_p;
			}
			set
			{
				this.m_onazev_p.DbValue = value.DbValue;
			}
		}
		public GString soutez_p
		{
			get
			{
				return this.m_osoutez_p;
			}
			set
			{
				this.m_osoutez_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// cis_por_p is GInt32, unlike the many GInt16 properties around it, so a value is checked
		/// against the wider type at compile time only where a caller assigns it.
		/// </summary>
		public GInt32 cis_por_p
		{
			get
			{
				return this.m_ocis_por_p;
			}
			set
			{
				this.m_ocis_por_p.DbValue = value.DbValue;
			}
		}
		public GInt16 rezim_pri_p
		{
			get
			{
				return this.m_orezim_pri_p;
			}
			set
			{
				this.m_orezim_pri_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// GDecimal amount stored as given; no rounding or scaling happens in the accessor.
		/// </summary>
		public GDecimal c_p
		{
			get
			{
				return this.m_oc_p;
			}
			set
			{
				this.m_oc_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_krk_p
		{
			get
			{
				return this.m_oixs_krk_p;
			}
			set
			{
				this.m_oixs_krk_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// First of five GDate properties (dat_zad_p_p through dat_uza_p_p); each is stored on its
		/// own, and no ordering between the dates is enforced here.
		/// </summary>
		public GDate dat_zad_p_p
		{
			get
			{
				return this.m_odat_zad_p_p;
			}
			set
			{
				this.m_odat_zad_p_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_sml_p_p
		{
			get
			{
				return this.m_odat_sml_p_p;
			}
			set
			{
				this.m_odat_sml_p_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_kos_p_p
		{
			get
			{
				return this.m_odat_kos_p_p;
			}
			set
			{
				this.m_odat_kos_p_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_real_p_p
		{
			get
			{
				return this.m_odat_real_p_p;
			}
			set
			{
				this.m_odat_real_p_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_uza_p_p
		{
			get
			{
				return this.m_odat_uza_p_p;
			}
			set
			{
				this.m_odat_uza_p_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// A run of GInt16 values follows, from cis_duz_p to schv_spec_p; the accessors pass them
		/// through unchanged and apply no range check.
		/// </summary>
		public GInt16 cis_duz_p
		{
			get
			{
				return this.m_ocis_duz_p;
			}
			set
			{
				this.m_ocis_duz_p.DbValue = value.DbValue;
			}
		}
		public GInt16 cis_ner_p
		{
			get
			{
				return this.m_ocis_ner_p;
			}
			set
			{
				this.m_ocis_ner_p.DbValue = value.DbValue;
			}
		}
		public GInt16 pri_pri_p
		{
			get
			{
				return this.m_opri_pri_p;
			}
			set
			{
				this.m_opri_pri_p.DbValue = value.DbValue;
			}
		}
		public GInt16 regi_list_p
		{
			get
			{
				return this.m_oregi_list_p;
			}
			set
			{
				this.m_oregi_list_p.DbValue = value.DbValue;
			}
		}
		public GInt16 stan_jak_p
		{
			get
			{
				return this.m_ostan_jak_p;
			}
			set
			{
				this.m_ostan_jak_p.DbValue = value.DbValue;
			}
		}
		public GInt16 stan_svr_p
		{
			get
			{
				return this.m_ostan_svr_p;
			}
			set
			{
				this.m_ostan_svr_p.DbValue = value.DbValue;
			}
		}
		public GInt16 schv_spec_p
		{
			get
			{
				return this.m_oschv_spec_p;
			}
			set
			{
				this.m_oschv_spec_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Plain string pass-through; neither trimming nor length limits are applied by the setter.
		/// </summary>
		public GString cis_ob_v_p
		{
			get
			{
				return this.m_ocis_ob_v_p;
			}
			set
			{
				this.m_ocis_ob_v_p.DbValue = value.DbValue;
			}
		}
		public GString centr_adr_p
		{
			get
			{
				return this.m_ocentr_adr_p;
			}
			set
			{
				this.m_ocentr_adr_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Three GDate properties (dat_s_lhu_p, dat_z_lhu_p, dat_p_lhu_p) are stored independently;
		/// nothing here relates one date to another.
		/// </summary>
		public GDate dat_s_lhu_p
		{
			get
			{
				return this.m_odat_s_lhu_p;
			}
			set
			{
				this.m_odat_s_lhu_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_z_lhu_p
		{
			get
			{
				return this.m_odat_z_lhu_p;
			}
			set
			{
				this.m_odat_z_lhu_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_p_lhu_p
		{
			get
			{
				return this.m_odat_p_lhu_p;
			}
			set
			{
				this.m_odat_p_lhu_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// bu_vl_p and sk_vl_p are two separate GString values with no combined validation; bu_ci_p
		/// and sk_ci_p further down follow the same shape.
		/// </summary>
		public GString bu_vl_p
		{
			get
			{
				return this.m_obu_vl_p;
			}
			set
			{
				this.m_obu_vl_p.DbValue = value.DbValue;
			}
		}
		public GString sk_vl_p
		{
			get
			{
				return this.m_osk_vl_p;
			}
			set
			{
				this.m_osk_vl_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// ks_p, vs_p and ss_p are strings held side by side; the setters do not parse them as
		/// numbers, so any text the caller supplies is kept.
		/// </summary>
		public GString ks_p
		{
			get
			{
				return this.m_oks_p;
			}
			set
			{
				this.m_oks_p.DbValue = value.DbValue;
			}
		}
		public GString vs_p
		{
			get
			{
				return this.m_ovs_p;
			}
			set
			{
				this.m_ovs_p.DbValue = value.DbValue;
			}
		}
		public GString ss_p
		{
			get
			{
				return this.m_oss_p;
			}
			set
			{
				this.m_oss_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// c_jistina_p is kept apart from s_jis_p and dat_jis_p below; none of the three accessors
		/// reads or changes the others.
		/// </summary>
		public GDecimal c_jistina_p
		{
			get
			{
				return this.m_oc_jistina_p;
			}
			set
			{
				this.m_oc_jistina_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_esu_p
		{
			get
			{
				return this.m_oixs_esu_p;
			}
			set
			{
				this.m_oixs_esu_p.DbValue = value.DbValue;
			}
		}
		public GInt16 por_cis_nab_p
		{
			get
			{
				return this.m_opor_cis_nab_p;
			}
			set
			{
				this.m_opor_cis_nab_p.DbValue = value.DbValue;
			}
		}
		public GString prijal_p
		{
			get
			{
				return this.m_oprijal_p;
			}
			set
			{
				this.m_oprijal_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// evz_stav_p is a GInt16 code stored as given; no list of allowed codes is checked by the
		/// setter.
		/// </summary>
		public GInt16 evz_stav_p
		{
			get
			{
				return this.m_oevz_stav_p;
			}
			set
			{
				this.m_oevz_stav_p.DbValue = value.DbValue;
			}
		}
		public GString ixp_pre_p
		{
			get
			{
				return this.m_oixp_pre_p;
			}
			set
			{
				this.m_oixp_pre_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_jis_p
		{
			get
			{
				return this.m_os_jis_p;
			}
			set
			{
				this.m_os_jis_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_jis_p
		{
			get
			{
				return this.m_odat_jis_p;
			}
			set
			{
				this.m_odat_jis_p.DbValue = value.DbValue;
			}
		}
		public GString zkratka_su_p
		{
			get
			{
				return this.m_ozkratka_su_p;
			}
			set
			{
				this.m_ozkratka_su_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// prefix_p and suffix_p are stored separately and are not joined to subrada_p or any other
		/// value by these accessors.
		/// </summary>
		public GString prefix_p
		{
			get
			{
				return this.m_oprefix_p;
			}
			set
			{
				this.m_oprefix_p.DbValue = value.DbValue;
			}
		}
		public GString suffix_p
		{
			get
			{
				return this.m_osuffix_p;
			}
			set
			{
				this.m_osuffix_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_prij_p
		{
			get
			{
				return this.m_os_prij_p;
			}
			set
			{
				this.m_os_prij_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// GDateTime value that the setter stores as passed; nothing here updates it when other
		/// properties change.
		/// </summary>
		public GDateTime dat_zmena_p
		{
			get
			{
				return this.m_odat_zmena_p;
			}
			set
			{
				this.m_odat_zmena_p.DbValue = value.DbValue;
			}
		}
		public GString cj_vz_p
		{
			get
			{
				return this.m_ocj_vz_p;
			}
			set
			{
				this.m_ocj_vz_p.DbValue = value.DbValue;
			}
		}
		public GString poznamka_p
		{
			get
			{
				return this.m_opoznamka_p;
			}
			set
			{
				this.m_opoznamka_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_ess_p
		{
			get
			{
				return this.m_os_ess_p;
			}
			set
			{
				this.m_os_ess_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// c_ps_p, c_plan_p and c_sch_p are independent GDecimal values; no sum or difference
		/// between them is computed here.
		/// </summary>
		public GDecimal c_ps_p
		{
			get
			{
				return this.m_oc_ps_p;
			}
			set
			{
				this.m_oc_ps_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_plan_p
		{
			get
			{
				return this.m_oc_plan_p;
			}
			set
			{
				this.m_oc_plan_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_sch_p
		{
			get
			{
				return this.m_oc_sch_p;
			}
			set
			{
				this.m_oc_sch_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// fin_od_p and fin_do_p are stored independently, so nothing here keeps fin_od_p at or
		/// below fin_do_p.
		/// </summary>
		public GInt16 fin_od_p
		{
			get
			{
				return this.m_ofin_od_p;
			}
			set
			{
				this.m_ofin_od_p.DbValue = value.DbValue;
			}
		}
		public GInt16 fin_do_p
		{
			get
			{
				return this.m_ofin_do_p;
			}
			set
			{
				this.m_ofin_do_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_esu_opr_p
		{
			get
			{
				return this.m_oixs_esu_opr_p;
			}
			set
			{
				this.m_oixs_esu_opr_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// c_elvz_min_nab_p and c_elvz_max_nab_p are set independently; no relation between the two
		/// is enforced in this file.
		/// </summary>
		public GDecimal c_elvz_min_nab_p
		{
			get
			{
				return this.m_oc_elvz_min_nab_p;
			}
			set
			{
				this.m_oc_elvz_min_nab_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_elvz_max_nab_p
		{
			get
			{
				return this.m_oc_elvz_max_nab_p;
			}
			set
			{
				this.m_oc_elvz_max_nab_p.DbValue = value.DbValue;
			}
		}
		public GString mj_elvz_p
		{
			get
			{
				return this.m_omj_elvz_p;
			}
			set
			{
				this.m_omj_elvz_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// This public property's name starts with m_ like the backing fields, but its field is
		/// m_om_elvz_p; take care not to confuse the two when editing.
		/// </summary>
		public GDecimal m_elvz_p
		{
			get
			{
				return this.m_om_elvz_p;
			}
			set
			{
				this.m_om_elvz_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// The four elvz_txt properties share one pattern and hold separate strings; none falls
		/// back to another when null.
		/// </summary>
		public GString elvz_txt1_p
		{
			get
			{
				return this.m_oelvz_txt1_p;
			}
			set
			{
				this.m_oelvz_txt1_p.DbValue = value.DbValue;
			}
		}
		public GString elvz_txt2_p
		{
			get
			{
				return this.m_oelvz_txt2_p;
			}
			set
			{
				this.m_oelvz_txt2_p.DbValue = value.DbValue;
			}
		}
		public GString elvz_txt3_p
		{
			get
			{
				return this.m_oelvz_txt3_p;
			}
			set
			{
				this.m_oelvz_txt3_p.DbValue = value.DbValue;
			}
		}
		public GString elvz_txt4_p
		{
			get
			{
				return this.m_oelvz_txt4_p;
			}
			set
			{
				this.m_oelvz_txt4_p.DbValue = value.DbValue;
			}
		}
		public GString elvz_zastupujici_p
		{
			get
			{
				return this.m_oelvz_zastupujici_p;
			}
			set
			{
				this.m_oelvz_zastupujici_p.DbValue = value.DbValue;
			}
		}
		public GString elvz_oduvodneni_p
		{
			get
			{
				return this.m_oelvz_oduvodneni_p;
			}
			set
			{
				this.m_oelvz_oduvodneni_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_elvz_vyb_nab_p
		{
			get
			{
				return this.m_oc_elvz_vyb_nab_p;
			}
			set
			{
				this.m_oc_elvz_vyb_nab_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// subrada_p and rcp_subrada_p are GInt32, and together with rcp_prefix_p and rcp_suffix_p
		/// below they are stored as four unrelated values.
		/// </summary>
		public GInt32 subrada_p
		{
			get
			{
				return this.m_osubrada_p;
			}
			set
			{
				this.m_osubrada_p.DbValue = value.DbValue;
			}
		}
		public GInt32 rcp_subrada_p
		{
			get
			{
				return this.m_orcp_subrada_p;
			}
			set
			{
				this.m_orcp_subrada_p.DbValue = value.DbValue;
			}
		}
		public GString rcp_prefix_p
		{
			get
			{
				return this.m_orcp_prefix_p;
			}
			set
			{
				this.m_orcp_prefix_p.DbValue = value.DbValue;
			}
		}
		public GString rcp_suffix_p
		{
			get
			{
				return this.m_orcp_suffix_p;
			}
			set
			{
				this.m_orcp_suffix_p.DbValue = value.DbValue;
			}
		}
		public GString ac_ag_p
		{
			get
			{
				return this.m_oac_ag_p;
			}
			set
			{
				this.m_oac_ag_p.DbValue = value.DbValue;
			}
		}
		public GInt16 typ_fin_p
		{
			get
			{
				return this.m_otyp_fin_p;
			}
			set
			{
				this.m_otyp_fin_p.DbValue = value.DbValue;
			}
		}
		public GString lic_zast_p
		{
			get
			{
				return this.m_olic_zast_p;
			}
			set
			{
				this.m_olic_zast_p.DbValue = value.DbValue;
			}
		}
		public GInt16 por_zast_p
		{
			get
			{
				return this.m_opor_zast_p;
			}
			set
			{
				this.m_opor_zast_p.DbValue = value.DbValue;
			}
		}
		public GInt16 cis_zakon_p
		{
			get
			{
				return this.m_ocis_zakon_p;
			}
			set
			{
				this.m_ocis_zakon_p.DbValue = value.DbValue;
			}
		}
		public GInt16 pred_urc_p
		{
			get
			{
				return this.m_opred_urc_p;
			}
			set
			{
				this.m_opred_urc_p.DbValue = value.DbValue;
			}
		}
		public GInt16 lim_zac_p
		{
			get
			{
				return this.m_olim_zac_p;
			}
			set
			{
				this.m_olim_zac_p.DbValue = value.DbValue;
			}
		}
		public GInt16 odu_zz_p
		{
			get
			{
				return this.m_oodu_zz_p;
			}
			set
			{
				this.m_oodu_zz_p.DbValue = value.DbValue;
			}
		}
		public GInt16 cis_dus_p
		{
			get
			{
				return this.m_ocis_dus_p;
			}
			set
			{
				this.m_ocis_dus_p.DbValue = value.DbValue;
			}
		}
		public GInt16 cis_kri_p
		{
			get
			{
				return this.m_ocis_kri_p;
			}
			set
			{
				this.m_ocis_kri_p.DbValue = value.DbValue;
			}
		}
		public GString ac_ag_souv_p
		{
			get
			{
				return this.m_oac_ag_souv_p;
			}
			set
			{
				this.m_oac_ag_souv_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_pri_souv_p
		{
			get
			{
				return this.m_oixs_pri_souv_p;
			}
			set
			{
				this.m_oixs_pri_souv_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// mena_p, c_mena_p, kurz_p, m_p and typ_kurz_p are kept as separate values; nothing in
		/// this file derives one of them from the others.
		/// </summary>
		public GInt16 mena_p
		{
			get
			{
				return this.m_omena_p;
			}
			set
			{
				this.m_omena_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_mena_p
		{
			get
			{
				return this.m_oc_mena_p;
			}
			set
			{
				this.m_oc_mena_p.DbValue = value.DbValue;
			}
		}
		public GDecimal kurz_p
		{
			get
			{
				return this.m_okurz_p;
			}
			set
			{
				this.m_okurz_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Public property named m_p, backed by m_om_p; like m_elvz_p, its prefix does not mark it
		/// as a field.
		/// </summary>
		public GDecimal m_p
		{
			get
			{
				return this.m_om_p;
			}
			set
			{
				this.m_om_p.DbValue = value.DbValue;
			}
		}
		public GInt16 typ_kurz_p
		{
			get
			{
				return this.m_otyp_kurz_p;
			}
			set
			{
				this.m_otyp_kurz_p.DbValue = value.DbValue;
			}
		}
		public GString bu_ci_p
		{
			get
			{
				return this.m_obu_ci_p;
			}
			set
			{
				this.m_obu_ci_p.DbValue = value.DbValue;
			}
		}
		public GString sk_ci_p
		{
			get
			{
				return this.m_osk_ci_p;
			}
			set
			{
				this.m_osk_ci_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_nav_p
		{
			get
			{
				return this.m_oc_nav_p;
			}
			set
			{
				this.m_oc_nav_p.DbValue = value.DbValue;
			}
		}
		public GString pr_forma_p
		{
			get
			{
				return this.m_opr_forma_p;
			}
			set
			{
				this.m_opr_forma_p.DbValue = value.DbValue;
			}
		}
		public GString odu_krk_p
		{
			get
			{
				return this.m_oodu_krk_p;
			}
			set
			{
				this.m_oodu_krk_p.DbValue = value.DbValue;
			}
		}
		public GInt16 priz_cast_p
		{
			get
			{
				return this.m_opriz_cast_p;
			}
			set
			{
				this.m_opriz_cast_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_pred_ozn_p
		{
			get
			{
				return this.m_odat_pred_ozn_p;
			}
			set
			{
				this.m_odat_pred_ozn_p.DbValue = value.DbValue;
			}
		}
		public GInt16 priz_pred_ozn_p
		{
			get
			{
				return this.m_opriz_pred_ozn_p;
			}
			set
			{
				this.m_opriz_pred_ozn_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_trm_pln_pl_p
		{
			get
			{
				return this.m_odat_trm_pln_pl_p;
			}
			set
			{
				this.m_odat_trm_pln_pl_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// GDateTime, unlike the GDate properties dat_pred_ozn_p and dat_trm_pln_pl_p just above;
		/// each setter takes only its own wrapper type.
		/// </summary>
		public GDateTime dat_lhu_pod_p
		{
			get
			{
				return this.m_odat_lhu_pod_p;
			}
			set
			{
				this.m_odat_lhu_pod_p.DbValue = value.DbValue;
			}
		}
		public GString misto_pod_p
		{
			get
			{
				return this.m_omisto_pod_p;
			}
			set
			{
				this.m_omisto_pod_p.DbValue = value.DbValue;
			}
		}
		public GInt16 zpu_pod_p
		{
			get
			{
				return this.m_ozpu_pod_p;
			}
			set
			{
				this.m_ozpu_pod_p.DbValue = value.DbValue;
			}
		}
		public GInt16 dis_zad_p
		{
			get
			{
				return this.m_odis_zad_p;
			}
			set
			{
				this.m_odis_zad_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// c_dis_zad_p is stored apart from dis_zad_p; setting one leaves the other untouched.
		/// </summary>
		public GDecimal c_dis_zad_p
		{
			get
			{
				return this.m_oc_dis_zad_p;
			}
			set
			{
				this.m_oc_dis_zad_p.DbValue = value.DbValue;
			}
		}
		public GString vs_dzd_p
		{
			get
			{
				return this.m_ovs_dzd_p;
			}
			set
			{
				this.m_ovs_dzd_p.DbValue = value.DbValue;
			}
		}
		public GString ss_dzd_p
		{
			get
			{
				return this.m_oss_dzd_p;
			}
			set
			{
				this.m_oss_dzd_p.DbValue = value.DbValue;
			}
		}
		public GString ozn_veu_p
		{
			get
			{
				return this.m_oozn_veu_p;
			}
			set
			{
				this.m_oozn_veu_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_veu_p
		{
			get
			{
				return this.m_odat_veu_p;
			}
			set
			{
				this.m_odat_veu_p.DbValue = value.DbValue;
			}
		}
		public GInt16 priz_zad_p
		{
			get
			{
				return this.m_opriz_zad_p;
			}
			set
			{
				this.m_opriz_zad_p.DbValue = value.DbValue;
			}
		}
		public GString zast_zad_p
		{
			get
			{
				return this.m_ozast_zad_p;
			}
			set
			{
				this.m_ozast_zad_p.DbValue = value.DbValue;
			}
		}
		public GInt16 vys_riz_p
		{
			get
			{
				return this.m_ovys_riz_p;
			}
			set
			{
				this.m_ovys_riz_p.DbValue = value.DbValue;
			}
		}
		public GInt16 dru_riz_p
		{
			get
			{
				return this.m_odru_riz_p;
			}
			set
			{
				this.m_odru_riz_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_aza_p
		{
			get
			{
				return this.m_oixs_aza_p;
			}
			set
			{
				this.m_oixs_aza_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// por_cis_aza_p and poc_vyz_p are GInt32 counts stored as given, with no lower bound
		/// applied here.
		/// </summary>
		public GInt32 por_cis_aza_p
		{
			get
			{
				return this.m_opor_cis_aza_p;
			}
			set
			{
				this.m_opor_cis_aza_p.DbValue = value.DbValue;
			}
		}
		public GInt32 poc_vyz_p
		{
			get
			{
				return this.m_opoc_vyz_p;
			}
			set
			{
				this.m_opoc_vyz_p.DbValue = value.DbValue;
			}
		}
		public GInt16 priz_bloupd_p
		{
			get
			{
				return this.m_opriz_bloupd_p;
			}
			set
			{
				this.m_opriz_bloupd_p.DbValue = value.DbValue;
			}
		}
		public GInt16 priz_rel_rlz_p
		{
			get
			{
				return this.m_opriz_rel_rlz_p;
			}
			set
			{
				this.m_opriz_rel_rlz_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Last of the pass-through properties; like the others it holds whatever DbValue was last
		/// set, or the field's starting state if none was set.
		/// </summary>
		public GInt16 dan_typ_p
		{
			get
			{
				return this.m_odan_typ_p;
			}
			set
			{
				this.m_odan_typ_p.DbValue = value.DbValue;
			}
		}
		#endregion
	}
	#endregion
}
