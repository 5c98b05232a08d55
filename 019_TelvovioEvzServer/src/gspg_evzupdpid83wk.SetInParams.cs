/*
 * Copies one set of input values into this instance's m_o parameter fields, checking all of them
 * first. SetInParams tests each argument for a null wrapper in signature order and throws
 * GArgumentNullException carrying that argument's name. Only after every test passes does it copy
 * each argument's DbValue into the field named m_o plus the parameter name. Because no copy starts
 * until the checks finish, a rejected call leaves every field holding what it held before. The
 * field objects are never replaced, only their DbValue, so they must already exist when the method
 * runs, and later reads of them see the last successful call's values.
 */
using Telvovio.General;
//using Telvovio.General.Database; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Evz.Server
{
    public partial class gspg_evzupdpid83wk : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Nastavení hodnot do vstupních parametrů
        /// </summary>
        /// <param name="ixp_p">ixp par</param>
        /// <param name="rok_zal_p">rok_zal par</param>
        /// <param name="cis_real_p">cis_real par</param>
        /// <param name="ixs_fun_komp_p">ixs_fun_komp par</param>
        /// <param name="dat_prij_pod_p">dat_prij_pod par</param>
        /// <param name="ktg_typ_p">ktg_typ par</param>
        /// <param name="ixs_typ_p">ixs_typ par</param>
        /// <param name="popis_p">popis par</param>
        /// <param name="dat_pis_p">dat_pis par</param>
        /// <param name="ixs_pri_p">ixs_pri par</param>
        /// <param name="ixp_den_p">ixp_den par</param>
        /// <param name="ac_ver_zak_p">ac_ver_zak par</param>
        /// <param name="nazev_p">nazev par</param>
        /// <param name="soutez_p">soutez par</param>
        /// <param name="cis_por_p">cis_por par</param>
        /// <param name="rezim_pri_p">rezim_pri par</param>
        /// <param name="c_p">c par</param>
        /// <param name="ixs_krk_p">ixs_krk par</param>
        /// <param name="dat_zad_p_p">dat_zad_p par</param>
        /// <param name="dat_sml_p_p">dat_sml_p par</param>
        /// <param name="dat_kos_p_p">dat_kos_p par</param>
        /// <param name="dat_real_p_p">dat_real_p par</param>
        /// <param name="dat_uza_p_p">dat_uza_p par</param>
        /// <param name="cis_duz_p">cis_duz par</param>
        /// <param name="cis_ner_p">cis_ner par</param>
        /// <param name="pri_pri_p">pri_pri par</param>
        /// <param name="regi_list_p">regi_list par</param>
        /// <param name="stan_jak_p">stan_jak par</param>
        /// <param name="stan_svr_p">stan_svr par</param>
        /// <param name="schv_spec_p">schv_spec par</param>
        /// <param name="cis_ob_v_p">cis_ob_v par</param>
        /// <param name="centr_adr_p">centr_adr par</param>
        /// <param name="dat_s_lhu_p">dat_s_lhu par</param>
        /// <param name="dat_z_lhu_p">dat_z_lhu par</param>
        /// <param name="dat_p_lhu_p">dat_p_lhu par</param>
        /// <param name="bu_vl_p">bu_vl par</param>
        /// <param name="sk_vl_p">sk_vl par</param>
        /// <param name="ks_p">ks par</param>
        /// <param name="vs_p">vs par</param>
        /// <param name="ss_p">ss par</param>
        /// <param name="c_jistina_p">c_jistina par</param>
        /// <param name="ixs_esu_p">ixs_esu par</param>
        /// <param name="por_cis_nab_p">por_cis_nab par</param>
        /// <param name="prijal_p">prijal par</param>
        /// <param name="evz_stav_p">evz_stav par</param>
        /// <param name="ixp_pre_p">ixp_pre par</param>
        /// <param name="s_jis_p">s_jis par</param>
        /// <param name="dat_jis_p">dat_jis par</param>
        /// <param name="zkratka_su_p">zkratka_su par</param>
        /// <param name="prefix_p">prefix par</param>
        /// <param name="suffix_p">suffix par</param>
        /// <param name="s_prij_p">s_prij par</param>
        /// <param name="dat_zmena_p">dat_zmena par</param>
        /// <param name="cj_vz_p">cj_vz par</param>
        /// <param name="poznamka_p">poznamka par</param>
        /// <param name="s_ess_p">s_ess par</param>
        /// <param name="c_ps_p">c_ps par</param>
        /// <param name="c_plan_p">c_plan par</param>
        /// <param name="c_sch_p">c_sch par</param>
        /// <param name="fin_od_p">fin_od par</param>
        /// <param name="fin_do_p">fin_do par</param>
        /// <param name="ixs_esu_opr_p">ixs_esu_opr par</param>
        /// <param name="c_elvz_min_nab_p">c_elvz_min_nab par</param>
        /// <param name="c_elvz_max_nab_p">c_elvz_max_nab par</param>
        /// <param name="mj_elvz_p">mj_elvz par</param>
        /// <param name="m_elvz_p">m_elvz par</param>
        /// <param name="elvz_txt1_p">elvz_txt1 par</param>
        /// <param name="elvz_txt2_p">elvz_txt2 par</param>
        /// <param name="elvz_txt3_p">elvz_txt3 par</param>
        /// <param name="elvz_txt4_p">elvz_txt4 par</param>
        /// <param name="elvz_zastupujici_p">elvz_zastupujici par</param>
        /// <param name="elvz_oduvodneni_p">elvz_oduvodneni par</param>
        /// <param name="c_elvz_vyb_nab_p">c_elvz_vyb_nab par</param>
        /// <param name="subrada_p">subrada par</param>
        /// <param name="rcp_subrada_p">rcp_subrada par</param>
        /// <param name="rcp_prefix_p">rcp_prefix par</param>
        /// <param name="rcp_suffix_p">rcp_suffix par</param>
        /// <param name="ac_ag_p">ac_ag par</param>
        /// <param name="typ_fin_p">typ_fin par</param>
        /// <param name="lic_zast_p">lic_zast par</param>
        /// <param name="por_zast_p">por_zast par</param>
        /// <param name="cis_zakon_p">cis_zakon par</param>
        /// <param name="pred_urc_p">pred_urc par</param>
        /// <param name="lim_zac_p">lim_zac par</param>
        /// <param name="odu_zz_p">odu_zz par</param>
        /// <param name="cis_dus_p">cis_dus par</param>
        /// <param name="cis_kri_p">cis_kri par</param>
        /// <param name="ac_ag_souv_p">ac_ag_souv par</param>
        /// <param name="ixs_pri_souv_p">ixs_pri_souv par</param>
        /// <param name="mena_p">mena par</param>
        /// <param name="c_mena_p">c_mena par</param>
        /// <param name="kurz_p">kurz par</param>
        /// <param name="m_p">m par</param>
        /// <param name="typ_kurz_p">typ_kurz par</param>
        /// <param name="bu_ci_p">bu_ci par</param>
        /// <param name="sk_ci_p">sk_ci par</param>
        /// <param name="c_nav_p">c_nav par</param>
        /// <param name="pr_forma_p">pr_forma par</param>
        /// <param name="odu_krk_p">odu_krk par</param>
        /// <param name="priz_cast_p">priz_cast par</param>
        /// <param name="dat_pred_ozn_p">dat_pred_ozn par</param>
        /// <param name="priz_pred_ozn_p">priz_pred_ozn par</param>
        /// <param name="dat_trm_pln_pl_p">dat_trm_pln_pl par</param>
        /// <param name="dat_lhu_pod_p">dat_lhu_pod par</param>
        /// <param name="misto_pod_p">misto_pod par</param>
        /// <param name="zpu_pod_p">zpu_pod par</param>
        /// <param name="dis_zad_p">dis_zad par</param>
        /// <param name="c_dis_zad_p">c_dis_zad par</param>
        /// <param name="vs_dzd_p">vs_dzd par</param>
        /// <param name="ss_dzd_p">ss_dzd par</param>
        /// <param name="ozn_veu_p">ozn_veu par</param>
        /// <param name="dat_veu_p">dat_veu par</param>
        /// <param name="priz_zad_p">priz_zad par</param>
        /// <param name="zast_zad_p">zast_zad par</param>
        /// <param name="vys_riz_p">vys_riz par</param>
        /// <param name="dru_riz_p">dru_riz par</param>
        /// <param name="ixs_aza_p">ixs_aza par</param>
        /// <param name="por_cis_aza_p">por_cis_aza par</param>
        /// <param name="poc_vyz_p">poc_vyz par</param>
        /// <param name="priz_bloupd_p">priz_bloupd par</param>
        /// <param name="priz_rel_rlz_p">priz_rel_rlz par</param>
        /// <param name="dan_typ_p">dan_typ par</param>
        /// <param name="dan_proc_p">dan_proc par</param>
        /// <param name="c_plan_bez_p">c_plan_bez par</param>
        /// <param name="c_sch_bez_p">c_sch_bez par</param>
        /// <param name="c_uhr_p">c_uhr par</param>
        /// <param name="c_uhr_bez_p">c_uhr_bez par</param>
        /// <param name="c_nav_bez_p">c_nav_bez par</param>
        /// <param name="ixs_pri_nad_p">ixs_pri_nad par</param>
        /// <param name="priz_zve_vevz_p">priz_zve_vevz par</param>
        /// <param name="priz_zve_prof_p">priz_zve_prof par</param>
        /// <param name="priz_zve_etrz_p">priz_zve_etrz par</param>
        /// <param name="vz_cislo_vevz_p">vz_cislo_vevz par</param>
        /// <param name="vz_cislo_prof_p">vz_cislo_prof par</param>
        /// <param name="vz_cislo_etrz_p">vz_cislo_etrz par</param>
        /// <param name="priz_bfin_p">priz_bfin par</param>
        /// <param name="priz_revo_p">priz_revo par</param>
        /// <param name="priz_kort_p">priz_kort par</param>
        /// <param name="dat_zad_p_n_p">dat_zad_p_n par</param>
        /// <param name="dat_sml_p_n_p">dat_sml_p_n par</param>
        /// <param name="dat_kos_p_n_p">dat_kos_p_n par</param>
        /// <param name="dat_real_p_n_p">dat_real_p_n par</param>
        /// <param name="dat_uza_p_n_p">dat_uza_p_n par</param>
        /// <param name="priz_rs_nad_p">priz_rs_nad par</param>
        /// <param name="priz_rs_dil_p">priz_rs_dil par</param>
        /// <param name="priz_relcas_m_p">priz_relcas_m par</param>
        /// <param name="priz_relcas_c_p">priz_relcas_c par</param>
        /// <param name="priz_odschval">priz_odschval par</param>
        /// <param name="p_vst_1str">p_vst_1str par</param>
        /// <param name="p_vst_2num">p_vst_2num par</param>
        /// <param name="ikc_p83">ikc_p83 par</param>
        /// <param name="ixs_lpc_p83">ixs_lpc_p83 par</param>
        /// <param name="typ_ag_p83">typ_ag_p83 par</param>
        /// <param name="ixs_zmp_p83">ixs_zmp_p83 par</param>
        /// <param name="ixs_su_p83">ixs_su_p83 par</param>
        /// <param name="lic_p83">lic_p83 par</param>
        /// <param name="ico_p83">ico_p83 par</param>
        /// <param name="ucs_p83">ucs_p83 par</param>
        /// <param name="p_sout_upr_riz">p_sout_upr_riz par</param>
        /// <param name="p_sout_txt_riz">p_sout_txt_riz par</param>
        public void SetInParams(GString ixp_p, GInt16 rok_zal_p, GString cis_real_p, GString ixs_fun_komp_p,
                                GDateTime dat_prij_pod_p, GInt16 ktg_typ_p, GString ixs_typ_p, GString popis_p, GDateTime dat_pis_p,
                                GString ixs_pri_p, GString ixp_den_p, GString ac_ver_zak_p, GString nazev_p, GString soutez_p,
                                GInt32 cis_por_p, GInt16 rezim_pri_p, GDecimal c_p, GString ixs_krk_p, GDate dat_zad_p_p, GDate dat_sml_p_p,
                                GDate dat_kos_p_p, GDate dat_real_p_p, GDate dat_uza_p_p, GInt16 cis_duz_p, GInt16 cis_ner_p,
                                GInt16 pri_pri_p, GInt16 regi_list_p, GInt16 stan_jak_p, GInt16 stan_svr_p, GInt16 schv_spec_p,
                                GString cis_ob_v_p, GString centr_adr_p, GDate dat_s_lhu_p, GDate dat_z_lhu_p, GDate dat_p_lhu_p,
                                GString bu_vl_p, GString sk_vl_p, GString ks_p, GString vs_p, GString ss_p, GDecimal c_jistina_p,
                                GString ixs_esu_p, GInt16 por_cis_nab_p, GString prijal_p, GInt16 evz_stav_p, GString ixp_pre_p,
                                GInt16 s_jis_p, GDate dat_jis_p, GString zkratka_su_p, GString prefix_p, GString suffix_p,
                                GInt16 s_prij_p, GDateTime dat_zmena_p, GString cj_vz_p, GString poznamka_p, GInt16 s_ess_p,
                                GDecimal c_ps_p, GDecimal c_plan_p, GDecimal c_sch_p, GInt16 fin_od_p, GInt16 fin_do_p, GString ixs_esu_opr_p,
                                GDecimal c_elvz_min_nab_p, GDecimal c_elvz_max_nab_p, GString mj_elvz_p, GDecimal m_elvz_p, GString elvz_txt1_p,
                                GString elvz_txt2_p, GString elvz_txt3_p, GString elvz_txt4_p, GString elvz_zastupujici_p,
                                GString elvz_oduvodneni_p, GDecimal c_elvz_vyb_nab_p, GInt32 subrada_p, GInt32 rcp_subrada_p,
                                GString rcp_prefix_p, GString rcp_suffix_p, GString ac_ag_p, GInt16 typ_fin_p, GString lic_zast_p,
                                GInt16 por_zast_p, GInt16 cis_zakon_p, GInt16 pred_urc_p, GInt16 lim_zac_p, GInt16 odu_zz_p,
                                GInt16 cis_dus_p, GInt16 cis_kri_p, GString ac_ag_souv_p, GString ixs_pri_souv_p, GInt16 mena_p,
                                GDecimal c_mena_p, GDecimal kurz_p, GDecimal m_p, GInt16 typ_kurz_p, GString bu_ci_p, GString sk_ci_p,
                                GDecimal c_nav_p, GString pr_forma_p, GString odu_krk_p, GInt16 priz_cast_p, GDate dat_pred_ozn_p,
                                GInt16 priz_pred_ozn_p, GDate dat_trm_pln_pl_p, GDateTime dat_lhu_pod_p, GString misto_pod_p, GInt16 zpu_pod_p,
                                GInt16 dis_zad_p, GDecimal c_dis_zad_p, GString vs_dzd_p, GString ss_dzd_p, GString ozn_veu_p, GDate dat_veu_p,
                                GInt16 priz_zad_p, GString zast_zad_p, GInt16 vys_riz_p, GInt16 dru_riz_p, GString ixs_aza_p,
                                GInt32 por_cis_aza_p, GInt32 poc_vyz_p, GInt16 priz_bloupd_p, GInt16 priz_rel_rlz_p, GInt16 dan_typ_p,
                                GDecimal dan_proc_p, GDecimal c_plan_bez_p, GDecimal c_sch_bez_p, GDecimal c_uhr_p, GDecimal c_uhr_bez_p,
                                GDecimal c_nav_bez_p, GString ixs_pri_nad_p, GInt16 priz_zve_vevz_p, GInt16 priz_zve_prof_p, GInt16 priz_zve_etrz_p,
                                GString vz_cislo_vevz_p, GString vz_cislo_prof_p, GString vz_cislo_etrz_p, GInt16 priz_bfin_p, GInt16 priz_revo_p,
                                GInt16 priz_kort_p, GDate dat_zad_p_n_p, GDate dat_sml_p_n_p, GDate dat_kos_p_n_p, GDate dat_real_p_n_p, 
                                GDate dat_uza_p_n_p, GInt16 priz_rs_nad_p, GInt16 priz_rs_dil_p, GInt16 priz_relcas_m_p, GInt16 priz_relcas_c_p,
                                GInt16 priz_odschval, GString p_vst_1str, GInt16 p_vst_2num, GInt64 ikc_p83, GString ixs_lpc_p83, GInt16 typ_ag_p83,
                                GString ixs_zmp_p83, GString ixs_su_p83, GString lic_p83, GString ico_p83, GString ucs_p83, 
                                GInt16 p_sout_upr_riz, GString p_sout_txt_riz)
        {
            // The checks run in signature order, so when several arguments are null the exception
            // names the earliest one. Each string is the parameter name spelled out, so renaming a
            // parameter also needs its string changed to keep the report accurate.
            if (ixp_p == null)
                throw new GArgumentNullException("ixp_p");
            // rok_zal_p is a GInt16. Like every check here, this tests only whether the wrapper
            // object exists, not the value it carries.
            if (rok_zal_p == null)
                throw new GArgumentNullException("rok_zal_p");
            // cis_real_p is a GString; a wrapper holding any text at all passes, since only a
            // missing wrapper is rejected.
            if (cis_real_p == null)
                throw new GArgumentNullException("cis_real_p");
            // ixs_fun_komp_p is a GString and ends up in m_oixs_fun_komp_p.
            if (ixs_fun_komp_p == null)
                throw new GArgumentNullException("ixs_fun_komp_p");
            // dat_prij_pod_p is a GDateTime rather than a GDate, so its copy below keeps the
            // GDbType cast used for non-date arguments.
            if (dat_prij_pod_p == null)
                throw new GArgumentNullException("dat_prij_pod_p");
            // ktg_typ_p is a GInt16.
            if (ktg_typ_p == null)
                throw new GArgumentNullException("ktg_typ_p");
            // ixs_typ_p is a GString.
            if (ixs_typ_p == null)
                throw new GArgumentNullException("ixs_typ_p");
            // popis_p is a GString, copied later into m_opopis_p.
            if (popis_p == null)
                throw new GArgumentNullException("popis_p");
            // dat_pis_p is also a GDateTime and so is copied with the cast form.
            if (dat_pis_p == null)
                throw new GArgumentNullException("dat_pis_p");
            // ixs_pri_p is a GString. It is distinct from ixs_pri_souv_p and ixs_pri_nad_p further
            // on, each of which has its own field.
            if (ixs_pri_p == null)
                throw new GArgumentNullException("ixs_pri_p");
            // ixp_den_p is a GString.
            if (ixp_den_p == null)
                throw new GArgumentNullException("ixp_den_p");
            // ac_ver_zak_p is a GString.
            if (ac_ver_zak_p == null)
                throw new GArgumentNullException("ac_ver_zak_p");
            // nazev_p is a GString.
            if (nazev_p == null)
                throw new GArgumentNullException("nazev_p");
            // soutez_p is a GString.
            if (soutez_p == null)
                throw new GArgumentNullException("soutez_p");
            // cis_por_p is a GInt32, one of the few 32-bit integer arguments alongside subrada_p,
            // rcp_subrada_p, por_cis_aza_p and poc_vyz_p.
            if (cis_por_p == null)
                throw new GArgumentNullException("cis_por_p");
            // rezim_pri_p is a GInt16.
            if (rezim_pri_p == null)
                throw new GArgumentNullException("rezim_pri_p");
            // c_p is a GDecimal. Its field is m_oc_p, formed by the same m_o prefix rule as every
            // other argument.
            if (c_p == null)
                throw new GArgumentNullException("c_p");
            // ixs_krk_p is a GString.
            if (ixs_krk_p == null)
                throw new GArgumentNullException("ixs_krk_p");
            // dat_zad_p_p is the first GDate argument. The doubled _p in its name is kept as is in
            // both the exception string and the field m_odat_zad_p_p.
            if (dat_zad_p_p == null)
                throw new GArgumentNullException("dat_zad_p_p");
            // dat_sml_p_p is a GDate, copied later without the GDbType cast.
            if (dat_sml_p_p == null)
                throw new GArgumentNullException("dat_sml_p_p");
            // dat_kos_p_p is a GDate.
            if (dat_kos_p_p == null)
                throw new GArgumentNullException("dat_kos_p_p");
            // dat_real_p_p is a GDate.
            if (dat_real_p_p == null)
                throw new GArgumentNullException("dat_real_p_p");
            // dat_uza_p_p is the last of the first five GDate arguments; a second set with _n_ in
            // the name follows near the end.
            if (dat_uza_p_p == null)
                throw new GArgumentNullException("dat_uza_p_p");
            // cis_duz_p starts a run of seven GInt16 arguments ending with schv_spec_p.
            if (cis_duz_p == null)
                throw new GArgumentNullException("cis_duz_p");
            // cis_ner_p is a GInt16.
            if (cis_ner_p == null)
                throw new GArgumentNullException("cis_ner_p");
            // pri_pri_p is a GInt16.
            if (pri_pri_p == null)
                throw new GArgumentNullException("pri_pri_p");
            // regi_list_p is a GInt16.
            if (regi_list_p == null)
                throw new GArgumentNullException("regi_list_p");
            // stan_jak_p is a GInt16.
            if (stan_jak_p == null)
                throw new GArgumentNullException("stan_jak_p");
            // stan_svr_p is a GInt16.
            if (stan_svr_p == null)
                throw new GArgumentNullException("stan_svr_p");
            // schv_spec_p is a GInt16.
            if (schv_spec_p == null)
                throw new GArgumentNullException("schv_spec_p");
            // cis_ob_v_p is a GString.
            if (cis_ob_v_p == null)
                throw new GArgumentNullException("cis_ob_v_p");
            // centr_adr_p is a GString.
            if (centr_adr_p == null)
                throw new GArgumentNullException("centr_adr_p");
            // dat_s_lhu_p is a GDate.
            if (dat_s_lhu_p == null)
                throw new GArgumentNullException("dat_s_lhu_p");
            // dat_z_lhu_p is a GDate.
            if (dat_z_lhu_p == null)
                throw new GArgumentNullException("dat_z_lhu_p");
            // dat_p_lhu_p is a GDate.
            if (dat_p_lhu_p == null)
                throw new GArgumentNullException("dat_p_lhu_p");
            // bu_vl_p is a GString, paired in position with sk_vl_p.
            if (bu_vl_p == null)
                throw new GArgumentNullException("bu_vl_p");
            // sk_vl_p is a GString.
            if (sk_vl_p == null)
                throw new GArgumentNullException("sk_vl_p");
            // ks_p, vs_p and ss_p are all GString and are checked and copied one after another.
            if (ks_p == null)
                throw new GArgumentNullException("ks_p");
            // vs_p is a GString. It is separate from vs_dzd_p, which is checked later.
            if (vs_p == null)
                throw new GArgumentNullException("vs_p");
            // ss_p is a GString; ss_dzd_p is a separate argument.
            if (ss_p == null)
                throw new GArgumentNullException("ss_p");
            // c_jistina_p is a GDecimal.
            if (c_jistina_p == null)
                throw new GArgumentNullException("c_jistina_p");
            // ixs_esu_p is a GString; ixs_esu_opr_p is a different argument with its own field.
            if (ixs_esu_p == null)
                throw new GArgumentNullException("ixs_esu_p");
            // por_cis_nab_p is a GInt16.
            if (por_cis_nab_p == null)
                throw new GArgumentNullException("por_cis_nab_p");
            // prijal_p is a GString.
            if (prijal_p == null)
                throw new GArgumentNullException("prijal_p");
            // evz_stav_p is a GInt16.
            if (evz_stav_p == null)
                throw new GArgumentNullException("evz_stav_p");
            // ixp_pre_p is a GString.
            if (ixp_pre_p == null)
                throw new GArgumentNullException("ixp_pre_p");
            // s_jis_p is a GInt16.
            if (s_jis_p == null)
                throw new GArgumentNullException("s_jis_p");
            // dat_jis_p is a GDate, so it gets the cast-free copy.
            if (dat_jis_p == null)
                throw new GArgumentNullException("dat_jis_p");
            // zkratka_su_p is a GString.
            if (zkratka_su_p == null)
                throw new GArgumentNullException("zkratka_su_p");
            // prefix_p is a GString; rcp_prefix_p is checked separately later.
            if (prefix_p == null)
                throw new GArgumentNullException("prefix_p");
            // suffix_p is a GString; rcp_suffix_p is checked separately later.
            if (suffix_p == null)
                throw new GArgumentNullException("suffix_p");
            // s_prij_p is a GInt16.
            if (s_prij_p == null)
                throw new GArgumentNullException("s_prij_p");
            // dat_zmena_p is a GDateTime, so its copy uses the GDbType cast.
            if (dat_zmena_p == null)
                throw new GArgumentNullException("dat_zmena_p");
            // cj_vz_p is a GString.
            if (cj_vz_p == null)
                throw new GArgumentNullException("cj_vz_p");
            // poznamka_p is a GString.
            if (poznamka_p == null)
                throw new GArgumentNullException("poznamka_p");
            // s_ess_p is a GInt16.
            if (s_ess_p == null)
                throw new GArgumentNullException("s_ess_p");
            // c_ps_p begins three consecutive GDecimal arguments.
            if (c_ps_p == null)
                throw new GArgumentNullException("c_ps_p");
            // c_plan_p is a GDecimal; c_plan_bez_p later is a separate GDecimal.
            if (c_plan_p == null)
                throw new GArgumentNullException("c_plan_p");
            // c_sch_p is a GDecimal; c_sch_bez_p later is separate.
            if (c_sch_p == null)
                throw new GArgumentNullException("c_sch_p");
            // fin_od_p is a GInt16. Its ordering against fin_do_p is not compared anywhere in this
            // method.
            if (fin_od_p == null)
                throw new GArgumentNullException("fin_od_p");
            // fin_do_p is a GInt16.
            if (fin_do_p == null)
                throw new GArgumentNullException("fin_do_p");
            // ixs_esu_opr_p is a GString.
            if (ixs_esu_opr_p == null)
                throw new GArgumentNullException("ixs_esu_opr_p");
            // c_elvz_min_nab_p is a GDecimal. No check here relates it to c_elvz_max_nab_p; only
            // presence is tested.
            if (c_elvz_min_nab_p == null)
                throw new GArgumentNullException("c_elvz_min_nab_p");
            // c_elvz_max_nab_p is a GDecimal.
            if (c_elvz_max_nab_p == null)
                throw new GArgumentNullException("c_elvz_max_nab_p");
            // mj_elvz_p is a GString.
            if (mj_elvz_p == null)
                throw new GArgumentNullException("mj_elvz_p");
            // m_elvz_p is a GDecimal argument, not a field. Its field is m_om_elvz_p, built by
            // prefixing m_o to the whole name.
            if (m_elvz_p == null)
                throw new GArgumentNullException("m_elvz_p");
            // elvz_txt1_p through elvz_txt4_p are four separate GString arguments, each checked
            // and copied on its own.
            if (elvz_txt1_p == null)
                throw new GArgumentNullException("elvz_txt1_p");
            // elvz_txt2_p is a GString.
            if (elvz_txt2_p == null)
                throw new GArgumentNullException("elvz_txt2_p");
            // elvz_txt3_p is a GString.
            if (elvz_txt3_p == null)
                throw new GArgumentNullException("elvz_txt3_p");
            // elvz_txt4_p is a GString.
            if (elvz_txt4_p == null)
                throw new GArgumentNullException("elvz_txt4_p");
            // elvz_zastupujici_p is a GString.
            if (elvz_zastupujici_p == null)
                throw new GArgumentNullException("elvz_zastupujici_p");
            // elvz_oduvodneni_p is a GString.
            if (elvz_oduvodneni_p == null)
                throw new GArgumentNullException("elvz_oduvodneni_p");
            // c_elvz_vyb_nab_p is a GDecimal.
            if (c_elvz_vyb_nab_p == null)
                throw new GArgumentNullException("c_elvz_vyb_nab_p");
            // subrada_p is a GInt32.
            if (subrada_p == null)
                throw new GArgumentNullException("subrada_p");
            // rcp_subrada_p is a GInt32.
            if (rcp_subrada_p == null)
                throw new GArgumentNullException("rcp_subrada_p");
            // rcp_prefix_p is a GString.
            if (rcp_prefix_p == null)
                throw new GArgumentNullException("rcp_prefix_p");
            // rcp_suffix_p is a GString.
            if (rcp_suffix_p == null)
                throw new GArgumentNullException("rcp_suffix_p");
            // ac_ag_p is a GString; ac_ag_souv_p is a separate argument.
            if (ac_ag_p == null)
                throw new GArgumentNullException("ac_ag_p");
            // typ_fin_p is a GInt16.
            if (typ_fin_p == null)
                throw new GArgumentNullException("typ_fin_p");
            // lic_zast_p is a GString.
            if (lic_zast_p == null)
                throw new GArgumentNullException("lic_zast_p");
            // por_zast_p is a GInt16.
            if (por_zast_p == null)
                throw new GArgumentNullException("por_zast_p");
            // cis_zakon_p begins a run of six GInt16 arguments through cis_kri_p.
            if (cis_zakon_p == null)
                throw new GArgumentNullException("cis_zakon_p");
            // pred_urc_p is a GInt16.
            if (pred_urc_p == null)
                throw new GArgumentNullException("pred_urc_p");
            // lim_zac_p is a GInt16.
            if (lim_zac_p == null)
                throw new GArgumentNullException("lim_zac_p");
            // odu_zz_p is a GInt16.
            if (odu_zz_p == null)
                throw new GArgumentNullException("odu_zz_p");
            // cis_dus_p is a GInt16.
            if (cis_dus_p == null)
                throw new GArgumentNullException("cis_dus_p");
            // cis_kri_p is a GInt16.
            if (cis_kri_p == null)
                throw new GArgumentNullException("cis_kri_p");
            // ac_ag_souv_p is a GString.
            if (ac_ag_souv_p == null)
                throw new GArgumentNullException("ac_ag_souv_p");
            // ixs_pri_souv_p is a GString.
            if (ixs_pri_souv_p == null)
                throw new GArgumentNullException("ixs_pri_souv_p");
            // mena_p is a GInt16, while c_mena_p right after it is a GDecimal.
            if (mena_p == null)
                throw new GArgumentNullException("mena_p");
            // c_mena_p is a GDecimal.
            if (c_mena_p == null)
                throw new GArgumentNullException("c_mena_p");
            // kurz_p is a GDecimal; typ_kurz_p is a separate GInt16.
            if (kurz_p == null)
                throw new GArgumentNullException("kurz_p");
            // m_p is a GDecimal argument despite its m_ prefix. Its field is m_om_p, so search for
            // that name when tracing where the value goes.
            if (m_p == null)
                throw new GArgumentNullException("m_p");
            // typ_kurz_p is a GInt16.
            if (typ_kurz_p == null)
                throw new GArgumentNullException("typ_kurz_p");
            // bu_ci_p is a GString.
            if (bu_ci_p == null)
                throw new GArgumentNullException("bu_ci_p");
            // sk_ci_p is a GString.
            if (sk_ci_p == null)
                throw new GArgumentNullException("sk_ci_p");
            // c_nav_p is a GDecimal; c_nav_bez_p later is separate.
            if (c_nav_p == null)
                throw new GArgumentNullException("c_nav_p");
            // pr_forma_p is a GString.
            if (pr_forma_p == null)
                throw new GArgumentNullException("pr_forma_p");
            // odu_krk_p is a GString, unlike odu_zz_p, which is a GInt16.
            if (odu_krk_p == null)
                throw new GArgumentNullException("odu_krk_p");
            // priz_cast_p is a GInt16; the priz_ arguments in this signature are all GInt16.
            if (priz_cast_p == null)
                throw new GArgumentNullException("priz_cast_p");
            // dat_pred_ozn_p is a GDate.
            if (dat_pred_ozn_p == null)
                throw new GArgumentNullException("dat_pred_ozn_p");
            // priz_pred_ozn_p is a GInt16.
            if (priz_pred_ozn_p == null)
                throw new GArgumentNullException("priz_pred_ozn_p");
            // dat_trm_pln_pl_p is a GDate.
            if (dat_trm_pln_pl_p == null)
                throw new GArgumentNullException("dat_trm_pln_pl_p");
            // dat_lhu_pod_p is a GDateTime, not a GDate, so its copy keeps the cast even though it
            // sits between GDate neighbours.
            if (dat_lhu_pod_p == null)
                throw new GArgumentNullException("dat_lhu_pod_p");
            // misto_pod_p is a GString.
            if (misto_pod_p == null)
                throw new GArgumentNullException("misto_pod_p");
            // zpu_pod_p is a GInt16.
            if (zpu_pod_p == null)
                throw new GArgumentNullException("zpu_pod_p");
            // dis_zad_p is a GInt16, and c_dis_zad_p next to it is a GDecimal.
            if (dis_zad_p == null)
                throw new GArgumentNullException("dis_zad_p");
            // c_dis_zad_p is a GDecimal.
            if (c_dis_zad_p == null)
                throw new GArgumentNullException("c_dis_zad_p");
            // vs_dzd_p is a GString.
            if (vs_dzd_p == null)
                throw new GArgumentNullException("vs_dzd_p");
            // ss_dzd_p is a GString.
            if (ss_dzd_p == null)
                throw new GArgumentNullException("ss_dzd_p");
            // ozn_veu_p is a GString.
            if (ozn_veu_p == null)
                throw new GArgumentNullException("ozn_veu_p");
            // dat_veu_p is a GDate.
            if (dat_veu_p == null)
                throw new GArgumentNullException("dat_veu_p");
            // priz_zad_p is a GInt16.
            if (priz_zad_p == null)
                throw new GArgumentNullException("priz_zad_p");
            // zast_zad_p is a GString.
            if (zast_zad_p == null)
                throw new GArgumentNullException("zast_zad_p");
            // vys_riz_p is a GInt16.
            if (vys_riz_p == null)
                throw new GArgumentNullException("vys_riz_p");
            // dru_riz_p is a GInt16.
            if (dru_riz_p == null)
                throw new GArgumentNullException("dru_riz_p");
            // ixs_aza_p is a GString.
            if (ixs_aza_p == null)
                throw new GArgumentNullException("ixs_aza_p");
            // por_cis_aza_p is a GInt32.
            if (por_cis_aza_p == null)
                throw new GArgumentNullException("por_cis_aza_p");
            // poc_vyz_p is a GInt32.
            if (poc_vyz_p == null)
                throw new GArgumentNullException("poc_vyz_p");
            // priz_bloupd_p is a GInt16.
            if (priz_bloupd_p == null)
                throw new GArgumentNullException("priz_bloupd_p");
            // priz_rel_rlz_p is a GInt16.
            if (priz_rel_rlz_p == null)
                throw new GArgumentNullException("priz_rel_rlz_p");
            // dan_typ_p is a GInt16.
            if (dan_typ_p == null)
                throw new GArgumentNullException("dan_typ_p");
            // dan_proc_p is a GDecimal.
            if (dan_proc_p == null)
                throw new GArgumentNullException("dan_proc_p");
            // c_plan_bez_p begins five GDecimal arguments that run through c_nav_bez_p.
            if (c_plan_bez_p == null)
                throw new GArgumentNullException("c_plan_bez_p");
            // c_sch_bez_p is a GDecimal.
            if (c_sch_bez_p == null)
                throw new GArgumentNullException("c_sch_bez_p");
            // c_uhr_p is a GDecimal.
            if (c_uhr_p == null)
                throw new GArgumentNullException("c_uhr_p");
            // c_uhr_bez_p is a GDecimal.
            if (c_uhr_bez_p == null)
                throw new GArgumentNullException("c_uhr_bez_p");
            // c_nav_bez_p is a GDecimal.
            if (c_nav_bez_p == null)
                throw new GArgumentNullException("c_nav_bez_p");
            // ixs_pri_nad_p is a GString.
            if (ixs_pri_nad_p == null)
                throw new GArgumentNullException("ixs_pri_nad_p");
            // priz_zve_vevz_p, priz_zve_prof_p and priz_zve_etrz_p are GInt16 arguments, each
            // followed later in the signature by a GString with the matching vz_cislo_ suffix.
            if (priz_zve_vevz_p == null)
                throw new GArgumentNullException("priz_zve_vevz_p");
            // priz_zve_prof_p is a GInt16.
            if (priz_zve_prof_p == null)
                throw new GArgumentNullException("priz_zve_prof_p");
            // priz_zve_etrz_p is a GInt16.
            if (priz_zve_etrz_p == null)
                throw new GArgumentNullException("priz_zve_etrz_p");
            // vz_cislo_vevz_p is a GString. Nothing here ties its presence to the value of
            // priz_zve_vevz_p; both are simply required.
            if (vz_cislo_vevz_p == null)
                throw new GArgumentNullException("vz_cislo_vevz_p");
            // vz_cislo_prof_p is a GString.
            if (vz_cislo_prof_p == null)
                throw new GArgumentNullException("vz_cislo_prof_p");
            // vz_cislo_etrz_p is a GString.
            if (vz_cislo_etrz_p == null)
                throw new GArgumentNullException("vz_cislo_etrz_p");
            // priz_bfin_p is a GInt16.
            if (priz_bfin_p == null)
                throw new GArgumentNullException("priz_bfin_p");
            // priz_revo_p is a GInt16.
            if (priz_revo_p == null)
                throw new GArgumentNullException("priz_revo_p");
            // priz_kort_p is a GInt16.
            if (priz_kort_p == null)
                throw new GArgumentNullException("priz_kort_p");
            // dat_zad_p_n_p opens the second set of five GDate arguments, whose names insert _n
            // into the first set's names.
            if (dat_zad_p_n_p == null)
                throw new GArgumentNullException("dat_zad_p_n_p");
            // dat_sml_p_n_p is a GDate.
            if (dat_sml_p_n_p == null)
                throw new GArgumentNullException("dat_sml_p_n_p");
            // dat_kos_p_n_p is a GDate.
            if (dat_kos_p_n_p == null)
                throw new GArgumentNullException("dat_kos_p_n_p");
            // dat_real_p_n_p is a GDate.
            if (dat_real_p_n_p == null)
                throw new GArgumentNullException("dat_real_p_n_p");
            // dat_uza_p_n_p is a GDate.
            if (dat_uza_p_n_p == null)
                throw new GArgumentNullException("dat_uza_p_n_p");
            // priz_rs_nad_p is a GInt16.
            if (priz_rs_nad_p == null)
                throw new GArgumentNullException("priz_rs_nad_p");
            // priz_rs_dil_p is a GInt16.
            if (priz_rs_dil_p == null)
                throw new GArgumentNullException("priz_rs_dil_p");
            // priz_relcas_m_p is a GInt16.
            if (priz_relcas_m_p == null)
                throw new GArgumentNullException("priz_relcas_m_p");
            // priz_relcas_c_p is a GInt16.
            if (priz_relcas_c_p == null)
                throw new GArgumentNullException("priz_relcas_c_p");
            // priz_odschval has no _p suffix. The exception string and the field m_opriz_odschval
            // still follow the name exactly as written.
            if (priz_odschval == null)
                throw new GArgumentNullException("priz_odschval");
            // p_vst_1str is a GString.
            if (p_vst_1str == null)
                throw new GArgumentNullException("p_vst_1str");
            // p_vst_2num is a GInt16.
            if (p_vst_2num == null)
                throw new GArgumentNullException("p_vst_2num");
            // ikc_p83 is the only GInt64 argument in the signature.
            if (ikc_p83 == null)
                throw new GArgumentNullException("ikc_p83");
            // ixs_lpc_p83 is a GString.
            if (ixs_lpc_p83 == null)
                throw new GArgumentNullException("ixs_lpc_p83");
            // typ_ag_p83 is a GInt16.
            if (typ_ag_p83 == null)
                throw new GArgumentNullException("typ_ag_p83");
            // ixs_zmp_p83 is a GString.
            if (ixs_zmp_p83 == null)
                throw new GArgumentNullException("ixs_zmp_p83");
            // ixs_su_p83 is a GString.
            if (ixs_su_p83 == null)
                throw new GArgumentNullException("ixs_su_p83");
            // lic_p83 is a GString.
            if (lic_p83 == null)
                throw new GArgumentNullException("lic_p83");
            // ico_p83 is a GString.
            if (ico_p83 == null)
                throw new GArgumentNullException("ico_p83");
            // ucs_p83 is a GString.
            if (ucs_p83 == null)
                throw new GArgumentNullException("ucs_p83");
            // p_sout_upr_riz is a GInt16.
            if (p_sout_upr_riz == null)
                throw new GArgumentNullException("p_sout_upr_riz");
            // p_sout_txt_riz is the last argument and a GString. Once this passes, every argument
            // is known to be non-null and the copies below can run without stopping halfway on a
            // missing wrapper.
            if (p_sout_txt_riz == null)
                throw new GArgumentNullException("p_sout_txt_riz");
            ((GDbType)m_oixp_p).DbValue = ((GDbType)ixp_p).DbValue;
            ((GDbType)m_orok_zal_p).DbValue = ((GDbType)rok_zal_p).DbValue;
            ((GDbType)m_ocis_real_p).DbValue = ((GDbType)cis_real_p).DbValue;
            ((GDbType)m_oixs_fun_komp_p).DbValue = ((GDbType)ixs_fun_komp_p).DbValue;
            ((GDbType)m_odat_prij_pod_p).DbValue = ((GDbType)dat_prij_pod_p).DbValue;
            ((GDbType)m_oktg_typ_p).DbValue = ((GDbType)ktg_typ_p).DbValue;
            ((GDbType)m_oixs_typ_p).DbValue = ((GDbType)ixs_typ_p).DbValue;
            ((GDbType)m_opopis_p).DbValue = ((GDbType)popis_p).DbValue;
            ((GDbType)m_odat_pis_p).DbValue = ((GDbType)dat_pis_p).DbValue;
            ((GDbType)m_oixs_pri_p).DbValue = ((GDbType)ixs_pri_p).DbValue;
            ((GDbType)m_oixp_den_p).DbValue = ((GDbType)ixp_den_p).DbValue;
            ((GDbType)m_oac_ver_zak_p).DbValue = ((GDbType)ac_ver_zak_p).DbValue;
            ((GDbType)m_onazev_p).DbValue = ((GDbType)nazev_p).DbValue;
            ((GDbType)m_osoutez_p).DbValue = ((GDbType)soutez_p).DbValue;
            ((GDbType)m_ocis_por_p).DbValue = ((GDbType)cis_por_p).DbValue;
            ((GDbType)m_orezim_pri_p).DbValue = ((GDbType)rezim_pri_p).DbValue;
            ((GDbType)m_oc_p).DbValue = ((GDbType)c_p).DbValue;
            ((GDbType)m_oixs_krk_p).DbValue = ((GDbType)ixs_krk_p).DbValue;
            // Every GDate argument is copied in this cast-free form, while all other types go
            // through the GDbType cast on both sides. Here DbValue is looked up on the declared
            // types of the field and the argument.
            m_odat_zad_p_p.DbValue = dat_zad_p_p.DbValue;
            // dat_sml_p_p goes into m_odat_sml_p_p, following the same m_o naming rule as the cast
            // lines.
            m_odat_sml_p_p.DbValue = dat_sml_p_p.DbValue;
            // dat_kos_p_p goes into m_odat_kos_p_p.
            m_odat_kos_p_p.DbValue = dat_kos_p_p.DbValue;
            // dat_real_p_p goes into m_odat_real_p_p.
            m_odat_real_p_p.DbValue = dat_real_p_p.DbValue;
            // dat_uza_p_p ends the first group of GDate copies.
            m_odat_uza_p_p.DbValue = dat_uza_p_p.DbValue;
            ((GDbType)m_ocis_duz_p).DbValue = ((GDbType)cis_duz_p).DbValue;
            ((GDbType)m_ocis_ner_p).DbValue = ((GDbType)cis_ner_p).DbValue;
            ((GDbType)m_opri_pri_p).DbValue = ((GDbType)pri_pri_p).DbValue;
            ((GDbType)m_oregi_list_p).DbValue = ((GDbType)regi_list_p).DbValue;
            ((GDbType)m_ostan_jak_p).DbValue = ((GDbType)stan_jak_p).DbValue;
            ((GDbType)m_ostan_svr_p).DbValue = ((GDbType)stan_svr_p).DbValue;
            ((GDbType)m_oschv_spec_p).DbValue = ((GDbType)schv_spec_p).DbValue;
            ((GDbType)m_ocis_ob_v_p).DbValue = ((GDbType)cis_ob_v_p).DbValue;
            ((GDbType)m_ocentr_adr_p).DbValue = ((GDbType)centr_adr_p).DbValue;
            // dat_s_lhu_p, dat_z_lhu_p and dat_p_lhu_p are GDate, so they use the cast-free form.
            // GDateTime arguments such as dat_prij_pod_p and dat_zmena_p keep the cast.
            m_odat_s_lhu_p.DbValue = dat_s_lhu_p.DbValue;
            // dat_z_lhu_p goes into m_odat_z_lhu_p.
            m_odat_z_lhu_p.DbValue = dat_z_lhu_p.DbValue;
            // dat_p_lhu_p goes into m_odat_p_lhu_p.
            m_odat_p_lhu_p.DbValue = dat_p_lhu_p.DbValue;
            ((GDbType)m_obu_vl_p).DbValue = ((GDbType)bu_vl_p).DbValue;
            ((GDbType)m_osk_vl_p).DbValue = ((GDbType)sk_vl_p).DbValue;
            ((GDbType)m_oks_p).DbValue = ((GDbType)ks_p).DbValue;
            ((GDbType)m_ovs_p).DbValue = ((GDbType)vs_p).DbValue;
            ((GDbType)m_oss_p).DbValue = ((GDbType)ss_p).DbValue;
            ((GDbType)m_oc_jistina_p).DbValue = ((GDbType)c_jistina_p).DbValue;
            ((GDbType)m_oixs_esu_p).DbValue = ((GDbType)ixs_esu_p).DbValue;
            ((GDbType)m_opor_cis_nab_p).DbValue = ((GDbType)por_cis_nab_p).DbValue;
            ((GDbType)m_oprijal_p).DbValue = ((GDbType)prijal_p).DbValue;
            ((GDbType)m_oevz_stav_p).DbValue = ((GDbType)evz_stav_p).DbValue;
            ((GDbType)m_oixp_pre_p).DbValue = ((GDbType)ixp_pre_p).DbValue;
            ((GDbType)m_os_jis_p).DbValue = ((GDbType)s_jis_p).DbValue;
            // dat_jis_p is a GDate between GInt16 and GString neighbours, which is why only this
            // line in the run drops the cast.
            m_odat_jis_p.DbValue = dat_jis_p.DbValue;
            ((GDbType)m_ozkratka_su_p).DbValue = ((GDbType)zkratka_su_p).DbValue;
            ((GDbType)m_oprefix_p).DbValue = ((GDbType)prefix_p).DbValue;
            ((GDbType)m_osuffix_p).DbValue = ((GDbType)suffix_p).DbValue;
            ((GDbType)m_os_prij_p).DbValue = ((GDbType)s_prij_p).DbValue;
            ((GDbType)m_odat_zmena_p).DbValue = ((GDbType)dat_zmena_p).DbValue;
            ((GDbType)m_ocj_vz_p).DbValue = ((GDbType)cj_vz_p).DbValue;
            ((GDbType)m_opoznamka_p).DbValue = ((GDbType)poznamka_p).DbValue;
            ((GDbType)m_os_ess_p).DbValue = ((GDbType)s_ess_p).DbValue;
            ((GDbType)m_oc_ps_p).DbValue = ((GDbType)c_ps_p).DbValue;
            ((GDbType)m_oc_plan_p).DbValue = ((GDbType)c_plan_p).DbValue;
            ((GDbType)m_oc_sch_p).DbValue = ((GDbType)c_sch_p).DbValue;
            ((GDbType)m_ofin_od_p).DbValue = ((GDbType)fin_od_p).DbValue;
            ((GDbType)m_ofin_do_p).DbValue = ((GDbType)fin_do_p).DbValue;
            ((GDbType)m_oixs_esu_opr_p).DbValue = ((GDbType)ixs_esu_opr_p).DbValue;
            ((GDbType)m_oc_elvz_min_nab_p).DbValue = ((GDbType)c_elvz_min_nab_p).DbValue;
            ((GDbType)m_oc_elvz_max_nab_p).DbValue = ((GDbType)c_elvz_max_nab_p).DbValue;
            ((GDbType)m_omj_elvz_p).DbValue = ((GDbType)mj_elvz_p).DbValue;
            ((GDbType)m_om_elvz_p).DbValue = ((GDbType)m_elvz_p).DbValue;
            ((GDbType)m_oelvz_txt1_p).DbValue = ((GDbType)elvz_txt1_p).DbValue;
            ((GDbType)m_oelvz_txt2_p).DbValue = ((GDbType)elvz_txt2_p).DbValue;
            ((GDbType)m_oelvz_txt3_p).DbValue = ((GDbType)elvz_txt3_p).DbValue;
            ((GDbType)m_oelvz_txt4_p).DbValue = ((GDbType)elvz_txt4_p).DbValue;
            ((GDbType)m_oelvz_zastupujici_p).DbValue = ((GDbType)elvz_zastupujici_p).DbValue;
            ((GDbType)m_oelvz_oduvodneni_p).DbValue = ((GDbType)elvz_oduvodneni_p).DbValue;
            ((GDbType)m_oc_elvz_vyb_nab_p).DbValue = ((GDbType)c_elvz_vyb_nab_p).DbValue;
            ((GDbType)m_osubrada_p).DbValue = ((GDbType)subrada_p).DbValue;
            ((GDbType)m_orcp_subrada_p).DbValue = ((GDbType)rcp_subrada_p).DbValue;
            ((GDbType)m_orcp_prefix_p).DbValue = ((GDbType)rcp_prefix_p).DbValue;
            ((GDbType)m_orcp_suffix_p).DbValue = ((GDbType)rcp_suffix_p).DbValue;
            ((GDbType)m_oac_ag_p).DbValue = ((GDbType)ac_ag_p).DbValue;
            ((GDbType)m_otyp_fin_p).DbValue = ((GDbType)typ_fin_p).DbValue;
            ((GDbType)m_olic_zast_p).DbValue = ((GDbType)lic_zast_p).DbValue;
            ((GDbType)m_opor_zast_p).DbValue = ((GDbType)por_zast_p).DbValue;
            ((GDbType)m_ocis_zakon_p).DbValue = ((GDbType)cis_zakon_p).DbValue;
            ((GDbType)m_opred_urc_p).DbValue = ((GDbType)pred_urc_p).DbValue;
            ((GDbType)m_olim_zac_p).DbValue = ((GDbType)lim_zac_p).DbValue;
            ((GDbType)m_oodu_zz_p).DbValue = ((GDbType)odu_zz_p).DbValue;
            ((GDbType)m_ocis_dus_p).DbValue = ((GDbType)cis_dus_p).DbValue;
            ((GDbType)m_ocis_kri_p).DbValue = ((GDbType)cis_kri_p).DbValue;
            ((GDbType)m_oac_ag_souv_p).DbValue = ((GDbType)ac_ag_souv_p).DbValue;
            ((GDbType)m_oixs_pri_souv_p).DbValue = ((GDbType)ixs_pri_souv_p).DbValue;
            ((GDbType)m_omena_p).DbValue = ((GDbType)mena_p).DbValue;
            ((GDbType)m_oc_mena_p).DbValue = ((GDbType)c_mena_p).DbValue;
            ((GDbType)m_okurz_p).DbValue = ((GDbType)kurz_p).DbValue;
            ((GDbType)m_om_p).DbValue = ((GDbType)m_p).DbValue;
            ((GDbType)m_otyp_kurz_p).DbValue = ((GDbType)typ_kurz_p).DbValue;
            ((GDbType)m_obu_ci_p).DbValue = ((GDbType)bu_ci_p).DbValue;
            ((GDbType)m_osk_ci_p).DbValue = ((GDbType)sk_ci_p).DbValue;
            ((GDbType)m_oc_nav_p).DbValue = ((GDbType)c_nav_p).DbValue;
            ((GDbType)m_opr_forma_p).DbValue = ((GDbType)pr_forma_p).DbValue;
            ((GDbType)m_oodu_krk_p).DbValue = ((GDbType)odu_krk_p).DbValue;
            ((GDbType)m_opriz_cast_p).DbValue = ((GDbType)priz_cast_p).DbValue;
            // dat_pred_ozn_p is a GDate and uses the cast-free form.
            m_odat_pred_ozn_p.DbValue = dat_pred_ozn_p.DbValue;
            ((GDbType)m_opriz_pred_ozn_p).DbValue = ((GDbType)priz_pred_ozn_p).DbValue;
            // dat_trm_pln_pl_p is a GDate. The next line's dat_lhu_pod_p is a GDateTime, so it
            // returns to the cast form.
            m_odat_trm_pln_pl_p.DbValue = dat_trm_pln_pl_p.DbValue;
            ((GDbType)m_odat_lhu_pod_p).DbValue = ((GDbType)dat_lhu_pod_p).DbValue;
            ((GDbType)m_omisto_pod_p).DbValue = ((GDbType)misto_pod_p).DbValue;
            ((GDbType)m_ozpu_pod_p).DbValue = ((GDbType)zpu_pod_p).DbValue;
            ((GDbType)m_odis_zad_p).DbValue = ((GDbType)dis_zad_p).DbValue;
            ((GDbType)m_oc_dis_zad_p).DbValue = ((GDbType)c_dis_zad_p).DbValue;
            ((GDbType)m_ovs_dzd_p).DbValue = ((GDbType)vs_dzd_p).DbValue;
            ((GDbType)m_oss_dzd_p).DbValue = ((GDbType)ss_dzd_p).DbValue;
            ((GDbType)m_oozn_veu_p).DbValue = ((GDbType)ozn_veu_p).DbValue;
            // dat_veu_p is the only GDate in this stretch of otherwise cast copies.
            m_odat_veu_p.DbValue = dat_veu_p.DbValue;
            ((GDbType)m_opriz_zad_p).DbValue = ((GDbType)priz_zad_p).DbValue;
            ((GDbType)m_ozast_zad_p).DbValue = ((GDbType)zast_zad_p).DbValue;
            ((GDbType)m_ovys_riz_p).DbValue = ((GDbType)vys_riz_p).DbValue;
            ((GDbType)m_odru_riz_p).DbValue = ((GDbType)dru_riz_p).DbValue;
            ((GDbType)m_oixs_aza_p).DbValue = ((GDbType)ixs_aza_p).DbValue;
            ((GDbType)m_opor_cis_aza_p).DbValue = ((GDbType)por_cis_aza_p).DbValue;
            ((GDbType)m_opoc_vyz_p).DbValue = ((GDbType)poc_vyz_p).DbValue;
            ((GDbType)m_opriz_bloupd_p).DbValue = ((GDbType)priz_bloupd_p).DbValue;
            ((GDbType)m_opriz_rel_rlz_p).DbValue = ((GDbType)priz_rel_rlz_p).DbValue;
            ((GDbType)m_odan_typ_p).DbValue = ((GDbType)dan_typ_p).DbValue;
            ((GDbType)m_odan_proc_p).DbValue = ((GDbType)dan_proc_p).DbValue;
            ((GDbType)m_oc_plan_bez_p).DbValue = ((GDbType)c_plan_bez_p).DbValue;
            ((GDbType)m_oc_sch_bez_p).DbValue = ((GDbType)c_sch_bez_p).DbValue;
            ((GDbType)m_oc_uhr_p).DbValue = ((GDbType)c_uhr_p).DbValue;
            ((GDbType)m_oc_uhr_bez_p).DbValue = ((GDbType)c_uhr_bez_p).DbValue;
            ((GDbType)m_oc_nav_bez_p).DbValue = ((GDbType)c_nav_bez_p).DbValue;
            ((GDbType)m_oixs_pri_nad_p).DbValue = ((GDbType)ixs_pri_nad_p).DbValue;
            ((GDbType)m_opriz_zve_vevz_p).DbValue = ((GDbType)priz_zve_vevz_p).DbValue;
            ((GDbType)m_opriz_zve_prof_p).DbValue = ((GDbType)priz_zve_prof_p).DbValue;
            ((GDbType)m_opriz_zve_etrz_p).DbValue = ((GDbType)priz_zve_etrz_p).DbValue;
            ((GDbType)m_ovz_cislo_vevz_p).DbValue = ((GDbType)vz_cislo_vevz_p).DbValue;
            ((GDbType)m_ovz_cislo_prof_p).DbValue = ((GDbType)vz_cislo_prof_p).DbValue;
            ((GDbType)m_ovz_cislo_etrz_p).DbValue = ((GDbType)vz_cislo_etrz_p).DbValue;
            ((GDbType)m_opriz_bfin_p).DbValue = ((GDbType)priz_bfin_p).DbValue;
            ((GDbType)m_opriz_revo_p).DbValue = ((GDbType)priz_revo_p).DbValue;
            ((GDbType)m_opriz_kort_p).DbValue = ((GDbType)priz_kort_p).DbValue;
            // These five lines copy the _n GDate arguments in the same order they were checked.
            m_odat_zad_p_n_p.DbValue = dat_zad_p_n_p.DbValue;
            // dat_sml_p_n_p goes into m_odat_sml_p_n_p.
            m_odat_sml_p_n_p.DbValue = dat_sml_p_n_p.DbValue;
            // dat_kos_p_n_p goes into m_odat_kos_p_n_p.
            m_odat_kos_p_n_p.DbValue = dat_kos_p_n_p.DbValue;
            // dat_real_p_n_p goes into m_odat_real_p_n_p.
            m_odat_real_p_n_p.DbValue = dat_real_p_n_p.DbValue;
            // dat_uza_p_n_p is the last GDate copy; all remaining lines use the GDbType cast.
            m_odat_uza_p_n_p.DbValue = dat_uza_p_n_p.DbValue;
            ((GDbType)m_opriz_rs_nad_p).DbValue = ((GDbType)priz_rs_nad_p).DbValue;
            ((GDbType)m_opriz_rs_dil_p).DbValue = ((GDbType)priz_rs_dil_p).DbValue;
            ((GDbType)m_opriz_relcas_m_p).DbValue = ((GDbType)priz_relcas_m_p).DbValue;
            ((GDbType)m_opriz_relcas_c_p).DbValue = ((GDbType)priz_relcas_c_p).DbValue;
            ((GDbType)m_opriz_odschval).DbValue = ((GDbType)priz_odschval).DbValue;
            ((GDbType)m_op_vst_1str).DbValue = ((GDbType)p_vst_1str).DbValue;
            ((GDbType)m_op_vst_2num).DbValue = ((GDbType)p_vst_2num).DbValue;
            ((GDbType)m_oikc_p83).DbValue = ((GDbType)ikc_p83).DbValue;
            ((GDbType)m_oixs_lpc_p83).DbValue = ((GDbType)ixs_lpc_p83).DbValue;
            ((GDbType)m_otyp_ag_p83).DbValue = ((GDbType)typ_ag_p83).DbValue;
            ((GDbType)m_oixs_zmp_p83).DbValue = ((GDbType)ixs_zmp_p83).DbValue;
            ((GDbType)m_oixs_su_p83).DbValue = ((GDbType)ixs_su_p83).DbValue;
            ((GDbType)m_olic_p83).DbValue = ((GDbType)lic_p83).DbValue;
            ((GDbType)m_oico_p83).DbValue = ((GDbType)ico_p83).DbValue;
            ((GDbType)m_oucs_p83).DbValue = ((GDbType)ucs_p83).DbValue;
            ((GDbType)m_op_sout_upr_riz).DbValue = ((GDbType)p_sout_upr_riz).DbValue;
            ((GDbType)m_op_sout_txt_riz).DbValue = ((GDbType)p_sout_txt_riz).DbValue;
        }
    }
}
