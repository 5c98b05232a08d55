/*
 * Creates, in its constructor, the typed value objects for one database routine and labels each
 * with the column or parameter name it stands for. The routine is named by owner VAS, procedure
 * SPG_EVZUPDPID83 and an empty package name. The database handle goes straight to the
 * GSpgLogicGinBase base constructor, which runs before any field is set. Each field then gets a
 * new Telvovio.General value object whose SourceColumn is the field name with the leading m_o
 * removed. The five inherited error members are labelled last. The constructor body itself makes
 * no database call, so these strings are the only link between each field and its column name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Security;

namespace Telvovio.Evz.Server
{
    public partial class gspg_evzupdpid83 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// The db argument is passed unchanged to the base constructor and not used in the body.
        /// The body only builds objects and assigns strings, so it cannot fail on database state.
        /// </summary>
        public gspg_evzupdpid83(Telvovio.Support.Database.GDatabase db) : base(db)
        {
            // Each statement builds a fresh object and sets SourceColumn in an object initializer.
            // The string equals the field name minus m_o, here a_log_por_cislo. Keeping this rule
            // lets a maintainer go from a column name to its field and back without a lookup.
            m_oa_log_por_cislo = new Telvovio.General.GInt32()
            {
                SourceColumn = "a_log_por_cislo"
            };
            // a_com_mode and a_log_por_cislo are the only column names here that start with a_.
            // They are labelled before the long run of names ending in _p.
            m_oa_com_mode = new Telvovio.General.GInt16()
            {
                SourceColumn = "a_com_mode"
            };
            // From here the column names end in _p. The GString argument varies from column to
            // column (12 here, 6 for cis_real_p, 30, 100 or 254 further down). When copying a
            // block to add a column, the argument has to be set for that column and not left from
            // the copied one.
            m_oixp_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixp_p"
            };
            m_orok_zal_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "rok_zal_p"
            };
            m_ocis_real_p = new Telvovio.General.GString(6)
            {
                SourceColumn = "cis_real_p"
            };
            m_oixs_fun_komp_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_fun_komp_p"
            };
            // dat_prij_pod_p is a GDateTime, although most dat_ columns use GDate. Only
            // dat_prij_pod_p, dat_pis_p, dat_zmena_p, dat_lhu_pod_p and dat_zmena use GDateTime,
            // so the dat_ prefix alone does not decide the type.
            m_odat_prij_pod_p = new Telvovio.General.GDateTime()
            {
                SourceColumn = "dat_prij_pod_p"
            };
            m_oktg_typ_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "ktg_typ_p"
            };
            m_oixs_typ_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_typ_p"
            };
            // 254 is the largest GString argument in the constructor. popis_p shares it with
            // poznamka_p, elvz_txt1_p to elvz_txt3_p, elvz_zastupujici_p, elvz_oduvodneni_p,
            // odu_krk_p and p_vst_1str.
            m_opopis_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "popis_p"
            };
            m_odat_pis_p = new Telvovio.General.GDateTime()
            {
                SourceColumn = "dat_pis_p"
            };
            m_oixs_pri_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_pri_p"
            };
            m_oixp_den_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixp_den_p"
            };
            // ac_ver_zak_p has a twin without the suffix, ac_ver_zak, near the end. The twin uses
            // the same GString(30), but it is a separate object with its own SourceColumn.
            m_oac_ver_zak_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "ac_ver_zak_p"
            };
            m_onazev_p = new Telvovio.General.GString(100)
            {
                SourceColumn = "nazev_p"
            };
            m_osoutez_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "soutez_p"
            };
            // cis_por_p is one of the six GInt32 columns: a_log_por_cislo, cis_por_p, subrada_p,
            // rcp_subrada_p, por_cis_aza_p and poc_vyz_p. Every other whole-number column is
            // GInt16, except ikc_p83.
            m_ocis_por_p = new Telvovio.General.GInt32()
            {
                SourceColumn = "cis_por_p"
            };
            m_orezim_pri_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "rezim_pri_p"
            };
            // c_p is the first GDecimal. Every column name starting with c_ is a GDecimal, and so
            // are kurz_p, m_p, m_elvz_p and dan_proc_p.
            m_oc_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_p"
            };
            m_oixs_krk_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_krk_p"
            };
            // dat_zad_p_p through dat_uza_p_p are five GDate columns. The same five stems (zad,
            // sml, kos, real, uza) return later with _n_p, also as GDate, in the same order.
            m_odat_zad_p_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_zad_p_p"
            };
            m_odat_sml_p_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_sml_p_p"
            };
            m_odat_kos_p_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_kos_p_p"
            };
            m_odat_real_p_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_real_p_p"
            };
            m_odat_uza_p_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_uza_p_p"
            };
            m_ocis_duz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "cis_duz_p"
            };
            m_ocis_ner_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "cis_ner_p"
            };
            m_opri_pri_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "pri_pri_p"
            };
            m_oregi_list_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "regi_list_p"
            };
            m_ostan_jak_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "stan_jak_p"
            };
            m_ostan_svr_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "stan_svr_p"
            };
            m_oschv_spec_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "schv_spec_p"
            };
            m_ocis_ob_v_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "cis_ob_v_p"
            };
            m_ocentr_adr_p = new Telvovio.General.GString(100)
            {
                SourceColumn = "centr_adr_p"
            };
            // dat_s_lhu_p, dat_z_lhu_p and dat_p_lhu_p differ by one letter, and all are GDate.
            // SourceColumn is a plain string, so the compiler cannot catch a swapped letter here.
            m_odat_s_lhu_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_s_lhu_p"
            };
            m_odat_z_lhu_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_z_lhu_p"
            };
            m_odat_p_lhu_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_p_lhu_p"
            };
            // bu_vl_p (34) and sk_vl_p (11) use the same arguments as bu_ci_p and sk_ci_p further
            // down. Each of the two pairs is built identically apart from the column name.
            m_obu_vl_p = new Telvovio.General.GString(34)
            {
                SourceColumn = "bu_vl_p"
            };
            m_osk_vl_p = new Telvovio.General.GString(11)
            {
                SourceColumn = "sk_vl_p"
            };
            // ks_p, vs_p and ss_p all take GString(12). vs_dzd_p and ss_dzd_p later use the same
            // argument.
            m_oks_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ks_p"
            };
            m_ovs_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "vs_p"
            };
            m_oss_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ss_p"
            };
            m_oc_jistina_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_jistina_p"
            };
            m_oixs_esu_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_esu_p"
            };
            // por_cis_nab_p is GInt16, whereas por_cis_aza_p further down is GInt32.
            // Similar-looking por_cis_ columns do not share a type.
            m_opor_cis_nab_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "por_cis_nab_p"
            };
            m_oprijal_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "prijal_p"
            };
            m_oevz_stav_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "evz_stav_p"
            };
            m_oixp_pre_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixp_pre_p"
            };
            m_os_jis_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "s_jis_p"
            };
            m_odat_jis_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_jis_p"
            };
            m_ozkratka_su_p = new Telvovio.General.GString(16)
            {
                SourceColumn = "zkratka_su_p"
            };
            // prefix_p and suffix_p take GString(10). rcp_prefix_p and rcp_suffix_p later take
            // GString(12), so the rcp_ variants are not copies of these two.
            m_oprefix_p = new Telvovio.General.GString(10)
            {
                SourceColumn = "prefix_p"
            };
            m_osuffix_p = new Telvovio.General.GString(10)
            {
                SourceColumn = "suffix_p"
            };
            m_os_prij_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "s_prij_p"
            };
            // dat_zmena_p is a GDateTime, matching dat_zmena at the end. In the same way, s_ess_p
            // below matches s_ess, and both are GInt16.
            m_odat_zmena_p = new Telvovio.General.GDateTime()
            {
                SourceColumn = "dat_zmena_p"
            };
            m_ocj_vz_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "cj_vz_p"
            };
            m_opoznamka_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "poznamka_p"
            };
            m_os_ess_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "s_ess_p"
            };
            m_oc_ps_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_ps_p"
            };
            m_oc_plan_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_plan_p"
            };
            m_oc_sch_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_sch_p"
            };
            // fin_od_p and fin_do_p are both GInt16 and sit side by side. Swapping their
            // SourceColumn strings would still compile and would quietly swap what the two fields
            // label.
            m_ofin_od_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "fin_od_p"
            };
            m_ofin_do_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "fin_do_p"
            };
            // ixs_esu_opr_p is separate from ixs_esu_p above. Both take GString(12), so only the
            // string tells them apart.
            m_oixs_esu_opr_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_esu_opr_p"
            };
            m_oc_elvz_min_nab_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_elvz_min_nab_p"
            };
            m_oc_elvz_max_nab_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_elvz_max_nab_p"
            };
            // mj_elvz_p takes GString(5). Only pr_forma_p (3), lic_zast_p (4) and lic_p83 (4) take
            // smaller arguments.
            m_omj_elvz_p = new Telvovio.General.GString(5)
            {
                SourceColumn = "mj_elvz_p"
            };
            m_om_elvz_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "m_elvz_p"
            };
            // elvz_txt1_p to elvz_txt3_p take 254, while elvz_txt4_p takes 30. Despite the
            // numbering, the four text columns are not built alike.
            m_oelvz_txt1_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "elvz_txt1_p"
            };
            m_oelvz_txt2_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "elvz_txt2_p"
            };
            m_oelvz_txt3_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "elvz_txt3_p"
            };
            m_oelvz_txt4_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "elvz_txt4_p"
            };
            m_oelvz_zastupujici_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "elvz_zastupujici_p"
            };
            m_oelvz_oduvodneni_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "elvz_oduvodneni_p"
            };
            m_oc_elvz_vyb_nab_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_elvz_vyb_nab_p"
            };
            // subrada_p and rcp_subrada_p are both GInt32. The rcp_ strings that follow take 12,
            // unlike prefix_p and suffix_p.
            m_osubrada_p = new Telvovio.General.GInt32()
            {
                SourceColumn = "subrada_p"
            };
            m_orcp_subrada_p = new Telvovio.General.GInt32()
            {
                SourceColumn = "rcp_subrada_p"
            };
            m_orcp_prefix_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "rcp_prefix_p"
            };
            m_orcp_suffix_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "rcp_suffix_p"
            };
            // ac_ag_p takes GString(20), the same as ac_ag at the end and ac_ag_souv_p further
            // down.
            m_oac_ag_p = new Telvovio.General.GString(20)
            {
                SourceColumn = "ac_ag_p"
            };
            m_otyp_fin_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "typ_fin_p"
            };
            // lic_zast_p takes GString(4), the same argument as lic_p83 in the _p83 group.
            m_olic_zast_p = new Telvovio.General.GString(4)
            {
                SourceColumn = "lic_zast_p"
            };
            m_opor_zast_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "por_zast_p"
            };
            m_ocis_zakon_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "cis_zakon_p"
            };
            m_opred_urc_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "pred_urc_p"
            };
            m_olim_zac_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "lim_zac_p"
            };
            m_oodu_zz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "odu_zz_p"
            };
            m_ocis_dus_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "cis_dus_p"
            };
            m_ocis_kri_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "cis_kri_p"
            };
            m_oac_ag_souv_p = new Telvovio.General.GString(20)
            {
                SourceColumn = "ac_ag_souv_p"
            };
            m_oixs_pri_souv_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_pri_souv_p"
            };
            // mena_p is GInt16, while c_mena_p, kurz_p and m_p that follow are GDecimal.
            // typ_kurz_p then goes back to GInt16.
            m_omena_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "mena_p"
            };
            m_oc_mena_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_mena_p"
            };
            m_okurz_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "kurz_p"
            };
            m_om_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "m_p"
            };
            m_otyp_kurz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "typ_kurz_p"
            };
            m_obu_ci_p = new Telvovio.General.GString(34)
            {
                SourceColumn = "bu_ci_p"
            };
            m_osk_ci_p = new Telvovio.General.GString(11)
            {
                SourceColumn = "sk_ci_p"
            };
            m_oc_nav_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_nav_p"
            };
            m_opr_forma_p = new Telvovio.General.GString(3)
            {
                SourceColumn = "pr_forma_p"
            };
            m_oodu_krk_p = new Telvovio.General.GString(254)
            {
                SourceColumn = "odu_krk_p"
            };
            // Every column name starting with priz_ in this constructor is GInt16, from
            // priz_cast_p down to priz_odschval.
            m_opriz_cast_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_cast_p"
            };
            m_odat_pred_ozn_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_pred_ozn_p"
            };
            m_opriz_pred_ozn_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_pred_ozn_p"
            };
            m_odat_trm_pln_pl_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_trm_pln_pl_p"
            };
            // dat_lhu_pod_p is a GDateTime, unlike its GDate neighbours dat_trm_pln_pl_p and
            // dat_pred_ozn_p.
            m_odat_lhu_pod_p = new Telvovio.General.GDateTime()
            {
                SourceColumn = "dat_lhu_pod_p"
            };
            // misto_pod_p and zast_zad_p further down are the two columns that take GString(150).
            m_omisto_pod_p = new Telvovio.General.GString(150)
            {
                SourceColumn = "misto_pod_p"
            };
            m_ozpu_pod_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "zpu_pod_p"
            };
            m_odis_zad_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "dis_zad_p"
            };
            m_oc_dis_zad_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_dis_zad_p"
            };
            m_ovs_dzd_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "vs_dzd_p"
            };
            m_oss_dzd_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ss_dzd_p"
            };
            m_oozn_veu_p = new Telvovio.General.GString(100)
            {
                SourceColumn = "ozn_veu_p"
            };
            m_odat_veu_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_veu_p"
            };
            m_opriz_zad_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_zad_p"
            };
            m_ozast_zad_p = new Telvovio.General.GString(150)
            {
                SourceColumn = "zast_zad_p"
            };
            m_ovys_riz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "vys_riz_p"
            };
            m_odru_riz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "dru_riz_p"
            };
            m_oixs_aza_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_aza_p"
            };
            // por_cis_aza_p and poc_vyz_p are the last two GInt32 columns before the _p83 group.
            m_opor_cis_aza_p = new Telvovio.General.GInt32()
            {
                SourceColumn = "por_cis_aza_p"
            };
            m_opoc_vyz_p = new Telvovio.General.GInt32()
            {
                SourceColumn = "poc_vyz_p"
            };
            m_opriz_bloupd_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_bloupd_p"
            };
            m_opriz_rel_rlz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_rel_rlz_p"
            };
            m_odan_typ_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "dan_typ_p"
            };
            m_odan_proc_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "dan_proc_p"
            };
            // c_plan_bez_p, c_sch_bez_p, c_uhr_bez_p and c_nav_bez_p are GDecimal. They pair with
            // c_plan_p, c_sch_p, c_uhr_p and c_nav_p, so each stem appears with and without bez.
            m_oc_plan_bez_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_plan_bez_p"
            };
            m_oc_sch_bez_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_sch_bez_p"
            };
            m_oc_uhr_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_uhr_p"
            };
            m_oc_uhr_bez_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_uhr_bez_p"
            };
            m_oc_nav_bez_p = new Telvovio.General.GDecimal()
            {
                SourceColumn = "c_nav_bez_p"
            };
            m_oixs_pri_nad_p = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_pri_nad_p"
            };
            // The suffixes vevz, prof and etrz each appear twice: once in a priz_zve_ column as
            // GInt16, and once in a vz_cislo_ column as GString(30).
            m_opriz_zve_vevz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_zve_vevz_p"
            };
            m_opriz_zve_prof_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_zve_prof_p"
            };
            m_opriz_zve_etrz_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_zve_etrz_p"
            };
            m_ovz_cislo_vevz_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "vz_cislo_vevz_p"
            };
            m_ovz_cislo_prof_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "vz_cislo_prof_p"
            };
            m_ovz_cislo_etrz_p = new Telvovio.General.GString(30)
            {
                SourceColumn = "vz_cislo_etrz_p"
            };
            m_opriz_bfin_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_bfin_p"
            };
            m_opriz_revo_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_revo_p"
            };
            m_opriz_kort_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_kort_p"
            };
            // These five _n_p dates follow the same order as the earlier _p_p run. A column added
            // to one run can be checked against the other by position.
            m_odat_zad_p_n_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_zad_p_n_p"
            };
            m_odat_sml_p_n_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_sml_p_n_p"
            };
            m_odat_kos_p_n_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_kos_p_n_p"
            };
            m_odat_real_p_n_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_real_p_n_p"
            };
            m_odat_uza_p_n_p = new Telvovio.General.GDate()
            {
                SourceColumn = "dat_uza_p_n_p"
            };
            m_opriz_rs_nad_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_rs_nad_p"
            };
            m_opriz_rs_dil_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_rs_dil_p"
            };
            m_opriz_relcas_m_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_relcas_m_p"
            };
            m_opriz_relcas_c_p = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_relcas_c_p"
            };
            // priz_odschval, p_vst_1str and p_vst_2num do not end in _p. Their SourceColumn values
            // still follow the field-name rule, with no suffix added.
            m_opriz_odschval = new Telvovio.General.GInt16()
            {
                SourceColumn = "priz_odschval"
            };
            m_op_vst_1str = new Telvovio.General.GString(254)
            {
                SourceColumn = "p_vst_1str"
            };
            // p_vst_2num is GInt16, while the p_vst_1str just above is GString(254).
            m_op_vst_2num = new Telvovio.General.GInt16()
            {
                SourceColumn = "p_vst_2num"
            };
            // From here the column names end in _p83. ikc_p83 is the only GInt64 in the
            // constructor.
            m_oikc_p83 = new Telvovio.General.GInt64()
            {
                SourceColumn = "ikc_p83"
            };
            m_oixs_lpc_p83 = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_lpc_p83"
            };
            m_otyp_ag_p83 = new Telvovio.General.GInt16()
            {
                SourceColumn = "typ_ag_p83"
            };
            m_oixs_zmp_p83 = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_zmp_p83"
            };
            m_oixs_su_p83 = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_su_p83"
            };
            m_olic_p83 = new Telvovio.General.GString(4)
            {
                SourceColumn = "lic_p83"
            };
            // ico_p83 and ucs_p83 both take GString(10).
            m_oico_p83 = new Telvovio.General.GString(10)
            {
                SourceColumn = "ico_p83"
            };
            m_oucs_p83 = new Telvovio.General.GString(10)
            {
                SourceColumn = "ucs_p83"
            };
            // Names with no suffix follow. ac_ver_zak, ixs_pri, s_ess, dat_zmena and ac_ag repeat
            // a _p stem with the same type and argument. s_vz and s_sou have no _p counterpart.
            m_oac_ver_zak = new Telvovio.General.GString(30)
            {
                SourceColumn = "ac_ver_zak"
            };
            m_oixs_pri = new Telvovio.General.GString(12)
            {
                SourceColumn = "ixs_pri"
            };
            m_os_vz = new Telvovio.General.GInt16()
            {
                SourceColumn = "s_vz"
            };
            m_os_sou = new Telvovio.General.GInt16()
            {
                SourceColumn = "s_sou"
            };
            m_os_ess = new Telvovio.General.GInt16()
            {
                SourceColumn = "s_ess"
            };
            m_odat_zmena = new Telvovio.General.GDateTime()
            {
                SourceColumn = "dat_zmena"
            };
            // ac_ag is the last field set up. Its initializer statement ends at the separate
            // semicolon below.
            m_oac_ag = new Telvovio.General.GString(20)
            {
                SourceColumn = "ac_ag"
            }
                ;
            // The routine identity is assigned after all the field objects exist: owner VAS, an
            // empty package name and procedure SPG_EVZUPDPID83. Nothing in this constructor reads
            // these values, so their order here has no effect within it.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            // Next, the inherited err_code, sql_err, isam_err, txt_err and lok_err members are
            // cast to Telvovio.General.GDbType to reach SourceColumn. Each takes its own member
            // name as its column name, with no m_o prefix to strip.
            this.csProcedureName = "SPG_EVZUPDPID83";
            ((Telvovio.General.GDbType)this.err_code).SourceColumn = "err_code";
            ((Telvovio.General.GDbType)this.sql_err).SourceColumn = "sql_err";
            ((Telvovio.General.GDbType)this.isam_err).SourceColumn = "isam_err";
            ((Telvovio.General.GDbType)this.txt_err).SourceColumn = "txt_err";
            ((Telvovio.General.GDbType)this.lok_err).SourceColumn = "lok_err";
        }
    }
}
