/*
 * Fills the input parameter objects of gspg_evzupdpid83wk from 162 wrapper arguments. SetInParams
 * first checks every argument for a null reference in signature order and throws
 * GArgumentNullException naming the first one missing. It then copies each DbValue into the member
 * object named m_o plus the parameter name. No value is derived, converted or compared on the way,
 * and the stored values are used only when the logic base later runs the action.
 */
using Microsoft.Win32;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.ReportModel; // namespace declared by no part
using Telvovio.General.GeneratedBy;

namespace Telvovio.Evz.Server {
	/// <summary>
	/// Provadej akci - update EVZ v identifikaci 83 (data)
	/// </summary>
	public partial class gspg_evzupdpid83wk : GSpgLogicGinBase,GSPGenerator470 {
		#region SetInParams

		/// <summary>
		/// Set in parameters
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString ixp_p,
			GInt16 rok_zal_p,GString cis_real_p,GString ixs_fun_komp_p,GDateTime dat_prij_pod_p,
			GInt16 ktg_typ_p,GString ixs_typ_p,GString popis_p,GDateTime dat_pis_p,
			GString ixs_pri_p,GString ixp_den_p,GString ac_ver_zak_p,GString nazev_p,
			GString soutez_p,GInt32 cis_por_p,GInt16 rezim_pri_p,GDecimal c_p,GString ixs_krk_p,
			GDate dat_zad_p_p,GDate dat_sml_p_p,GDate dat_kos_p_p,GDate dat_real_p_p,
			GDate dat_uza_p_p,GInt16 cis_duz_p,GInt16 cis_ner_p,GInt16 pri_pri_p,
			GInt16 regi_list_p,GInt16 stan_jak_p,GInt16 stan_svr_p,GInt16 schv_spec_p,
			GString cis_ob_v_p,GString centr_adr_p,GDate dat_s_lhu_p,GDate dat_z_lhu_p,
			GDate dat_p_lhu_p,GString bu_vl_p,GString sk_vl_p,GString ks_p,GString vs_p,
			GString ss_p,GDecimal c_jistina_p,GString ixs_esu_p,GInt16 por_cis_nab_p,
			GString prijal_p,GInt16 evz_stav_p,GString ixp_pre_p,GInt16 s_jis_p,
			GDate dat_jis_p,GString zkratka_su_p,GString prefix_p,GString suffix_p,
			GInt16 s_prij_p,GDateTime dat_zmena_p,GString cj_vz_p,GString poznamka_p,
			GInt16 s_ess_p,GDecimal c_ps_p,GDecimal c_plan_p,GDecimal c_sch_p,GInt16 fin_od_p,
			GInt16 fin_do_p,GString ixs_esu_opr_p,GDecimal c_elvz_min_nab_p,GDecimal c_elvz_max_nab_p,
			GString mj_elvz_p,GDecimal m_elvz_p,GString elvz_txt1_p,GString elvz_txt2_p,
			GString elvz_txt3_p,GString elvz_txt4_p,GString elvz_zastupujici_p,GString elvz_oduvodneni_p,
			GDecimal c_elvz_vyb_nab_p,GInt32 subrada_p,GInt32 rcp_subrada_p,GString rcp_prefix_p,
			GString rcp_suffix_p,GString ac_ag_p,GInt16 typ_fin_p,GString lic_zast_p,GInt16 por_zast_p,
			GInt16 cis_zakon_p,GInt16 pred_urc_p,GInt16 lim_zac_p,GInt16 odu_zz_p,GInt16 cis_dus_p,
			GInt16 cis_kri_p,GString ac_ag_souv_p,GString ixs_pri_souv_p,GInt16 mena_p,GDecimal c_mena_p,
			GDecimal kurz_p,GDecimal m_p,GInt16 typ_kurz_p,GString bu_ci_p,GString sk_ci_p,GDecimal c_nav_p,
			GString pr_forma_p,GString odu_krk_p,GInt16 priz_cast_p,GDate dat_pred_ozn_p,GInt16 priz_pred_ozn_p,
			GDate dat_trm_pln_pl_p,GDateTime dat_lhu_pod_p,GString misto_pod_p,GInt16 zpu_pod_p,GInt16 dis_zad_p,
			GDecimal c_dis_zad_p,GString vs_dzd_p,GString ss_dzd_p,GString ozn_veu_p,GDate dat_veu_p,
			GInt16 priz_zad_p,GString zast_zad_p,GInt16 vys_riz_p,GInt16 dru_riz_p,GString ixs_aza_p,
			GInt32 por_cis_aza_p,GInt32 poc_vyz_p,GInt16 priz_bloupd_p,GInt16 priz_rel_rlz_p,
			GInt16 dan_typ_p,GDecimal dan_proc_p,GDecimal c_plan_bez_p,GDecimal c_sch_bez_p,
			GDecimal c_uhr_p,GDecimal c_uhr_bez_p,GDecimal c_nav_bez_p,GString ixs_pri_nad_p,
			GInt16 priz_zve_vevz_p,GInt16 priz_zve_prof_p,GInt16 priz_zve_etrz_p,GString vz_cislo_vevz_p,
			GString vz_cislo_prof_p,GString vz_cislo_etrz_p,GInt16 priz_bfin_p,GInt16 priz_revo_p,
			GInt16 priz_kort_p,GDate dat_zad_p_n_p,GDate dat_sml_p_n_p,GDate dat_kos_p_n_p,GDate dat_real_p_n_p,
			GDate dat_uza_p_n_p,GInt16 priz_rs_nad_p,GInt16 priz_rs_dil_p,GInt16 priz_relcas_m_p,
			GInt16 priz_relcas_c_p,GInt16 priz_odschval,GString p_vst_1str,GInt16 p_vst_2num,
			GInt64 ikc_p83,GString ixs_lpc_p83,GInt16 typ_ag_p83,GString ixs_zmp_p83,
			GString ixs_su_p83,GString lic_p83,GString ico_p83,GString ucs_p83,
			GInt16 p_sout_upr_riz,GString p_sout_txt_riz) {
			// Every argument is validated before any member field is written, so a null argument
			// throws before the stored state changes and no earlier values are overwritten.
			if(a_log_por_cislo==null) throw new GArgumentNullException("a_log_por_cislo");
			// The argument name passed to GArgumentNullException matches the parameter name
			// exactly, so the exception identifies which of the many inputs was missing.
			if(a_com_mode==null) throw new GArgumentNullException("a_com_mode");
			// A null reference check only rejects a missing wrapper object; a wrapper that is
			// present but carries a database null in its DbValue still passes and is stored as it
			// is.
			if(ixp_p==null) throw new GArgumentNullException("ixp_p");
			// Unlike gspg_evzinspid83.SetInParams, which reports "SetInParams #" plus an index,
			// these checks name the parameter. When several inputs are null, only the first in
			// signature order is reported: with rok_zal_p and nazev_p both null, the exception
			// names rok_zal_p.
			if(rok_zal_p==null) throw new GArgumentNullException("rok_zal_p");
			if(cis_real_p==null) throw new GArgumentNullException("cis_real_p");
			if(ixs_fun_komp_p==null) throw new GArgumentNullException("ixs_fun_komp_p");
			if(dat_prij_pod_p==null) throw new GArgumentNullException("dat_prij_pod_p");
			if(ktg_typ_p==null) throw new GArgumentNullException("ktg_typ_p");
			if(ixs_typ_p==null) throw new GArgumentNullException("ixs_typ_p");
			if(popis_p==null) throw new GArgumentNullException("popis_p");
			if(dat_pis_p==null) throw new GArgumentNullException("dat_pis_p");
			if(ixs_pri_p==null) throw new GArgumentNullException("ixs_pri_p");
			if(ixp_den_p==null) throw new GArgumentNullException("ixp_den_p");
			if(ac_ver_zak_p==null) throw new GArgumentNullException("ac_ver_zak_p");
			if(nazev_p==null) throw new GArgumentNullException("nazev_p");
			if(soutez_p==null) throw new GArgumentNullException("soutez_p");
			// cis_por_p is a GInt32, like a_log_por_cislo, subrada_p, rcp_subrada_p, por_cis_aza_p
			// and poc_vyz_p. Apart from the 64-bit ikc_p83, the other integer inputs are GInt16.
			if(cis_por_p==null) throw new GArgumentNullException("cis_por_p");
			if(rezim_pri_p==null) throw new GArgumentNullException("rezim_pri_p");
			if(c_p==null) throw new GArgumentNullException("c_p");
			if(ixs_krk_p==null) throw new GArgumentNullException("ixs_krk_p");
			// The five dat_*_p_p dates checked here each have a dat_*_p_n_p counterpart further
			// down, and all ten are required on every call.
			if(dat_zad_p_p==null) throw new GArgumentNullException("dat_zad_p_p");
			if(dat_sml_p_p==null) throw new GArgumentNullException("dat_sml_p_p");
			if(dat_kos_p_p==null) throw new GArgumentNullException("dat_kos_p_p");
			if(dat_real_p_p==null) throw new GArgumentNullException("dat_real_p_p");
			if(dat_uza_p_p==null) throw new GArgumentNullException("dat_uza_p_p");
			if(cis_duz_p==null) throw new GArgumentNullException("cis_duz_p");
			if(cis_ner_p==null) throw new GArgumentNullException("cis_ner_p");
			if(pri_pri_p==null) throw new GArgumentNullException("pri_pri_p");
			if(regi_list_p==null) throw new GArgumentNullException("regi_list_p");
			if(stan_jak_p==null) throw new GArgumentNullException("stan_jak_p");
			if(stan_svr_p==null) throw new GArgumentNullException("stan_svr_p");
			if(schv_spec_p==null) throw new GArgumentNullException("schv_spec_p");
			// cis_ob_v_p and centr_adr_p are GString inputs, and only the wrapper reference is
			// checked.
			if(cis_ob_v_p==null) throw new GArgumentNullException("cis_ob_v_p");
			if(centr_adr_p==null) throw new GArgumentNullException("centr_adr_p");
			if(dat_s_lhu_p==null) throw new GArgumentNullException("dat_s_lhu_p");
			if(dat_z_lhu_p==null) throw new GArgumentNullException("dat_z_lhu_p");
			if(dat_p_lhu_p==null) throw new GArgumentNullException("dat_p_lhu_p");
			if(bu_vl_p==null) throw new GArgumentNullException("bu_vl_p");
			if(sk_vl_p==null) throw new GArgumentNullException("sk_vl_p");
			if(ks_p==null) throw new GArgumentNullException("ks_p");
			if(vs_p==null) throw new GArgumentNullException("vs_p");
			if(ss_p==null) throw new GArgumentNullException("ss_p");
			if(c_jistina_p==null) throw new GArgumentNullException("c_jistina_p");
			if(ixs_esu_p==null) throw new GArgumentNullException("ixs_esu_p");
			if(por_cis_nab_p==null) throw new GArgumentNullException("por_cis_nab_p");
			if(prijal_p==null) throw new GArgumentNullException("prijal_p");
			if(evz_stav_p==null) throw new GArgumentNullException("evz_stav_p");
			if(ixp_pre_p==null) throw new GArgumentNullException("ixp_pre_p");
			if(s_jis_p==null) throw new GArgumentNullException("s_jis_p");
			if(dat_jis_p==null) throw new GArgumentNullException("dat_jis_p");
			// zkratka_su_p, prefix_p, suffix_p and s_prij_p belong to this update only;
			// gspg_evzinspid83 takes none of them. Their values therefore cannot be taken from the
			// insert's argument list.
			if(zkratka_su_p==null) throw new GArgumentNullException("zkratka_su_p");
			if(prefix_p==null) throw new GArgumentNullException("prefix_p");
			if(suffix_p==null) throw new GArgumentNullException("suffix_p");
			if(s_prij_p==null) throw new GArgumentNullException("s_prij_p");
			if(dat_zmena_p==null) throw new GArgumentNullException("dat_zmena_p");
			if(cj_vz_p==null) throw new GArgumentNullException("cj_vz_p");
			if(poznamka_p==null) throw new GArgumentNullException("poznamka_p");
			// s_ess_p through c_elvz_vyb_nab_p are likewise absent from the insert wrapper, yet
			// each must still be a non-null wrapper here.
			if(s_ess_p==null) throw new GArgumentNullException("s_ess_p");
			if(c_ps_p==null) throw new GArgumentNullException("c_ps_p");
			if(c_plan_p==null) throw new GArgumentNullException("c_plan_p");
			if(c_sch_p==null) throw new GArgumentNullException("c_sch_p");
			if(fin_od_p==null) throw new GArgumentNullException("fin_od_p");
			if(fin_do_p==null) throw new GArgumentNullException("fin_do_p");
			if(ixs_esu_opr_p==null) throw new GArgumentNullException("ixs_esu_opr_p");
			// c_elvz_min_nab_p and c_elvz_max_nab_p are checked only for null. Nothing requires
			// the minimum to be at most the maximum, so a minimum of 500 with a maximum of 100 is
			// accepted and stored as given.
			if(c_elvz_min_nab_p==null) throw new GArgumentNullException("c_elvz_min_nab_p");
			if(c_elvz_max_nab_p==null) throw new GArgumentNullException("c_elvz_max_nab_p");
			if(mj_elvz_p==null) throw new GArgumentNullException("mj_elvz_p");
			if(m_elvz_p==null) throw new GArgumentNullException("m_elvz_p");
			if(elvz_txt1_p==null) throw new GArgumentNullException("elvz_txt1_p");
			if(elvz_txt2_p==null) throw new GArgumentNullException("elvz_txt2_p");
			if(elvz_txt3_p==null) throw new GArgumentNullException("elvz_txt3_p");
			if(elvz_txt4_p==null) throw new GArgumentNullException("elvz_txt4_p");
			if(elvz_zastupujici_p==null) throw new GArgumentNullException("elvz_zastupujici_p");
			if(elvz_oduvodneni_p==null) throw new GArgumentNullException("elvz_oduvodneni_p");
			if(c_elvz_vyb_nab_p==null) throw new GArgumentNullException("c_elvz_vyb_nab_p");
			// subrada_p and rcp_subrada_p are separate GInt32 inputs, and neither is filled in
			// from the other.
			if(subrada_p==null) throw new GArgumentNullException("subrada_p");
			if(rcp_subrada_p==null) throw new GArgumentNullException("rcp_subrada_p");
			if(rcp_prefix_p==null) throw new GArgumentNullException("rcp_prefix_p");
			if(rcp_suffix_p==null) throw new GArgumentNullException("rcp_suffix_p");
			// ac_ag_p and ac_ag_souv_p are independent inputs; each is checked and later stored on
			// its own.
			if(ac_ag_p==null) throw new GArgumentNullException("ac_ag_p");
			if(typ_fin_p==null) throw new GArgumentNullException("typ_fin_p");
			if(lic_zast_p==null) throw new GArgumentNullException("lic_zast_p");
			if(por_zast_p==null) throw new GArgumentNullException("por_zast_p");
			if(cis_zakon_p==null) throw new GArgumentNullException("cis_zakon_p");
			if(pred_urc_p==null) throw new GArgumentNullException("pred_urc_p");
			if(lim_zac_p==null) throw new GArgumentNullException("lim_zac_p");
			if(odu_zz_p==null) throw new GArgumentNullException("odu_zz_p");
			if(cis_dus_p==null) throw new GArgumentNullException("cis_dus_p");
			if(cis_kri_p==null) throw new GArgumentNullException("cis_kri_p");
			if(ac_ag_souv_p==null) throw new GArgumentNullException("ac_ag_souv_p");
			if(ixs_pri_souv_p==null) throw new GArgumentNullException("ixs_pri_souv_p");
			// mena_p is a GInt16, while c_mena_p, kurz_p and m_p are GDecimal. All four are
			// required whatever currency value is passed.
			if(mena_p==null) throw new GArgumentNullException("mena_p");
			if(c_mena_p==null) throw new GArgumentNullException("c_mena_p");
			if(kurz_p==null) throw new GArgumentNullException("kurz_p");
			if(m_p==null) throw new GArgumentNullException("m_p");
			if(typ_kurz_p==null) throw new GArgumentNullException("typ_kurz_p");
			if(bu_ci_p==null) throw new GArgumentNullException("bu_ci_p");
			if(sk_ci_p==null) throw new GArgumentNullException("sk_ci_p");
			if(c_nav_p==null) throw new GArgumentNullException("c_nav_p");
			if(pr_forma_p==null) throw new GArgumentNullException("pr_forma_p");
			if(odu_krk_p==null) throw new GArgumentNullException("odu_krk_p");
			if(priz_cast_p==null) throw new GArgumentNullException("priz_cast_p");
			if(dat_pred_ozn_p==null) throw new GArgumentNullException("dat_pred_ozn_p");
			if(priz_pred_ozn_p==null) throw new GArgumentNullException("priz_pred_ozn_p");
			if(dat_trm_pln_pl_p==null) throw new GArgumentNullException("dat_trm_pln_pl_p");
			// dat_lhu_pod_p is one of the four GDateTime inputs. It sits with misto_pod_p and
			// zpu_pod_p, and none of the three is filled from another when one is missing, because
			// a missing wrapper throws.
			if(dat_lhu_pod_p==null) throw new GArgumentNullException("dat_lhu_pod_p");
			if(misto_pod_p==null) throw new GArgumentNullException("misto_pod_p");
			if(zpu_pod_p==null) throw new GArgumentNullException("zpu_pod_p");
			if(dis_zad_p==null) throw new GArgumentNullException("dis_zad_p");
			if(c_dis_zad_p==null) throw new GArgumentNullException("c_dis_zad_p");
			if(vs_dzd_p==null) throw new GArgumentNullException("vs_dzd_p");
			if(ss_dzd_p==null) throw new GArgumentNullException("ss_dzd_p");
			if(ozn_veu_p==null) throw new GArgumentNullException("ozn_veu_p");
			if(dat_veu_p==null) throw new GArgumentNullException("dat_veu_p");
			if(priz_zad_p==null) throw new GArgumentNullException("priz_zad_p");
			if(zast_zad_p==null) throw new GArgumentNullException("zast_zad_p");
			if(vys_riz_p==null) throw new GArgumentNullException("vys_riz_p");
			if(dru_riz_p==null) throw new GArgumentNullException("dru_riz_p");
			if(ixs_aza_p==null) throw new GArgumentNullException("ixs_aza_p");
			if(por_cis_aza_p==null) throw new GArgumentNullException("por_cis_aza_p");
			if(poc_vyz_p==null) throw new GArgumentNullException("poc_vyz_p");
			if(priz_bloupd_p==null) throw new GArgumentNullException("priz_bloupd_p");
			if(priz_rel_rlz_p==null) throw new GArgumentNullException("priz_rel_rlz_p");
			if(dan_typ_p==null) throw new GArgumentNullException("dan_typ_p");
			if(dan_proc_p==null) throw new GArgumentNullException("dan_proc_p");
			// Each amount suffixed bez must be supplied next to its counterpart (c_plan_p,
			// c_sch_p, c_uhr_p, c_nav_p), so a caller passes both amounts for every pair.
			if(c_plan_bez_p==null) throw new GArgumentNullException("c_plan_bez_p");
			if(c_sch_bez_p==null) throw new GArgumentNullException("c_sch_bez_p");
			if(c_uhr_p==null) throw new GArgumentNullException("c_uhr_p");
			if(c_uhr_bez_p==null) throw new GArgumentNullException("c_uhr_bez_p");
			if(c_nav_bez_p==null) throw new GArgumentNullException("c_nav_bez_p");
			if(ixs_pri_nad_p==null) throw new GArgumentNullException("ixs_pri_nad_p");
			// Each priz_zve_* flag has a matching vz_cislo_* string. The pairs are checked one by
			// one and never against each other, so any combination of flag value and number string
			// passes.
			if(priz_zve_vevz_p==null) throw new GArgumentNullException("priz_zve_vevz_p");
			if(priz_zve_prof_p==null) throw new GArgumentNullException("priz_zve_prof_p");
			if(priz_zve_etrz_p==null) throw new GArgumentNullException("priz_zve_etrz_p");
			if(vz_cislo_vevz_p==null) throw new GArgumentNullException("vz_cislo_vevz_p");
			if(vz_cislo_prof_p==null) throw new GArgumentNullException("vz_cislo_prof_p");
			if(vz_cislo_etrz_p==null) throw new GArgumentNullException("vz_cislo_etrz_p");
			if(priz_bfin_p==null) throw new GArgumentNullException("priz_bfin_p");
			if(priz_revo_p==null) throw new GArgumentNullException("priz_revo_p");
			if(priz_kort_p==null) throw new GArgumentNullException("priz_kort_p");
			// These are the dat_*_p_n_p counterparts of the dates checked earlier, and they are
			// required in the same order as their assignments below.
			if(dat_zad_p_n_p==null) throw new GArgumentNullException("dat_zad_p_n_p");
			if(dat_sml_p_n_p==null) throw new GArgumentNullException("dat_sml_p_n_p");
			if(dat_kos_p_n_p==null) throw new GArgumentNullException("dat_kos_p_n_p");
			if(dat_real_p_n_p==null) throw new GArgumentNullException("dat_real_p_n_p");
			if(dat_uza_p_n_p==null) throw new GArgumentNullException("dat_uza_p_n_p");
			if(priz_rs_nad_p==null) throw new GArgumentNullException("priz_rs_nad_p");
			if(priz_rs_dil_p==null) throw new GArgumentNullException("priz_rs_dil_p");
			if(priz_relcas_m_p==null) throw new GArgumentNullException("priz_relcas_m_p");
			if(priz_relcas_c_p==null) throw new GArgumentNullException("priz_relcas_c_p");
			// priz_odschval is the only record input without the _p suffix; it is stored in
			// m_opriz_odschval.
			if(priz_odschval==null) throw new GArgumentNullException("priz_odschval");
			// The p_vst_1str and p_vst_2num inputs are checked like the record fields, so callers
			// must supply them even when the update does not use them.
			if(p_vst_1str==null) throw new GArgumentNullException("p_vst_1str");
			if(p_vst_2num==null) throw new GArgumentNullException("p_vst_2num");
			// The inputs suffixed p83 hold supplier identification data; they are required as
			// strictly as the procurement record fields above.
			if(ikc_p83==null) throw new GArgumentNullException("ikc_p83");
			// This p83 block holds eight inputs ordered ikc, ixs_lpc, typ_ag, ixs_zmp, ixs_su,
			// lic, ico, ucs, which differs from gspg_evzinspid83, where ixs_zmp_p83 comes first.
			// It also lacks ixs_fun_p83 and rok_p83, so p83 arguments cannot be carried across by
			// position.
			if(ixs_lpc_p83==null) throw new GArgumentNullException("ixs_lpc_p83");
			if(typ_ag_p83==null) throw new GArgumentNullException("typ_ag_p83");
			if(ixs_zmp_p83==null) throw new GArgumentNullException("ixs_zmp_p83");
			if(ixs_su_p83==null) throw new GArgumentNullException("ixs_su_p83");
			if(lic_p83==null) throw new GArgumentNullException("lic_p83");
			if(ico_p83==null) throw new GArgumentNullException("ico_p83");
			if(ucs_p83==null) throw new GArgumentNullException("ucs_p83");
			// The final two inputs, p_sout_upr_riz and p_sout_txt_riz, come after the p83 block in
			// both the signature and the checks, and adding a parameter means extending all three
			// lists in the same order.
			if(p_sout_upr_riz==null) throw new GArgumentNullException("p_sout_upr_riz");
			// This is the last check. No later statement tests an argument, so from here on the
			// method only writes values.
			if(p_sout_txt_riz==null) throw new GArgumentNullException("p_sout_txt_riz");
			// Only DbValue is copied into each member parameter object; the caller's wrapper is
			// not kept, so changing it after this call does not affect the stored parameter
			// values.
			m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
			// The assignments keep the order of the signature, which makes it easy to spot a
			// parameter with no matching assignment when comparing the two lists.
			m_oa_com_mode.DbValue=a_com_mode.DbValue;
			// Each member object is named m_o plus the parameter name, as m_oixp_p for ixp_p, and
			// this holds for all 162 assignments.
			m_oixp_p.DbValue=ixp_p.DbValue;
			m_orok_zal_p.DbValue=rok_zal_p.DbValue;
			m_ocis_real_p.DbValue=cis_real_p.DbValue;
			m_oixs_fun_komp_p.DbValue=ixs_fun_komp_p.DbValue;
			// dat_prij_pod_p, dat_pis_p, dat_zmena_p and dat_lhu_pod_p arrive as GDateTime and
			// keep their time part, while the other date inputs are GDate.
			m_odat_prij_pod_p.DbValue=dat_prij_pod_p.DbValue;
			// ktg_typ_p and ixs_typ_p are stored as two separate values; neither is looked up from
			// or checked against the other.
			m_oktg_typ_p.DbValue=ktg_typ_p.DbValue;
			m_oixs_typ_p.DbValue=ixs_typ_p.DbValue;
			m_opopis_p.DbValue=popis_p.DbValue;
			m_odat_pis_p.DbValue=dat_pis_p.DbValue;
			m_oixs_pri_p.DbValue=ixs_pri_p.DbValue;
			m_oixp_den_p.DbValue=ixp_den_p.DbValue;
			m_oac_ver_zak_p.DbValue=ac_ver_zak_p.DbValue;
			m_onazev_p.DbValue=nazev_p.DbValue;
			m_osoutez_p.DbValue=soutez_p.DbValue;
			m_ocis_por_p.DbValue=cis_por_p.DbValue;
			m_orezim_pri_p.DbValue=rezim_pri_p.DbValue;
			// Amount inputs such as c_p are GDecimal and are stored without rounding or range
			// checks, so their scale and bounds depend on the receiving database column.
			m_oc_p.DbValue=c_p.DbValue;
			// ixs_krk_p has a text partner, odu_krk_p, which is assigned much later and
			// independently.
			m_oixs_krk_p.DbValue=ixs_krk_p.DbValue;
			m_odat_zad_p_p.DbValue=dat_zad_p_p.DbValue;
			m_odat_sml_p_p.DbValue=dat_sml_p_p.DbValue;
			m_odat_kos_p_p.DbValue=dat_kos_p_p.DbValue;
			m_odat_real_p_p.DbValue=dat_real_p_p.DbValue;
			m_odat_uza_p_p.DbValue=dat_uza_p_p.DbValue;
			// cis_duz_p through schv_spec_p are GInt16 values stored as given, with no range or
			// combination check.
			m_ocis_duz_p.DbValue=cis_duz_p.DbValue;
			m_ocis_ner_p.DbValue=cis_ner_p.DbValue;
			m_opri_pri_p.DbValue=pri_pri_p.DbValue;
			m_oregi_list_p.DbValue=regi_list_p.DbValue;
			m_ostan_jak_p.DbValue=stan_jak_p.DbValue;
			m_ostan_svr_p.DbValue=stan_svr_p.DbValue;
			m_oschv_spec_p.DbValue=schv_spec_p.DbValue;
			m_ocis_ob_v_p.DbValue=cis_ob_v_p.DbValue;
			m_ocentr_adr_p.DbValue=centr_adr_p.DbValue;
			m_odat_s_lhu_p.DbValue=dat_s_lhu_p.DbValue;
			m_odat_z_lhu_p.DbValue=dat_z_lhu_p.DbValue;
			m_odat_p_lhu_p.DbValue=dat_p_lhu_p.DbValue;
			m_obu_vl_p.DbValue=bu_vl_p.DbValue;
			m_osk_vl_p.DbValue=sk_vl_p.DbValue;
			// ks_p, vs_p and ss_p are GString values. The later vs_dzd_p and ss_dzd_p go to their
			// own objects, and nothing here links the two pairs.
			m_oks_p.DbValue=ks_p.DbValue;
			m_ovs_p.DbValue=vs_p.DbValue;
			m_oss_p.DbValue=ss_p.DbValue;
			// c_jistina_p and the other decimal amounts are passed straight through; no sign or
			// zero check is made here.
			m_oc_jistina_p.DbValue=c_jistina_p.DbValue;
			m_oixs_esu_p.DbValue=ixs_esu_p.DbValue;
			m_opor_cis_nab_p.DbValue=por_cis_nab_p.DbValue;
			m_oprijal_p.DbValue=prijal_p.DbValue;
			m_oevz_stav_p.DbValue=evz_stav_p.DbValue;
			m_oixp_pre_p.DbValue=ixp_pre_p.DbValue;
			m_os_jis_p.DbValue=s_jis_p.DbValue;
			m_odat_jis_p.DbValue=dat_jis_p.DbValue;
			// zkratka_su_p, prefix_p and suffix_p are written side by side, as in the signature.
			// rcp_prefix_p and rcp_suffix_p further on go to different objects.
			m_ozkratka_su_p.DbValue=zkratka_su_p.DbValue;
			m_oprefix_p.DbValue=prefix_p.DbValue;
			m_osuffix_p.DbValue=suffix_p.DbValue;
			// s_prij_p sits between suffix_p and dat_zmena_p, matching its position in the
			// signature.
			m_os_prij_p.DbValue=s_prij_p.DbValue;
			m_odat_zmena_p.DbValue=dat_zmena_p.DbValue;
			m_ocj_vz_p.DbValue=cj_vz_p.DbValue;
			m_opoznamka_p.DbValue=poznamka_p.DbValue;
			m_os_ess_p.DbValue=s_ess_p.DbValue;
			// c_ps_p, c_plan_p and c_sch_p are independent GDecimal values; no total or difference
			// among them is computed here.
			m_oc_ps_p.DbValue=c_ps_p.DbValue;
			m_oc_plan_p.DbValue=c_plan_p.DbValue;
			m_oc_sch_p.DbValue=c_sch_p.DbValue;
			// fin_od_p and fin_do_p are both GInt16 and are stored without an ordering check, so
			// fin_od_p 5 with fin_do_p 3 is written unchanged.
			m_ofin_od_p.DbValue=fin_od_p.DbValue;
			m_ofin_do_p.DbValue=fin_do_p.DbValue;
			m_oixs_esu_opr_p.DbValue=ixs_esu_opr_p.DbValue;
			m_oc_elvz_min_nab_p.DbValue=c_elvz_min_nab_p.DbValue;
			m_oc_elvz_max_nab_p.DbValue=c_elvz_max_nab_p.DbValue;
			m_omj_elvz_p.DbValue=mj_elvz_p.DbValue;
			// A parameter whose own name begins with m_ still follows the m_o rule, so m_elvz_p
			// goes to m_om_elvz_p, just as m_p goes to m_om_p further down.
			m_om_elvz_p.DbValue=m_elvz_p.DbValue;
			// The four elvz text inputs fill four separate objects in numbered order, and an
			// unused one still carries its wrapper's DbValue.
			m_oelvz_txt1_p.DbValue=elvz_txt1_p.DbValue;
			m_oelvz_txt2_p.DbValue=elvz_txt2_p.DbValue;
			m_oelvz_txt3_p.DbValue=elvz_txt3_p.DbValue;
			m_oelvz_txt4_p.DbValue=elvz_txt4_p.DbValue;
			m_oelvz_zastupujici_p.DbValue=elvz_zastupujici_p.DbValue;
			m_oelvz_oduvodneni_p.DbValue=elvz_oduvodneni_p.DbValue;
			m_oc_elvz_vyb_nab_p.DbValue=c_elvz_vyb_nab_p.DbValue;
			// subrada_p and rcp_subrada_p are GInt32 while most of the numeric flags are GInt16,
			// so a value too large for the declared wrapper type has to be handled by the caller
			// before this method.
			m_osubrada_p.DbValue=subrada_p.DbValue;
			m_orcp_subrada_p.DbValue=rcp_subrada_p.DbValue;
			m_orcp_prefix_p.DbValue=rcp_prefix_p.DbValue;
			m_orcp_suffix_p.DbValue=rcp_suffix_p.DbValue;
			// ac_ag_p and typ_fin_p are assigned next to each other, as in the signature, and
			// neither affects the other.
			m_oac_ag_p.DbValue=ac_ag_p.DbValue;
			m_otyp_fin_p.DbValue=typ_fin_p.DbValue;
			// lic_zast_p (GString) and por_zast_p (GInt16) go to separate objects with no check
			// between them.
			m_olic_zast_p.DbValue=lic_zast_p.DbValue;
			m_opor_zast_p.DbValue=por_zast_p.DbValue;
			m_ocis_zakon_p.DbValue=cis_zakon_p.DbValue;
			m_opred_urc_p.DbValue=pred_urc_p.DbValue;
			m_olim_zac_p.DbValue=lim_zac_p.DbValue;
			m_oodu_zz_p.DbValue=odu_zz_p.DbValue;
			m_ocis_dus_p.DbValue=cis_dus_p.DbValue;
			m_ocis_kri_p.DbValue=cis_kri_p.DbValue;
			m_oac_ag_souv_p.DbValue=ac_ag_souv_p.DbValue;
			m_oixs_pri_souv_p.DbValue=ixs_pri_souv_p.DbValue;
			m_omena_p.DbValue=mena_p.DbValue;
			// c_mena_p, kurz_p and m_p are stored as independent values; this method does not
			// compute any one of them from the others, so keeping them consistent is the caller's
			// job.
			m_oc_mena_p.DbValue=c_mena_p.DbValue;
			m_okurz_p.DbValue=kurz_p.DbValue;
			m_om_p.DbValue=m_p.DbValue;
			// typ_kurz_p is stored beside kurz_p but does not change how kurz_p is stored.
			m_otyp_kurz_p.DbValue=typ_kurz_p.DbValue;
			m_obu_ci_p.DbValue=bu_ci_p.DbValue;
			m_osk_ci_p.DbValue=sk_ci_p.DbValue;
			m_oc_nav_p.DbValue=c_nav_p.DbValue;
			// pr_forma_p and odu_krk_p are free text stored as given; any length limit is applied
			// only by the receiving parameter.
			m_opr_forma_p.DbValue=pr_forma_p.DbValue;
			m_oodu_krk_p.DbValue=odu_krk_p.DbValue;
			m_opriz_cast_p.DbValue=priz_cast_p.DbValue;
			m_odat_pred_ozn_p.DbValue=dat_pred_ozn_p.DbValue;
			m_opriz_pred_ozn_p.DbValue=priz_pred_ozn_p.DbValue;
			// dat_trm_pln_pl_p is a GDate, while dat_lhu_pod_p, assigned next, is a GDateTime.
			m_odat_trm_pln_pl_p.DbValue=dat_trm_pln_pl_p.DbValue;
			m_odat_lhu_pod_p.DbValue=dat_lhu_pod_p.DbValue;
			m_omisto_pod_p.DbValue=misto_pod_p.DbValue;
			m_ozpu_pod_p.DbValue=zpu_pod_p.DbValue;
			// dis_zad_p (GInt16) and c_dis_zad_p (GDecimal) are stored independently, so a zero
			// flag does not clear the amount.
			m_odis_zad_p.DbValue=dis_zad_p.DbValue;
			m_oc_dis_zad_p.DbValue=c_dis_zad_p.DbValue;
			m_ovs_dzd_p.DbValue=vs_dzd_p.DbValue;
			m_oss_dzd_p.DbValue=ss_dzd_p.DbValue;
			m_oozn_veu_p.DbValue=ozn_veu_p.DbValue;
			m_odat_veu_p.DbValue=dat_veu_p.DbValue;
			// priz_zad_p and zast_zad_p are copied as given, with no rule tying the text to the
			// flag.
			m_opriz_zad_p.DbValue=priz_zad_p.DbValue;
			m_ozast_zad_p.DbValue=zast_zad_p.DbValue;
			m_ovys_riz_p.DbValue=vys_riz_p.DbValue;
			m_odru_riz_p.DbValue=dru_riz_p.DbValue;
			// ixs_aza_p is a GString and por_cis_aza_p a GInt32; they are assigned as a pair but
			// never combined.
			m_oixs_aza_p.DbValue=ixs_aza_p.DbValue;
			m_opor_cis_aza_p.DbValue=por_cis_aza_p.DbValue;
			m_opoc_vyz_p.DbValue=poc_vyz_p.DbValue;
			m_opriz_bloupd_p.DbValue=priz_bloupd_p.DbValue;
			m_opriz_rel_rlz_p.DbValue=priz_rel_rlz_p.DbValue;
			m_odan_typ_p.DbValue=dan_typ_p.DbValue;
			// dan_proc_p is stored as supplied; the "bez" amounts such as c_plan_bez_p are not
			// derived from it here but come from their own arguments.
			m_odan_proc_p.DbValue=dan_proc_p.DbValue;
			m_oc_plan_bez_p.DbValue=c_plan_bez_p.DbValue;
			m_oc_sch_bez_p.DbValue=c_sch_bez_p.DbValue;
			// c_uhr_p and c_uhr_bez_p are stored as two separate supplied amounts.
			m_oc_uhr_p.DbValue=c_uhr_p.DbValue;
			m_oc_uhr_bez_p.DbValue=c_uhr_bez_p.DbValue;
			m_oc_nav_bez_p.DbValue=c_nav_bez_p.DbValue;
			m_oixs_pri_nad_p.DbValue=ixs_pri_nad_p.DbValue;
			m_opriz_zve_vevz_p.DbValue=priz_zve_vevz_p.DbValue;
			m_opriz_zve_prof_p.DbValue=priz_zve_prof_p.DbValue;
			m_opriz_zve_etrz_p.DbValue=priz_zve_etrz_p.DbValue;
			m_ovz_cislo_vevz_p.DbValue=vz_cislo_vevz_p.DbValue;
			m_ovz_cislo_prof_p.DbValue=vz_cislo_prof_p.DbValue;
			m_ovz_cislo_etrz_p.DbValue=vz_cislo_etrz_p.DbValue;
			// priz_bfin_p, priz_revo_p and priz_kort_p are GInt16 flags copied without any check
			// on their values.
			m_opriz_bfin_p.DbValue=priz_bfin_p.DbValue;
			m_opriz_revo_p.DbValue=priz_revo_p.DbValue;
			m_opriz_kort_p.DbValue=priz_kort_p.DbValue;
			// The dat_*_p_n_p dates are separate from the dat_*_p_p dates stored earlier; the two
			// sets are neither copied into each other nor compared.
			m_odat_zad_p_n_p.DbValue=dat_zad_p_n_p.DbValue;
			m_odat_sml_p_n_p.DbValue=dat_sml_p_n_p.DbValue;
			m_odat_kos_p_n_p.DbValue=dat_kos_p_n_p.DbValue;
			m_odat_real_p_n_p.DbValue=dat_real_p_n_p.DbValue;
			m_odat_uza_p_n_p.DbValue=dat_uza_p_n_p.DbValue;
			// The four priz_rs_* and priz_relcas_* flags are written in signature order, each to
			// its own object.
			m_opriz_rs_nad_p.DbValue=priz_rs_nad_p.DbValue;
			m_opriz_rs_dil_p.DbValue=priz_rs_dil_p.DbValue;
			m_opriz_relcas_m_p.DbValue=priz_relcas_m_p.DbValue;
			m_opriz_relcas_c_p.DbValue=priz_relcas_c_p.DbValue;
			m_opriz_odschval.DbValue=priz_odschval.DbValue;
			// p_vst_1str and p_vst_2num use a p_ prefix rather than a _p suffix, so their objects
			// are m_op_vst_1str and m_op_vst_2num.
			m_op_vst_1str.DbValue=p_vst_1str.DbValue;
			m_op_vst_2num.DbValue=p_vst_2num.DbValue;
			// ikc_p83 is the only GInt64 input, so its parameter object must take a 64-bit value.
			m_oikc_p83.DbValue=ikc_p83.DbValue;
			// The remaining p83 values follow the same order as their checks above, which differs
			// from gspg_evzinspid83.
			m_oixs_lpc_p83.DbValue=ixs_lpc_p83.DbValue;
			m_otyp_ag_p83.DbValue=typ_ag_p83.DbValue;
			m_oixs_zmp_p83.DbValue=ixs_zmp_p83.DbValue;
			m_oixs_su_p83.DbValue=ixs_su_p83.DbValue;
			m_olic_p83.DbValue=lic_p83.DbValue;
			m_oico_p83.DbValue=ico_p83.DbValue;
			m_oucs_p83.DbValue=ucs_p83.DbValue;
			// Setting values does not run the update; the stored parameters are used only when the
			// logic base executes the action later, so SetInParams must be called before that.
			m_op_sout_upr_riz.DbValue=p_sout_upr_riz.DbValue;
			// With this last write, all 162 inputs have been assigned. A second call on the same
			// instance therefore replaces every value left by the first.
			m_op_sout_txt_riz.DbValue=p_sout_txt_riz.DbValue;
		}
		#endregion
	}
}
