/*
 * Runs one database stored procedure through the GSpgLogicGinBase helpers, using the owner,
 * package and procedure names held by the base class. Execute calls the helpers in a fixed
 * sequence: prepare the call, define the input values, define the output values, execute, then
 * check the result. ExecuteGin keeps an older entry point that does the same work by calling
 * Execute.
 */
namespace Telvovio.Evz.Server {
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;
    using Telvovio.General.GeneratedBy;

    public partial class gspg_evzupdpid83wk : GSpgLogicGinBase, GSPGenerator470 {

        public void Execute() {
            // Preparation comes first, so the parameter definitions that follow are made for this
            // owner, package and procedure.
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // All input values go to SpDefineInParams in one call, in the order written here,
            // starting with a_log_por_cislo and a_com_mode and ending with p_sout_upr_riz and
            // p_sout_txt_riz.
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, ixp_p, rok_zal_p, cis_real_p, ixs_fun_komp_p, dat_prij_pod_p, ktg_typ_p, ixs_typ_p, popis_p, dat_pis_p, 
                    ixs_pri_p, ixp_den_p, ac_ver_zak_p, nazev_p, soutez_p, cis_por_p, rezim_pri_p, c_p, ixs_krk_p, dat_zad_p_p, dat_sml_p_p, 
                    dat_kos_p_p, dat_real_p_p, dat_uza_p_p, cis_duz_p, cis_ner_p, pri_pri_p, regi_list_p, stan_jak_p, stan_svr_p, schv_spec_p, 
                    cis_ob_v_p, centr_adr_p, dat_s_lhu_p, dat_z_lhu_p, dat_p_lhu_p, bu_vl_p, sk_vl_p, ks_p, vs_p, ss_p, c_jistina_p, ixs_esu_p, 
                    por_cis_nab_p, prijal_p, evz_stav_p, ixp_pre_p, s_jis_p, dat_jis_p, zkratka_su_p, prefix_p, suffix_p, s_prij_p, dat_zmena_p, 
                    cj_vz_p, poznamka_p, s_ess_p, c_ps_p, c_plan_p, c_sch_p, fin_od_p, fin_do_p, ixs_esu_opr_p, c_elvz_min_nab_p, c_elvz_max_nab_p, 
                    mj_elvz_p, m_elvz_p, elvz_txt1_p, elvz_txt2_p, elvz_txt3_p, elvz_txt4_p, elvz_zastupujici_p, elvz_oduvodneni_p, c_elvz_vyb_nab_p, subrada_p, 
                    rcp_subrada_p, rcp_prefix_p, rcp_suffix_p, ac_ag_p, typ_fin_p, lic_zast_p, por_zast_p, cis_zakon_p, pred_urc_p, lim_zac_p, odu_zz_p, 
                    cis_dus_p, cis_kri_p, ac_ag_souv_p, ixs_pri_souv_p, mena_p, c_mena_p, kurz_p, m_p, typ_kurz_p, bu_ci_p, sk_ci_p, c_nav_p, 
                    pr_forma_p, odu_krk_p, priz_cast_p, dat_pred_ozn_p, priz_pred_ozn_p, dat_trm_pln_pl_p, dat_lhu_pod_p, misto_pod_p, zpu_pod_p, dis_zad_p, c_dis_zad_p, 
                    vs_dzd_p, ss_dzd_p, ozn_veu_p, dat_veu_p, priz_zad_p, zast_zad_p, vys_riz_p, dru_riz_p, ixs_aza_p, por_cis_aza_p, 
                    poc_vyz_p, priz_bloupd_p, priz_rel_rlz_p, dan_typ_p, dan_proc_p, c_plan_bez_p, c_sch_bez_p, c_uhr_p, c_uhr_bez_p, c_nav_bez_p, 
                    ixs_pri_nad_p, priz_zve_vevz_p, priz_zve_prof_p, priz_zve_etrz_p, vz_cislo_vevz_p, vz_cislo_prof_p, vz_cislo_etrz_p, priz_bfin_p, priz_revo_p, priz_kort_p, 
                    dat_zad_p_n_p, dat_sml_p_n_p, dat_kos_p_n_p, dat_real_p_n_p, dat_uza_p_n_p, priz_rs_nad_p, priz_rs_dil_p, priz_relcas_m_p, priz_relcas_c_p, priz_odschval, 
                    p_vst_1str, p_vst_2num, ikc_p83, ixs_lpc_p83, typ_ag_p83, ixs_zmp_p83, ixs_su_p83, lic_p83, ico_p83, ucs_p83, 
                    p_sout_upr_riz, p_sout_txt_riz);
            // The output list starts with the error fields err_code, sql_err, isam_err, txt_err
            // and lok_err, followed by the returned data values.
            this.SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, ac_ver_zak, ixs_pri, s_vz, 
                    s_sou, s_ess, dat_zmena, ac_ag);
            this.SpExecute();
            // CheckSpResult runs only after SpExecute, so it sees the outcome of this run.
            this.CheckSpResult();
        }

        /// <summary>
        /// Kept only for older callers: AutoLog, AutoEndTrans and LogPorCislo are ignored, and the
        /// call behaves exactly like Execute.
        /// </summary>
        [System.ObsoleteAttribute()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
    }
}
