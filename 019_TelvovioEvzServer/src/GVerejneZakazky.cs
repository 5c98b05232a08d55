namespace Telvovio.Evz.Server
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Evz.Interface;
    using Telvovio.Pap.Interface;
    using Telvovio.Pap.Server;
    using Telvovio.Wfl.Server;

    public partial class GVerejneZakazky : GEvzServer, ELDENIAServerGenerator482, IGVerejneZakazky
    {
        private GPapCommon m_PapCommon;

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<SeznamEvzDto> IGVerejneZakazky.NactiSeznamEvz(GFilter<FilDokladyEvz>[] filters)
        {
            return this.NactiSeznamEvz(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<SeznamEvzDto> NactiSeznamEvz(GFilter<FilDokladyEvz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiSeznamEvz(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DetailEvzDto IGVerejneZakazky.NactiDetailEvzPri(GString ixs_pri)
        {
            return this.NactiDetailEvzPri(ixs_pri, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DetailEvzDto NactiDetailEvzPri(GString ixs_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiDetailEvzPri(ixs_pri);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<SeznamDokumentuEvzDto> IGVerejneZakazky.NactiSeznamElDokumentuAllEvz(GFilter<FilDokladyDokEvz>[] filters)
        {
            return this.NactiSeznamElDokumentuAllEvz(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<SeznamDokumentuEvzDto> NactiSeznamElDokumentuAllEvz(GFilter<FilDokladyDokEvz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiSeznamElDokumentuAllEvz(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<SeznamDokumentuEvzDto> IGVerejneZakazky.NactiSeznamDokumentuAllEvz(GFilter<FilDokladyEvz>[] filters)
        {
            return this.NactiSeznamDokumentuAllEvz(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<SeznamDokumentuEvzDto> NactiSeznamDokumentuAllEvz(GFilter<FilDokladyEvz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiSeznamDokumentuAllEvz(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<SeznamEvzDto> IGVerejneZakazky.SeznamDokumentuEvz(GString ixs_pri, Typ_Seznam_Evzspid typ, GString poznamka, GFilter<FilDokladyDokEvz>[] filters)
        {
            return this.SeznamDokumentuEvz(ixs_pri, typ, poznamka, filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<SeznamEvzDto> SeznamDokumentuEvz(GString ixs_pri, Typ_Seznam_Evzspid typ, GString poznamka, GFilter<FilDokladyDokEvz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamDokumentuEvz(ixs_pri, typ, poznamka, filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<SeznamEvzDto> NactiSeznamElDokumentuVZEvz(GString ixs_pri, GString poznamka, GFilter<FilDokladyDokEvz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiSeznamElDokumentuVZEvz(ixs_pri, poznamka, filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<SeznamEvzDto> NactiSeznamDokumentuVZEvz(GString ixs_pri, GString poznamka, GFilter<FilDokladyDokEvz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiSeznamDokumentuVZEvz(ixs_pri, poznamka, filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public EvzspidDto NactiDetailEvzPid(GString a_hodnota2, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiDetailEvzPid(a_hodnota2);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEvzsesuDto NactiEvzEsu(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiEvzEsu(ixs_pri, cis_por, por_cis_nab);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEvzssouDto NactiEvzSou(GString ixs_pri, GInt32 cis_por, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiEvzSou(ixs_pri, cis_por);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString PreevidenceEsu(GString a_hodnota, GString a_hodnota2, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GString retVal = Trans_Commit_PreevidenceEsu(a_hodnota, a_hodnota2);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UlozEvzPid(EvzspidDto row, GString rezim, ref GString new_ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt16 retVal = Trans_Commit_UlozEvzPid(row, rezim, ref new_ixp);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString UpdateEvzspid(GString a_ixp_p, GInt16 a_rok_zal_p, GString a_cis_real_p, GString a_ixs_fun_komp_p, GDateTime a_dat_prij_pod_p, GInt16 a_ktg_typ_p, GString a_ixs_typ_p, GString a_popis_p, GDateTime a_dat_pis_p, GString a_ixs_pri_p, GString a_ixp_den_p, GString a_ac_ver_zak_p, GString a_nazev_p, GString a_soutez_p, GInt32 a_cis_por_p, GInt16 a_rezim_pri_p, GDecimal a_c_p, GString a_ixs_krk_p, GDate a_dat_zad_p_p, GDate a_dat_sml_p_p, GDate a_dat_kos_p_p, GDate a_dat_real_p_p, GDate a_dat_uza_p_p, GInt16 a_cis_duz_p, GInt16 a_cis_ner_p, GInt16 a_pri_pri_p, GInt16 a_regi_list_p, GInt16 a_stan_jak_p, GInt16 a_stan_svr_p, GInt16 a_schv_spec_p, GString a_cis_ob_v_p, GString a_centr_adr_p, GDate a_dat_s_lhu_p, GDate a_dat_z_lhu_p, GDate a_dat_p_lhu_p, GString a_bu_vl_p, GString a_sk_vl_p, GString a_ks_p, GString a_vs_p, GString a_ss_p, GDecimal a_c_jistina_p, GString a_ixs_esu_p, GInt16 a_por_cis_nab_p, GString a_prijal_p, GInt16 a_evz_stav_p, GString a_ixp_pre_p, GInt16 a_s_jis_p, GDate a_dat_jis_p, GString a_zkratka_su_p, GString a_prefix_p, GString a_suffix_p, GInt16 a_s_prij_p, GDateTime a_dat_zmena_p, GString a_cj_vz_p, GString a_g_poznamka_p, GInt16 a_s_ess_p, GDecimal a_c_ps_p, GDecimal a_c_plan_p, GDecimal a_c_sch_p, GInt16 a_fin_od_p, GInt16 a_fin_do_p, GString a_ixs_esu_opr, GDecimal a_c_elvz_min_nab, GDecimal a_c_elvz_max_nab, GString a_mj_elvz, GDecimal a_m_elvz, GString a_elvz_txt1, GString a_elvz_txt2, GString a_elvz_txt3, GString a_elvz_txt4, GString a_elvz_zastupujici, GString a_elvz_oduvodneni, GDecimal a_c_elvz_vyb_nab, GString a_ac_ag_p, GInt16 a_typ_fin_p, GString a_lic_zast_p, GInt16 a_por_zast_p, GInt16 a_cis_zakon_p, GInt16 a_pred_urc_p, GInt16 a_lim_zac_p, GInt16 a_odu_zz_p, GInt16 a_cis_dus_p, GInt16 a_cis_kri_p, GString a_ac_ag_souv_p, GString a_ixs_pri_souv_p, GInt16 a_mena_p, GDecimal a_c_mena_p, GDecimal a_kurz_p, GDecimal a_m_p, GInt16 a_typ_kurz_p, GString a_bu_ci_p, GString a_sk_ci_p, GDecimal a_c_nav_p, GString a_pr_forma_p, GString a_odu_krk_p, GInt16 a_priz_cast_p, GDate a_dat_pred_ozn_p, GInt16 a_priz_pred_ozn_p, GDate a_dat_trm_pln_pl_p, GDateTime a_dat_lhu_pod_p, GString a_misto_pod_p, GInt16 a_zpu_pod_p, GInt16 a_dis_zad_p, GDecimal a_c_dis_zad_p, GString a_vs_dzd_p, GString a_ss_dzd_p, GString a_ozn_veu_p, GDate a_dat_veu_p, GInt16 a_priz_zad_p, GString a_zast_zad_p, GInt16 a_vys_riz_p, GInt16 a_dru_riz_p, GString a_ixs_aza_p, GInt32 a_por_cis_aza_p, GInt32 a_poc_vyz_p, GInt16 a_priz_bloupd_p, GInt16 a_priz_rel_rlz_p, GInt16 a_dan_typ_p, GDecimal a_dan_proc_p, GDecimal a_c_plan_bez_p, GDecimal a_c_sch_bez_p, GDecimal a_c_uhr_p, GDecimal a_c_uhr_bez_p, GDecimal a_c_nav_bez_p, GString a_ixs_pri_nad_p, GInt16 a_priz_zve_vevz_p, GInt16 a_priz_zve_prof_p, GInt16 a_priz_zve_etrz_p, GString a_vz_cislo_vevz_p, GString a_vz_cislo_prof_p, GString a_vz_cislo_etrz_p, GInt16 a_priz_bfin_p, GInt16 a_priz_revo_p, GInt16 a_priz_kort_p, GDate a_dat_zad_p_n_p, GDate a_dat_sml_p_n_p, GDate a_dat_kos_p_n_p, GDate a_dat_real_p_n_p, GDate a_dat_uza_p_n_p, GInt16 a_priz_rs_nad_p, GInt16 a_priz_rs_dil_p, GInt16 a_priz_relcas_m_p, GInt16 a_priz_relcas_c_p, GInt16 a_sout_upr_riz, GString a_sout_txt_riz, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GString retVal = Trans_Commit_UpdateEvzspid(a_ixp_p, a_rok_zal_p, a_cis_real_p, a_ixs_fun_komp_p, a_dat_prij_pod_p, a_ktg_typ_p, a_ixs_typ_p, a_popis_p, a_dat_pis_p, a_ixs_pri_p, a_ixp_den_p, a_ac_ver_zak_p, a_nazev_p, a_soutez_p, a_cis_por_p, a_rezim_pri_p, a_c_p, a_ixs_krk_p, a_dat_zad_p_p, a_dat_sml_p_p, a_dat_kos_p_p, a_dat_real_p_p, a_dat_uza_p_p, a_cis_duz_p, a_cis_ner_p, a_pri_pri_p, a_regi_list_p, a_stan_jak_p, a_stan_svr_p, a_schv_spec_p, a_cis_ob_v_p, a_centr_adr_p, a_dat_s_lhu_p, a_dat_z_lhu_p, a_dat_p_lhu_p, a_bu_vl_p, a_sk_vl_p, a_ks_p, a_vs_p, a_ss_p, a_c_jistina_p, a_ixs_esu_p, a_por_cis_nab_p, a_prijal_p, a_evz_stav_p, a_ixp_pre_p, a_s_jis_p, a_dat_jis_p, a_zkratka_su_p, a_prefix_p, a_suffix_p, a_s_prij_p, a_dat_zmena_p, a_cj_vz_p, a_g_poznamka_p, a_s_ess_p, a_c_ps_p, a_c_plan_p, a_c_sch_p, a_fin_od_p, a_fin_do_p, a_ixs_esu_opr, a_c_elvz_min_nab, a_c_elvz_max_nab, a_mj_elvz, a_m_elvz, a_elvz_txt1, a_elvz_txt2, a_elvz_txt3, a_elvz_txt4, a_elvz_zastupujici, a_elvz_oduvodneni, a_c_elvz_vyb_nab, a_ac_ag_p, a_typ_fin_p, a_lic_zast_p, a_por_zast_p, a_cis_zakon_p, a_pred_urc_p, a_lim_zac_p, a_odu_zz_p, a_cis_dus_p, a_cis_kri_p, a_ac_ag_souv_p, a_ixs_pri_souv_p, a_mena_p, a_c_mena_p, a_kurz_p, a_m_p, a_typ_kurz_p, a_bu_ci_p, a_sk_ci_p, a_c_nav_p, a_pr_forma_p, a_odu_krk_p, a_priz_cast_p, a_dat_pred_ozn_p, a_priz_pred_ozn_p, a_dat_trm_pln_pl_p, a_dat_lhu_pod_p, a_misto_pod_p, a_zpu_pod_p, a_dis_zad_p, a_c_dis_zad_p, a_vs_dzd_p, a_ss_dzd_p, a_ozn_veu_p, a_dat_veu_p, a_priz_zad_p, a_zast_zad_p, a_vys_riz_p, a_dru_riz_p, a_ixs_aza_p, a_por_cis_aza_p, a_poc_vyz_p, a_priz_bloupd_p, a_priz_rel_rlz_p, a_dan_typ_p, a_dan_proc_p, a_c_plan_bez_p, a_c_sch_bez_p, a_c_uhr_p, a_c_uhr_bez_p, a_c_nav_bez_p, a_ixs_pri_nad_p, a_priz_zve_vevz_p, a_priz_zve_prof_p, a_priz_zve_etrz_p, a_vz_cislo_vevz_p, a_vz_cislo_prof_p, a_vz_cislo_etrz_p, a_priz_bfin_p, a_priz_revo_p, a_priz_kort_p, a_dat_zad_p_n_p, a_dat_sml_p_n_p, a_dat_kos_p_n_p, a_dat_real_p_n_p, a_dat_uza_p_n_p, a_priz_rs_nad_p, a_priz_rs_dil_p, a_priz_relcas_m_p, a_priz_relcas_c_p, a_sout_upr_riz, a_sout_txt_riz);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString InsertEvzspid(ref GString a_ixp_p, GInt16 a_status_pis_p, GInt16 a_gen_mode_p, GInt16 a_com_mode_p, GInt16 a_s_ele_p, GInt16 a_s_fyz_p, GInt16 a_rok_zal_p, GString a_cis_real_p, GString a_ixs_fun_komp_p, GDateTime a_dat_prij_pod_p, GInt16 a_ktg_typ_p, GString a_ixs_typ_p, GString a_popis_p, GDateTime a_dat_pis_p, GString a_ixs_pri_p, GString a_ixp_den_p, GString a_ac_ver_zak_p, GString a_nazev_p, GString a_soutez_p, GInt32 a_cis_por_p, GInt16 a_rezim_pri_p, GDecimal a_c_p, GString a_ixs_krk_p, GDate a_dat_zad_p_p, GDate a_dat_sml_p_p, GDate a_dat_kos_p_p, GDate a_dat_real_p_p, GDate a_dat_uza_p_p, GInt16 a_cis_duz_p, GInt16 a_cis_ner_p, GInt16 a_pri_pri_p, GInt16 a_regi_list_p, GInt16 a_stan_jak_p, GInt16 a_stan_svr_p, GInt16 a_schv_spec_p, GString a_cis_ob_v_p, GString a_centr_adr_p, GDate a_dat_s_lhu_p, GDate a_dat_z_lhu_p, GDate a_dat_p_lhu_p, GString a_bu_vl_p, GString a_sk_vl_p, GString a_ks_p, GString a_vs_p, GString a_ss_p, GDecimal a_c_jistina_p, GString a_ixs_esu_p, GInt16 a_por_cis_nab_p, GString a_prijal_p, GInt16 a_evz_stav_p, GString a_ixp_pre_p, GInt16 a_s_jis_p, GDate a_dat_jis_p, GDateTime a_dat_zmena_p, GString a_cj_vz_p, GString a_g_poznamka_p, GDecimal a_c_ps_p, GDecimal a_c_plan_p, GDecimal a_c_sch_p, GInt16 a_priz_view_p, GInt16 a_cis_zakon_p, GString a_lic_p, GString a_ico_p, GString a_ucs_p, GString a_nks_p, GString a_ixs_lpc, GString a_poc_listu, GInt32 a_poc_stran, GInt32 a_poc_kop, GInt32 a_poc_priloh, GString a_poc_l_priloh, GString a_uzo_p, GString a_spis_pl_p, GString a_spis_znak_p, GString a_ixs_fun_wfl_p, GString a_ixs_su_wfl_p, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GString retVal = Trans_Commit_InsertEvzspid(ref a_ixp_p, a_status_pis_p, a_gen_mode_p, a_com_mode_p, a_s_ele_p, a_s_fyz_p, a_rok_zal_p, a_cis_real_p, a_ixs_fun_komp_p, a_dat_prij_pod_p, a_ktg_typ_p, a_ixs_typ_p, a_popis_p, a_dat_pis_p, a_ixs_pri_p, a_ixp_den_p, a_ac_ver_zak_p, a_nazev_p, a_soutez_p, a_cis_por_p, a_rezim_pri_p, a_c_p, a_ixs_krk_p, a_dat_zad_p_p, a_dat_sml_p_p, a_dat_kos_p_p, a_dat_real_p_p, a_dat_uza_p_p, a_cis_duz_p, a_cis_ner_p, a_pri_pri_p, a_regi_list_p, a_stan_jak_p, a_stan_svr_p, a_schv_spec_p, a_cis_ob_v_p, a_centr_adr_p, a_dat_s_lhu_p, a_dat_z_lhu_p, a_dat_p_lhu_p, a_bu_vl_p, a_sk_vl_p, a_ks_p, a_vs_p, a_ss_p, a_c_jistina_p, a_ixs_esu_p, a_por_cis_nab_p, a_prijal_p, a_evz_stav_p, a_ixp_pre_p, a_s_jis_p, a_dat_jis_p, a_dat_zmena_p, a_cj_vz_p, a_g_poznamka_p, a_c_ps_p, a_c_plan_p, a_c_sch_p, a_priz_view_p, a_cis_zakon_p, a_lic_p, a_ico_p, a_ucs_p, a_nks_p, a_ixs_lpc, a_poc_listu, a_poc_stran, a_poc_kop, a_poc_priloh, a_poc_l_priloh, a_uzo_p, a_spis_pl_p, a_spis_znak_p, a_ixs_fun_wfl_p, a_ixs_su_wfl_p);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriKontrPro2449(GString ixs_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_VratIxsPriKontrPro2449(ixs_pri);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGVerejneZakazky.SchvalHromIxp(GString a_ixp, GString a_ixs_pri)
        {
            return this.SchvalHromIxp(a_ixp, a_ixs_pri, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 SchvalHromIxp(GString a_ixp, GString a_ixs_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt16 retVal = Trans_Commit_SchvalHromIxp(a_ixp, a_ixs_pri);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGVerejneZakazky.SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
        {
            return this.SchvalHromPol(a_ixs_pri, a_ixp_nab, a_c_celk, a_c_real, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 retVal = Trans_Commit_SchvalHromPol(a_ixs_pri, a_ixp_nab, a_c_celk, a_c_real);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGVerejneZakazky.SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
        {
            return this.SchvalHromPolRs(a_ixs_pri, a_ixp_nab, a_c_celk, a_c_real, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 retVal = Trans_Commit_SchvalHromPolRs(a_ixs_pri, a_ixp_nab, a_c_celk, a_c_real);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGVerejneZakazky.SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis)
        {
            return this.SchvalHromGenSmlPol(a_ixs_pri, a_ixp, a_c_celk, a_rok, a_por_cis, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 retVal = Trans_Commit_SchvalHromGenSmlPol(a_ixs_pri, a_ixp, a_c_celk, a_rok, a_por_cis);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGVerejneZakazky.SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab)
        {
            return this.SchvalHromGen(a_ixs_ste, a_ixs_pri, a_cis_por, a_por_cis_nab, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 retVal = Trans_Commit_SchvalHromGen(a_ixs_ste, a_ixs_pri, a_cis_por, a_por_cis_nab);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 MaxPorCisloEvzvvzc(GString ixs_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_MaxPorCisloEvzvvzc(ixs_pri);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDataTable NactiDataEsuV2(GString l_ixsPri, GInt32 l_cisPor, GInt16 l_porCisNab, GString l_ixsEsu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiDataEsuV2(l_ixsPri, l_cisPor, l_porCisNab, l_ixsEsu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGVerejneZakazky.VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak)
        {
            return this.VratVkdn(ixs_pri, cislo, ixp, priznak, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_VratVkdn(ixs_pri, cislo, ixp, priznak);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool SaveEvzssou(GEvzssouDto zaznam, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                bool retVal = Trans_Commit_SaveEvzssou(zaznam);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool SaveEvzsesu(GEvzsesuDto zaznam, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                bool retVal = Trans_Commit_SaveEvzsesu(zaznam);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool UpdCisDus(GString ixs_pri, GInt16 por_cis_nab, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                bool retVal = Trans_Commit_UpdCisDus(ixs_pri, por_cis_nab);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdTptSku(GString ixs_pri, GDate dat_uza_s, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt16 retVal = Trans_Commit_UpdTptSku(ixs_pri, dat_uza_s);
                if (newTransaction)
                    Commit();
                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                    m_PapCommon = new GPapCommon();

                return m_PapCommon;
            }
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        #region fce Transakce

        // funkce zpracovavajici jednotlive public webove sluzby
        public List<SeznamEvzDto> Trans_NactiSeznamEvz(params GFilter<FilDokladyEvz>[] filters)
        {
            return null;
        }

        // privatni fce pro doplneni dto seznamu zavazku ...
        private void DoplnData(List<SeznamEvzDto> list)
        {
            foreach (var row in list)
            {
                string vlastnik = this.GetVlastnikWfl(row.ixs_pri);

                if (vlastnik == this.SessionInfo.IxsFun)
                    row.zda_sml = "N";
                else if (DejVlastnikaWflVcPreevidence(row.ixs_pri) == "P")
                    row.zda_sml = "P";
                else
                    row.zda_sml = "A";
                row.znak_s = VratSmlouvuK(row.ixs_pri).IsNullOrEmpty ? "" : "S";
                row.poc_dokl = VratIxsPriPocDok(row.ixs_pri);
                GInt16 priz_view = ObsluzPrizView(row.ixs_pri, 9);
                row.priz_view_all = (priz_view == null || priz_view.IsNull) ? GInt16.Parse(0) : GInt16.Parse(10);

                OpravDatPri(row.ixs_pri, 1);
            }
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        public DetailEvzDto Trans_NactiDetailEvzPri(GString ixs_pri)
        {
            string sel = @"  SELECT evzspri.ixs_pri,
                                        evzspri.ico,
                                        evzspri.ucs,
                                        evzspri.rok_zal,
                                        evzspri.cis_real,
                                        evzspri.ixs_fun_komp,
                                        evzspri.ixp_den,
                                        evzspri.ac_ver_zak,
                                        evzspri.nazev,
                                        evzspri.s_vz,					
                                        evzspri.soutez,
                                        evzspri.cis_por,				
                                        evzspri.s_sou,				
                                        evzspri.rezim_pri,
                                        evzspri.c,
                                        evzspri.dat_pri,
                                        evzspri.dat_zvz,
                                        evzspri.dat_zad_p,
                                        evzspri.dat_zad_s,
                                        evzspri.dat_sml_p,
                                        evzspri.dat_sml_s,
                                        evzspri.dat_kos_p,
                                        evzspri.dat_kos_s,
                                        evzspri.dat_real_p,
                                        evzspri.dat_real_s,
                                        evzspri.dat_uza_p,
                                        evzspri.dat_uza_s,
                                        evzspri.cis_duz,
                                        evzspri.cis_ner,
                                        evzspri.pri_pri,
                                        evzspri.regi_list,
                                        evzspri.stan_jak,
                                        evzspri.stan_svr,
                                        evzspri.schv_spec, 
                                        evzspri.dat_zmena, 
                                        evzspri.zmenu_prov, 
                                        evzspri.ixp,  
                                        evzspri.cj_vz, 
                                        evzspri.poznamka, 
                                        evzspri.c_sch, 
                                        evzspri.c_plan, 
                                        evzspri.c_ps, 
                                        evzspri.fin_od, 
                                        evzspri.fin_do,  
                                        evzspri.ac_ag,  
                                        evzspri.priz_prip,  
                                        evzspri.priz_view,  
                                        evzspri.typ_fin,  
                                        evzspri.cis_zakon, 
                                        evzspri.pred_urc, 
                                        evzspri.lim_zac, 
                                        evzspri.mena, 
                                        evzspri.c_mena, 
                                        evzspri.priz_cast,  
                                        evzspri.dat_pred_ozn,   
                                        evzspri.priz_pred_ozn,  
                                        evzspri.vys_riz,  
                                        evzspri.dru_riz,  
                                        evzspri.dan_typ,  
                                        evzspri.dan_proc,  
                                        evzspri.c_plan_bez,   
                                        evzspri.ixs_pri_nad,   
                                        evzspri.priz_zad,             
                                        evzspri.zast_zad,
                                        evzspri.poc_vyz,
                                        evzspri.c_nav_bez,
                                        evzspri.priz_bfin,
                                        evzspri.priz_revo,
                                        evzspri.priz_kort,
                                        evzspri.priz_zve_vevz,
                                        evzspri.priz_zve_prof,
                                        evzspri.priz_zve_etrz,
                                        evzspri.vz_cislo_vevz,
                                        evzspri.vz_cislo_prof,
                                        evzspri.vz_cislo_etrz,
                                        evzspri.priz_rs_nad,
                                        evzspri.priz_rs_dil,
                                        evzspri.priz_relcas_m,
                                        evzspri.priz_relcas_c,			
                                        evzspri.ixs_aza,   
                            			evzspri.kat_pru,
                                        evzspri.sout_upr_riz,
                                        evzspri.sout_txt_riz 
                    		    FROM    vas.evzspri evzspri
                               	WHERE   evzspri.ixs_pri = ?";

            DetailEvzDto detailPridavky = base.SelectImmediateDto<DetailEvzDto>(sel, ixs_pri);

            if (detailPridavky == null)
                throw new GException(26600022, 26600030, ixs_pri);

            return detailPridavky;
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        public List<SeznamDokumentuEvzDto> Trans_NactiSeznamElDokumentuAllEvz(params GFilter<FilDokladyDokEvz>[] filters)
        {
            return null;
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        public List<SeznamDokumentuEvzDto> Trans_NactiSeznamDokumentuAllEvz(params GFilter<FilDokladyEvz>[] filters)
        {
            return null;
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        public List<SeznamEvzDto> Trans_SeznamDokumentuEvz(GString ixs_pri, Typ_Seznam_Evzspid typ, GString poznamka, params GFilter<FilDokladyDokEvz>[] filters)
        {
            List<SeznamEvzDto> list = null;
            switch (typ)
            {
                case Typ_Seznam_Evzspid.Pridavky_dle_uctu:
                    list = this.NactiSeznamElDokumentuVZEvz(ixs_pri, poznamka, filters);
                    break;

                case Typ_Seznam_Evzspid.Seznam_dokumentu_realizace:
                    list = this.NactiSeznamDokumentuVZEvz(ixs_pri, poznamka, filters);
                    break;
            }

            return list;
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        private List<SeznamEvzDto> Trans_NactiSeznamElDokumentuVZEvz(GString ixs_pri, GString poznamka, params GFilter<FilDokladyDokEvz>[] filters)
        {
            return null;
        }

        // funkce zpracovavajici jednotlive public webove sluzby
        private List<SeznamEvzDto> Trans_NactiSeznamDokumentuVZEvz(GString ixs_pri, GString poznamka, params GFilter<FilDokladyDokEvz>[] filters)
        {
            return null;
        }

        static void NaplnStav(SeznamEvzDto row)
        {
            switch (row.evz_stav.Value)
            {
                case 0: //EVZStavKonec
                    row.stav_ixp = "";
                    break;

                case 10: //EVZStavNacten
                    row.stav_ixp = "N";
                    break;

                case 20: //EVZStavElektr
                    row.stav_ixp = "E";
                    break;

                case 30: //EVZStavSchvalen
                    row.stav_ixp = "S";
                    break;

                case 50: //EVZStavUzavren
                    row.stav_ixp = "U";
                    break;

                case 90: //EVZStavRezervace
                    row.stav_ixp = "St";
                    break;
            }
        }

        private EvzspidDto Trans_NactiDetailEvzPid(GString a_hodnota2)
        {
            string select = @"SELECT evzspid.ixp, 
                                    evzspid.ico,				
                        			evzspid.ucs,				
                        			evzspid.rok_zal, 
                        			evzspid.cis_real, 
                        			evzspid.ixs_fun_komp, 
                        			evzspid.dat_prij_pod,		
                        			evzspid.ktg_typ, 
                        			evzspid.ixs_typ, 
                        			evzspid.popis, 
                        			evzspid.dat_pis, 
                        			evzspid.ixs_pri, 
                        			evzspid.ixp_den,			
                        			evzspid.ac_ver_zak, 
                        			evzspid.nazev,
                        			evzspid.soutez, 
                        			evzspid.cis_por, 
                        			evzspid.rezim_pri, 
                        			evzspid.c, 
                        			evzspid.ixs_krk, 
                        			evzspid.dat_zad_p, 
                        			evzspid.dat_sml_p, 
                        			evzspid.dat_kos_p, 
                        			evzspid.dat_real_p, 
                        			evzspid.dat_uza_p, 
                        			evzspid.cis_duz, 
                        			evzspid.cis_ner, 
                        			evzspid.pri_pri, 
                        			evzspid.regi_list, 
                        			evzspid.stan_jak, 
                        			evzspid.stan_svr, 
                        			evzspid.schv_spec, 
                        			evzspid.cis_ob_v, 
                        			evzspid.centr_adr, 
                        			evzspid.dat_s_lhu, 
                        			evzspid.dat_z_lhu, 
                        			evzspid.dat_p_lhu, 
                        			evzspid.bu_vl,				
                        			evzspid.sk_vl,				
                        			evzspid.ks,					
                        			evzspid.vs,					
                        			evzspid.ss,					
                        			evzspid.c_jistina,			
                        			evzspid.ixs_esu, 
                        			evzspid.por_cis_nab, 
                        			evzspid.prijal, 
                        			evzspid.evz_stav,			
                        			evzspid.ixp_pre, 
                        			evzspid.s_jis, 
                        			evzspid.dat_jis, 
                        			evzspid.dat_zmena,  
                        			evzspid.cj_vz,  
                        			evzspid.poznamka,  
                        			evzspid.c_sch,  
                        			evzspid.c_plan,  
                        			evzspid.c_ps,  
                        			evzspid.fin_od,  
                        			evzspid.fin_do,  
                        			evzspid.ixs_esu_opr,  
                        			evzspid.c_elvz_min_nab,  
                        			evzspid.c_elvz_max_nab,  
                        			evzspid.mj_elvz,  
                        			evzspid.m_elvz,  
                        			evzspid.elvz_txt1,  
                        			evzspid.elvz_txt2,  
                        			evzspid.elvz_txt3,  
                        			evzspid.elvz_txt4,  
                        			evzspid.elvz_zastupujici,  
                        			evzspid.elvz_oduvodneni,   
                        			evzspid.c_elvz_vyb_nab,   
                        			evzspid.priz_view,  
                        			evzspid.ac_ag,  
                        			evzspid.typ_fin,  
                        			evzspid.lic_zast, 
                        			evzspid.por_zast, 
                        			evzspid.cis_zakon, 
                        			evzspid.pred_urc, 
                        			evzspid.lim_zac, 
                        			evzspid.odu_zz, 
                        			evzspid.cis_dus, 
                        			evzspid.cis_kri, 
                        			evzspid.ac_ag_souv, 
                        			evzspid.ixs_pri_souv, 
                        			evzspid.mena, 
                        			evzspid.c_mena, 
                        			evzspid.kurz, 
                        			evzspid.m, 
                        			evzspid.typ_kurz, 
                        			evzspid.bu_ci, 
                        			evzspid.sk_ci, 
                        			evzspid.c_nav, 
                        			evzspid.s_ess,  
                        			evzspid.odu_krk,  
                        			evzspid.priz_cast,  
                        			evzspid.dat_pred_ozn,   
                        			evzspid.priz_pred_ozn,  
                        			evzspid.dat_trm_pln_pl,  
                        			evzspid.dat_lhu_pod,  
                        			evzspid.misto_pod,  
                        			evzspid.zpu_pod,  
                        			evzspid.dis_zad,  
                        			evzspid.c_dis_zad,  
                        			evzspid.vs_dzd,  
                        			evzspid.ss_dzd,  
                        			evzspid.ozn_veu,  
                        			evzspid.dat_veu,  
                        			evzspid.vys_riz,  
                        			evzspid.dru_riz,  
                        			evzspid.ixs_aza,  
                        			evzspid.por_cis_aza,  
                        			evzspid.priz_bloupd,  
                        			evzspid.priz_rel_rlz,   
                        			evzspid.dan_typ,  
                        			evzspid.dan_proc,   
                        			evzspid.c_plan_bez,   
                        			evzspid.c_sch_bez,    
                        			evzspid.c_uhr,     
                        			evzspid.c_uhr_bez,   
                        			evzspid.c_nav_bez, 
                        			evzspid.ixs_pri_nad, 
                        			evzspid.priz_zve_vevz,   
                        			evzspid.priz_zve_prof, 
                        			evzspid.priz_zve_etrz,  
                                    evzspid.priz_zve_inen,
                        			evzspid.vz_cislo_vevz,  
                        			evzspid.vz_cislo_prof,  
                        			evzspid.vz_cislo_etrz,  
                                    evzspid.vz_cislo_inen,
                        			evzspid.priz_bfin,  
                        			evzspid.priz_revo,   
                        			evzspid.priz_kort,   
                        			evzspid.dat_zad_p_n,  
                        			evzspid.dat_sml_p_n,  
                        			evzspid.dat_kos_p_n,  
                        			evzspid.dat_real_p_n,  
                        			evzspid.dat_uza_p_n,  
                        			evzspid.priz_rs_nad,  
                        			evzspid.priz_rs_dil,  
                        			evzspid.pr_forma,  
                        			evzspid.priz_relcas_m,  
                        			evzspid.priz_relcas_c,
                        			evzspid.priz_zad,
                        			evzspid.zast_zad,
                        			evzspid.poc_vyz,
                                    wflspid.uzo,
                                    wflspid.ixs_fun_akt,
                                    (select evzsden.nazev from vas.evzsden evzsden where evzspid.ixp_den = evzsden.ixp_den) ixp_den_nazev,
                                    (select evzcevs.evz_stav_txt from vas.evzcevs  where evzcevs.evz_stav = evzspid.evz_stav) evz_stav_txt
                                FROM  vas.evzspid evzspid, vas.wflspid wflspid
                               WHERE evzspid.ixp = ? and wflspid.ixp = evzspid.ixp";

            List<EvzspidDto> detail = FillDto<EvzspidDto>(select, a_hodnota2);

            if (detail.Count == 0)
                throw new GException(26600017, 26600015);

            detail[0].cis_ob_v = detail[0].cis_ob_v.Trim();
            detail[0].bu_vl = detail[0].bu_vl.Trim();
            detail[0].sk_vl = detail[0].sk_vl.Trim();
            detail[0].bu_vl_txt = detail[0].bu_vl + "/" + detail[0].sk_vl;
            detail[0].bu_ci = detail[0].bu_ci.Trim();
            detail[0].sk_ci = detail[0].sk_ci.Trim();
            detail[0].bu_ci_txt = detail[0].bu_ci + "/" + detail[0].sk_ci;
            detail[0].cis_real = detail[0].cis_real.Trim();
            detail[0].ixs_fun_komp = detail[0].ixs_fun_komp.Trim();
            detail[0].ixs_typ = detail[0].ixs_typ.Trim();
            detail[0].popis = detail[0].popis.Trim();
            detail[0].ixs_pri = detail[0].ixs_pri.Trim();
            detail[0].ixp_den = detail[0].ixp_den.Trim();
            detail[0].ac_ver_zak = detail[0].ac_ver_zak.Trim();
            detail[0].nazev = detail[0].nazev.Trim();
            detail[0].soutez = detail[0].soutez.Trim();
            detail[0].ixs_krk = detail[0].ixs_krk.Trim();
            detail[0].centr_adr = detail[0].centr_adr.Trim();
            detail[0].ks = detail[0].ks.Trim();
            detail[0].vs = detail[0].vs.Trim();
            detail[0].ss = detail[0].ss.Trim();
            detail[0].ixs_esu = detail[0].ixs_esu.Trim();
            detail[0].prijal = detail[0].prijal.Trim();
            detail[0].ixp_pre = detail[0].ixp_pre.Trim();
            detail[0].cj_vz = detail[0].cj_vz.Trim();        
            detail[0].poznamka = detail[0].poznamka.Trim();
            detail[0].ixs_esu_opr = detail[0].ixs_esu_opr.Trim();
            detail[0].mj_elvz = detail[0].mj_elvz.Trim();
            detail[0].elvz_txt1 = detail[0].elvz_txt1.Trim();
            detail[0].elvz_txt2 = detail[0].elvz_txt2.Trim();
            detail[0].elvz_txt3 = detail[0].elvz_txt3.Trim();
            detail[0].elvz_txt4 = detail[0].elvz_txt4.Trim();
            detail[0].elvz_zastupujici = detail[0].elvz_zastupujici.Trim();
            detail[0].elvz_oduvodneni = detail[0].elvz_oduvodneni.Trim();
            detail[0].ac_ag = detail[0].ac_ag.Trim();
            detail[0].lic_zast = detail[0].lic_zast.Trim();
            detail[0].ac_ag_souv = detail[0].ac_ag_souv.Trim();
            detail[0].ixs_pri_souv = detail[0].ixs_pri_souv.Trim();
            detail[0].odu_krk = detail[0].odu_krk.Trim();
            detail[0].misto_pod = detail[0].misto_pod.Trim();
            detail[0].vs_dzd = detail[0].vs_dzd.Trim();
            detail[0].ss_dzd = detail[0].ss_dzd.Trim();
            detail[0].ozn_veu = detail[0].ozn_veu.Trim();
            detail[0].ixs_aza = detail[0].ixs_aza.Trim();
            detail[0].ixs_pri_nad = detail[0].ixs_pri_nad.Trim();
            detail[0].vz_cislo_vevz = detail[0].vz_cislo_vevz.Trim();
            detail[0].vz_cislo_prof = detail[0].vz_cislo_prof.Trim();
            detail[0].vz_cislo_etrz = detail[0].vz_cislo_etrz.Trim();
            detail[0].vz_cislo_inen = detail[0].vz_cislo_inen.Trim();
            detail[0].pr_forma = detail[0].pr_forma.Trim();
            detail[0].zast_zad= detail[0].zast_zad.Trim();
            
            return detail[0];
        }

        public GEvzsesuDto Trans_NactiEvzEsu(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab)
        {
            string select = @"SELECT ixs_pri,
                           			cis_por,
                           			ixs_esu, 
                           			s_jis, 
                           			dat_jis, 
                           			s_ess, 
                           			dat_vyz, 
                           			dat_pre_nab, 
                           			por_cis_nab, 
                           			dat_vys, 
                           			lic_zast, 
                           			por_zast, 
                           			c_nav, 
                           			bu_ci, 
                           			sk_ci, 
                           			pr_forma, 
                           			ixp_nab, 
                           			priz_gen_sml, 
                           			dat_lhu_pod, 
                           			misto_pod, 
                           			zpu_pod, 
                           			dis_zad, 
                           			vs_dzd, 
                                    (Select ginsesu.esu_txt from vas.ginsesu ginsesu where ginsesu.ixs_esu = evzsesu.ixs_esu) as ixs_esu_txt,
                           			ss_dzd
                                FROM  vas.evzsesu
                                WHERE ixs_pri = ?
                                  and cis_por = ?
                                  and por_cis_nab = ?";

            GEvzsesuDto detail = base.SelectImmediateDto<GEvzsesuDto>(select, ixs_pri, cis_por, por_cis_nab);
            if (detail == null)
                throw new GException(26600018, 26600016);
            return detail;
        }

        private GEvzssouDto Trans_NactiEvzSou(GString ixs_pri, GInt32 cis_por)
        {
            string select = @"SELECT  ixs_pri,          
                            			cis_por,
                            			ixs_krk,
                            			soutez,
                            			dat_vyhl,
                            			dat_kos,			
                            			dat_zos,			
                            			s_sou,				
                            			cis_ob_v,
                            			centr_adr,
                            			dat_s_lhu,
                            			dat_z_lhu,
                            			c_jistina,
                            			dat_p_lhu,
                            			bu_vl,				
                            			sk_vl,				
                            			ks,					
                            			vs,					
                            			ss,					    
                            			c_dis_zad,  
                            			ozn_veu,   
                            			dat_veu  
                                FROM  vas.evzssou
                                WHERE ixs_pri = ?
                                  and cis_por = ?";

            List<GEvzssouDto> detail = new List<GEvzssouDto>();
            detail = FillDto<GEvzssouDto>(select, ixs_pri, cis_por);
            if (detail.Count <= 0)
                return null;
            return detail[0];
        }

        public GString Trans_Commit_PreevidenceEsu(GString a_hodnota, GString a_hodnota2)
        {
            GString retVal = new GString("-1");

            //load výběroveho řízení
            DetailEvzDto primaryKeySource = this.NactiDetailEvzPri(a_hodnota, false);
            EvzspidDto actUpdDto = this.NactiDetailEvzPid(a_hodnota2, false);
            GString actUpdAc = actUpdDto.ac_ag;

            if (actUpdDto.ixs_pri == primaryKeySource.ixs_pri && actUpdDto.cis_por == primaryKeySource.cis_por)
            {
                retVal.Value = "1";
            }
            else
            {

                GInt16 porCisTemp = base.VratIxsPriPorcis(primaryKeySource.ixs_pri, primaryKeySource.cis_por, GInt16.Parse(1), false);
                GEvzsesuDto updatePridavekEsu = this.NactiEvzEsu(actUpdDto.ixs_pri, actUpdDto.cis_por,
                                                     actUpdDto.por_cis_nab, false);
                GInt32 smlPol = base.VratIxsPriPorcisCount(updatePridavekEsu.ixs_pri, updatePridavekEsu.cis_por, updatePridavekEsu.por_cis_nab, false);
                bool bFindMember = false;
                GInt16 err_code = 0;
                //projedeme ixp připadne nabídky.
                for (int smlPolPorCis = 1; smlPolPorCis < smlPol; smlPolPorCis++)
                {
                    GInt16 evz_stav = new GInt16(actUpdDto.evz_stav);
                    GString ixpNab = base.VratIxsPriPorcisIxp(updatePridavekEsu.ixs_pri, updatePridavekEsu.cis_por,
                                                              updatePridavekEsu.por_cis_nab, false);
                    if (ixpNab == a_hodnota2)
                        bFindMember = true;
                    actUpdDto = this.NactiDetailEvzPid(ixpNab, false);

                    //vyrovname nove
                    actUpdDto.ico = primaryKeySource.ico;
                    actUpdDto.ucs = primaryKeySource.ucs;
                    actUpdDto.rok_zal = primaryKeySource.rok_zal;
                    actUpdDto.cis_real = primaryKeySource.cis_real;
                    actUpdDto.ixs_fun_komp = primaryKeySource.ixs_fun_komp;
                    actUpdDto.ixs_pri = primaryKeySource.ixs_pri;
                    actUpdDto.ac_ver_zak = primaryKeySource.ac_ver_zak;
                    actUpdDto.nazev = primaryKeySource.nazev;
                    actUpdDto.soutez = primaryKeySource.soutez;
                    actUpdDto.cis_por = primaryKeySource.cis_por;
                    actUpdDto.rezim_pri = primaryKeySource.rezim_pri;
                    actUpdDto.c = primaryKeySource.c;
                    actUpdDto.dat_zad_p = primaryKeySource.dat_zad_p;
                    actUpdDto.dat_uza_p = primaryKeySource.dat_uza_p;
                    actUpdDto.cis_duz = primaryKeySource.cis_duz;
                    actUpdDto.regi_list = primaryKeySource.regi_list;
                    actUpdDto.stan_jak = primaryKeySource.stan_jak;
                    actUpdDto.stan_svr = primaryKeySource.stan_svr;
                    actUpdDto.schv_spec = primaryKeySource.schv_spec;
                    actUpdDto.cis_ner = primaryKeySource.cis_ner;
                    actUpdDto.pri_pri = primaryKeySource.pri_pri;
                    actUpdDto.cj_vz = primaryKeySource.cj_vz;
                    actUpdDto.poznamka = primaryKeySource.poznamka;
                    actUpdDto.c_plan = primaryKeySource.c_plan;
                    actUpdDto.c_sch = primaryKeySource.c_sch;
                    actUpdDto.c_ps = primaryKeySource.c_ps;
                    actUpdDto.fin_od = primaryKeySource.fin_od;
                    actUpdDto.fin_do = primaryKeySource.fin_do;
                    actUpdDto.priz_view = GInt16.Parse(10);
                    actUpdDto.ixp_den = primaryKeySource.ixp_den;
                    actUpdDto.ac_ag = primaryKeySource.ac_ag;
                    actUpdDto.typ_fin = primaryKeySource.typ_fin;
                    actUpdDto.cis_zakon = primaryKeySource.cis_zakon;
                    actUpdDto.pred_urc = primaryKeySource.pred_urc;
                    actUpdDto.lim_zac = primaryKeySource.lim_zac;
                    actUpdDto.mena = primaryKeySource.mena;
                    actUpdDto.c_mena = primaryKeySource.c_mena;
                    actUpdDto.dat_kos_p = primaryKeySource.dat_kos_p;
                    actUpdDto.dat_sml_p = primaryKeySource.dat_sml_p;
                    actUpdDto.dat_real_p = primaryKeySource.dat_real_p;
                    actUpdDto.priz_cast = primaryKeySource.priz_cast;
                    actUpdDto.dat_pred_ozn = primaryKeySource.dat_pred_ozn;
                    actUpdDto.priz_pred_ozn = primaryKeySource.priz_pred_ozn;
                    actUpdDto.nazev = primaryKeySource.nazev;

                    actUpdDto.s_ess = updatePridavekEsu.s_ess;
                    actUpdDto.bu_ci = updatePridavekEsu.bu_ci;
                    actUpdDto.sk_ci = updatePridavekEsu.sk_ci;
                    actUpdDto.c_nav = updatePridavekEsu.c_nav;
                    actUpdDto.pr_forma = updatePridavekEsu.pr_forma;
                    actUpdDto.lic_zast = updatePridavekEsu.lic_zast;
                    actUpdDto.por_zast = updatePridavekEsu.por_zast;
                    actUpdDto.dat_jis = updatePridavekEsu.dat_jis;
                    actUpdDto.s_jis = updatePridavekEsu.s_jis;
                    actUpdDto.por_cis_nab = porCisTemp;
                    actUpdDto.evz_stav = GInt16.Parse(20);
                    GString ixp_out = new GString();
                    err_code = UlozEvzPid(actUpdDto, "edit", ref ixp_out);
                    if (evz_stav > actUpdDto.evz_stav)
                    {
                        actUpdDto = this.NactiDetailEvzPid(actUpdDto.ixp, false);
                        actUpdDto.evz_stav.Value = (short)30;
                        actUpdDto.pr_forma = updatePridavekEsu.pr_forma;
                        err_code = this.UlozEvzPid(actUpdDto, "edit", ref ixp_out);
                    }
                }
                if ((err_code.Value == 0) || (err_code.Value == -1) || (err_code.Value == -2))
                    retVal.Value = "-1";
                else if (bFindMember)
                    retVal.Value = "1";
                else
                    retVal.Value = "2";
            }
            return retVal;
        }

        public GInt16 Trans_Commit_UlozEvzPid(EvzspidDto row, GString rezim, ref GString new_ixp)
        {
            this.NastavNadTyp("ktg_typ", row.ktg_typ, false);
            GInt16 typFunkcionalityRadyVyber = this.NadTyp01;
            GInt16 ktgTyp = this.NadTyp02;
            GInt16 rezimPorizeni = this.NadTyp03;

            GInt16 err_code = new GInt16(-1);
            GString uzo = string.Empty;
            GString zkratkaSu = new GString("");
            GDateTime dateTimeNow = new GDateTime(DateTime.Now);

            if (ktgTyp == GInt16.Parse(113))
                ktgTyp = base.VratIxsKrkSp(rezimPorizeni, row.soutez, row.ixs_pri);

            if (row.priz_zad == null)
                row.priz_zad = GInt16.Parse(0);

            if (row.poc_vyz == null)
                row.poc_vyz = GInt32.Parse(0);

            if (row.zast_zad == null)
                row.zast_zad = "";

            if (row.priz_bloupd == null)
                row.priz_bloupd = GInt16.Parse(0);

            if (row.dan_proc == null)
                row.dan_proc = new GDecimal(0);

            if (row.c_sch_bez == null)
                row.c_sch_bez = new GDecimal(0);

            if (row.c_uhr == null)
                row.c_uhr = new GDecimal(0);

            if (row.ixs_pri_nad == null)
                row.ixs_pri_nad = "";

            if (rezim.Value == "edit")
            {
                if (row.ixp != null)
                {
                    GString prefix = this.RadaPrefix;
                    GString suffix = this.RadaSuffix;

                    dateTimeNow = row.dat_zmena;

                    if (row.cis_por == null || row.cis_por.IsNull || row.cis_por == GInt32.Parse(0))
                        row.cis_por = new GInt32();

                    if (row.dat_s_lhu == null || row.dat_s_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_s_lhu = new GDate();

                    if (row.dat_z_lhu == null || row.dat_z_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_z_lhu = new GDate();

                    if (row.dat_p_lhu == null || row.dat_p_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_p_lhu = new GDate();

                    if (row.dat_jis == null || row.dat_jis.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_jis = new GDate();

                    if (row.dat_pred_ozn == null || row.dat_pred_ozn.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_pred_ozn = new GDate();

                    if (row.dat_trm_pln_pl == null || row.dat_trm_pln_pl.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_trm_pln_pl = new GDate();

                    if (row.dat_s_lhu == null || row.dat_s_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_s_lhu = new GDate();

                    if (row.dat_zad_p == null || row.dat_zad_p.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_zad_p = new GDate();

                    if (row.dat_sml_p == null || row.dat_sml_p.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_sml_p = new GDate();

                    if (row.dat_kos_p == null || row.dat_kos_p.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_kos_p = new GDate();

                    if (row.dat_real_p == null || row.dat_real_p.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_real_p = new GDate();

                    if (row.dat_uza_p == null || row.dat_uza_p.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_uza_p = new GDate();

                    if (row.dat_uza_p_n == null || row.dat_uza_p_n.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_uza_p_n = new GDate();

                    if (row.dat_veu == null || row.dat_veu.ToString("yyyy-MM-dd") == "1900-01-01")
                        row.dat_veu = new GDate();

                    GInt16 zakonCislo = this.VratIxsPriZakon(row.ixs_pri, row.ktg_typ);

                    if (row.vys_riz == null || row.vys_riz.IsNull)
                        row.vys_riz = 0;

                    if (row.dru_riz == null || row.dru_riz.IsNull)
                        row.dru_riz = 0;

                    if (row.priz_rel_rlz == null || row.priz_rel_rlz.IsNull)
                        row.priz_rel_rlz = 2;

                    if (row.por_zast == null)
                        row.por_zast = new GInt16();

                    if (row.lic_zast == null)
                        row.lic_zast = new GString();

                    uzo = this.UpdateEvzspid(row.ixp, row.rok_zal, row.cis_real, row.ixs_fun_komp, row.dat_prij_pod, row.ktg_typ, row.ixs_typ, row.popis, row.dat_pis, row.ixs_pri, row.ixp_den, row.ac_ver_zak, row.nazev, row.soutez, row.cis_por, row.rezim_pri, row.c, row.ixs_krk, row.dat_zad_p, row.dat_sml_p, row.dat_kos_p, row.dat_real_p, row.dat_uza_p, row.cis_duz, row.cis_ner, row.pri_pri, row.regi_list, row.stan_jak, row.stan_svr, row.schv_spec, row.cis_ob_v, row.centr_adr, row.dat_s_lhu, row.dat_z_lhu, row.dat_p_lhu, row.bu_vl, row.sk_vl, row.ks, row.vs, row.ss, row.c_jistina, row.ixs_esu, row.por_cis_nab, row.prijal, row.evz_stav, row.ixp_pre, row.s_jis, row.dat_jis, zkratkaSu, prefix, suffix, GInt16.Parse(0), dateTimeNow, row.cj_vz, row.poznamka, row.s_ess, row.c_ps, row.c_plan, row.c_sch, row.fin_od, row.fin_do, row.ixs_esu_opr, row.c_elvz_min_nab, row.c_elvz_max_nab, row.mj_elvz, row.m_elvz, row.elvz_txt1, row.elvz_txt2, row.elvz_txt3, row.elvz_txt4, row.elvz_zastupujici, row.elvz_oduvodneni, row.c_elvz_vyb_nab, row.ac_ag, row.typ_fin, row.lic_zast, row.por_zast, row.cis_zakon, row.pred_urc, row.lim_zac, row.odu_zz, row.cis_dus, row.cis_kri, row.ac_ag_souv, row.ixs_pri_souv, row.mena, row.c_mena, row.kurz, row.m, row.typ_kurz, row.bu_ci, row.sk_ci, row.c_nav, row.pr_forma, row.odu_krk, row.priz_cast, row.dat_pred_ozn, row.priz_pred_ozn, row.dat_trm_pln_pl, row.dat_lhu_pod, row.misto_pod, row.zpu_pod, row.dis_zad, row.c_dis_zad, row.vs_dzd, row.ss_dzd, row.ozn_veu, row.dat_veu, row.priz_zad, row.zast_zad, row.vys_riz, row.dru_riz, row.ixs_aza, row.por_cis_aza, row.poc_vyz, row.priz_bloupd, row.priz_rel_rlz, row.dan_typ, row.dan_proc, row.c_plan_bez, row.c_sch_bez, row.c_uhr, row.c_uhr_bez, row.c_nav_bez, row.ixs_pri_nad, row.priz_zve_vevz, row.priz_zve_prof, row.priz_zve_etrz, row.vz_cislo_vevz, row.vz_cislo_prof, row.vz_cislo_etrz, row.priz_bfin, row.priz_revo, row.priz_kort, row.dat_zad_p_n, row.dat_sml_p_n, row.dat_kos_p_n, row.dat_real_p_n, row.dat_uza_p_n, row.priz_rs_nad, row.priz_rs_dil, row.priz_relcas_m, row.priz_relcas_c, row.sout_upr_riz, row.sout_txt_riz);
                    if (uzo.Value == "chyba")
                        err_code.Value = 0;
                    else
                        err_code.Value = 1;
                }
            }
            else if (rezim.Value == "insert")
            {
                GInt16 puvKtgTyp = row.ktg_typ;
                GInt16 gen_mode = 0;

                if (this.GenIxp)
                {
                    if (row.ixp == null || row.ixp.IsNullOrEmpty)
                    {
                        gen_mode = 1;
                    }
                }
                GInt16 com_mode = 1;
                GInt16 s_ele = 0;
                GInt16 s_fyz = 0;
                row.rok_zal = EkoParams.Rok;
                row.cis_real = "";
                row.ixs_fun_komp = SessionInfo.IxsFun;
                row.dat_prij_pod = dateTimeNow;

                if (ktgTyp != GInt16.Parse(101))
                {
                    GString pomFunRadyEvz = this.VratIxsFunPri(row.ixs_pri);
                    if (pomFunRadyEvz.IsNullOrEmpty)
                    {
                        if (this.InitAplSel01(SessionInfo.IxsFun, new GInt16(1)) != "1")
                            row.ixs_fun_komp.Value = "";
                    }
                    else
                        row.ixs_fun_komp = pomFunRadyEvz;
                }

                if (row.evidence_dokladu == false)
                {
                    row.ixs_pri = new GString((string)null);
                    row.ixs_krk = "0000ASK0A08W";
                    row.ixs_typ = "00000400000G";
                }
                else if (row.ixs_pri == null || row.ixs_pri.IsNullOrEmpty)
                {
                    row.ixs_pri = new GString((string)null);
                    row.ixs_krk = "0000ASK0A08W";
                    row.ixs_typ = "00000400000G";
                }
                else
                {
                    row.ixs_typ = base.SelectImmediateString("Select ixs_typ from vas.evzskrk where ixs_krk = ?", row.ixs_krk.Trim());
                }
                row.popis = "";
                row.dat_pis = dateTimeNow;
                row.ixp_den = PapCommon.IxpDenAkt;
                row.ac_ver_zak = new GString((string)null);
                row.nazev = "";
                row.soutez = "";
                row.cis_por = new GInt32();
                row.rezim_pri = GInt16.Parse(0);
                row.c = new GDecimal(0.00m);
                row.dat_zad_p = new GDate();
                row.dat_sml_p = new GDate();
                row.dat_kos_p = new GDate();
                row.dat_real_p = new GDate();
                row.dat_uza_p = new GDate();
                row.cis_duz = GInt16.Parse(0);
                row.cis_ner = GInt16.Parse(0);
                row.pri_pri = GInt16.Parse(0);
                row.regi_list = GInt16.Parse(0);
                row.stan_jak = GInt16.Parse(0);
                row.stan_svr = GInt16.Parse(0);
                row.schv_spec = GInt16.Parse(0);
                row.cis_ob_v = "";
                row.centr_adr = "";
                row.dat_s_lhu = new GDate();
                row.dat_z_lhu = new GDate();
                row.dat_p_lhu = new GDate();
                row.bu_vl = "";
                row.sk_vl = "";
                row.ks = "";
                row.vs = "";
                row.ss = "";
                row.c_jistina = new GDecimal(0.00m);
                row.ixs_esu = "";
                row.por_cis_nab = GInt16.Parse(0);
                row.prijal = "";
                row.evz_stav = GInt16.Parse(10);
                row.ixp_pre = "";
                row.s_jis = GInt16.Parse(0);
                row.dat_jis = new GDate();
                row.dat_zmena = dateTimeNow;
                row.cj_vz = "";
                row.poznamka = "";
                row.s_ess = GInt16.Parse(0);
                row.c_ps = new GDecimal(0.00m);
                row.c_plan = new GDecimal(0.00m);
                row.c_sch = new GDecimal(0.00m);
                row.ac_ag = "";
                row.priz_view = GInt16.Parse(0);
                if ((row.ktg_typ > GInt16.Parse(2000)) && (row.ktg_typ < GInt16.Parse(2060)))
                    row.cis_zakon = new GInt16(10);
                else if ((row.ktg_typ > GInt16.Parse(2100)) && (row.ktg_typ < GInt16.Parse(2160)))
                    row.cis_zakon = new GInt16(20);
                else if ((row.ktg_typ > GInt16.Parse(2400)) && (row.ktg_typ < GInt16.Parse(2460)))
                    row.cis_zakon = new GInt16(30);
                else if ((row.ktg_typ > GInt16.Parse(2600)) && (row.ktg_typ < GInt16.Parse(2660)))
                    row.cis_zakon = new GInt16(40);
                else
                    row.cis_zakon = new GInt16(10);

                if (row.ktg_typ == GInt16.Parse(2449))
                {
                    GInt16 vynutitPreusporadani = this.VratIxsPriKontrPro2449(row.ixs_pri);
                    if (vynutitPreusporadani == GInt16.Parse(0) || vynutitPreusporadani == GInt16.Parse(1))
                    {
                        string zmena = "";
                        GWflhpis pomWflhpis = new GWflhpis();
                        pomWflhpis.PridejZmenuDoHistorie(row.ixs_pri, zmena, 5000, 5000, GInt16.Parse(0), GResources.GetResourceText(26600019));
                    }
                }
                if (row.dat_s_lhu == null || row.dat_s_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_s_lhu = new GDate();
                }
                if (row.dat_z_lhu == null || row.dat_z_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_z_lhu = new GDate();
                }
                if (row.dat_p_lhu == null || row.dat_p_lhu.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_p_lhu = new GDate();
                }
                if (row.dat_zad_p == null || row.dat_zad_p.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_zad_p = new GDate();
                }
                if (row.dat_sml_p == null || row.dat_sml_p.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_sml_p = new GDate();
                }
                if (row.dat_kos_p == null || row.dat_kos_p.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_kos_p = new GDate();
                }
                if (row.dat_real_p == null || row.dat_real_p.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_real_p = new GDate();
                }
                if (row.dat_uza_p == null || row.dat_uza_p.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_uza_p = new GDate();
                }
                if (row.dat_jis == null || row.dat_jis.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    row.dat_jis = new GDate();
                }

                GString ixp = gen_mode == GInt16.Parse(0) ? row.ixp : new GString(12);
                GString empty = GString.Parse("");
                GInt32 zero = new GInt32();

                uzo = this.InsertEvzspid(ref ixp, GInt16.Parse(0), gen_mode, com_mode, s_ele, s_fyz, row.rok_zal, row.cis_real, row.ixs_fun_komp, row.dat_zmena, row.ktg_typ, row.ixs_typ, row.popis, row.dat_pis, row.ixs_pri, row.ixp_den, row.ac_ver_zak, row.nazev, row.soutez, row.cis_por, row.rezim_pri, row.c, row.ixs_krk, row.dat_zad_p, row.dat_sml_p, row.dat_kos_p, row.dat_real_p, row.dat_uza_p, row.cis_duz, row.cis_ner, row.pri_pri, row.regi_list, row.stan_jak, row.stan_svr, row.schv_spec, row.cis_ob_v, row.centr_adr, row.dat_s_lhu, row.dat_z_lhu, row.dat_p_lhu, row.bu_vl, row.sk_vl, row.ks, row.vs, row.ss, row.c_jistina, row.ixs_esu, row.por_cis_nab, row.prijal, row.evz_stav, row.ixp_pre, row.s_jis, row.dat_jis, row.dat_zmena, row.cj_vz, row.poznamka, row.c_ps, row.c_plan, row.c_sch, row.priz_view, row.cis_zakon, SessionInfo.LicAdr,EkoParams.Ico, EkoParams.Ucs, EkoParams.Nks, SessionInfo.LogPorCislo.ToString(), empty, zero, zero, zero, empty, empty, empty, empty, empty, empty);
                if (uzo.Value == "1")
                    err_code.Value = 1;
                else if (uzo.Value == "-20")
                {
                    row = this.NactiDetailEvzPid(ixp);
                    if (row.ktg_typ == puvKtgTyp)
                        err_code.Value = 1;
                    else
                        err_code.Value = 0;
                }

                new_ixp = ixp;
            }

            return err_code;
        }

        public GString Trans_Commit_UpdateEvzspid(GString a_ixp_p, GInt16 a_rok_zal_p, GString a_cis_real_p, GString a_ixs_fun_komp_p, GDateTime a_dat_prij_pod_p, GInt16 a_ktg_typ_p, GString a_ixs_typ_p, GString a_popis_p, GDateTime a_dat_pis_p, GString a_ixs_pri_p, GString a_ixp_den_p, GString a_ac_ver_zak_p, GString a_nazev_p, GString a_soutez_p, GInt32 a_cis_por_p, GInt16 a_rezim_pri_p, GDecimal a_c_p, GString a_ixs_krk_p, GDate a_dat_zad_p_p, GDate a_dat_sml_p_p, GDate a_dat_kos_p_p, GDate a_dat_real_p_p, GDate a_dat_uza_p_p, GInt16 a_cis_duz_p, GInt16 a_cis_ner_p, GInt16 a_pri_pri_p, GInt16 a_regi_list_p, GInt16 a_stan_jak_p, GInt16 a_stan_svr_p, GInt16 a_schv_spec_p, GString a_cis_ob_v_p, GString a_centr_adr_p, GDate a_dat_s_lhu_p, GDate a_dat_z_lhu_p, GDate a_dat_p_lhu_p, GString a_bu_vl_p, GString a_sk_vl_p, GString a_ks_p, GString a_vs_p, GString a_ss_p, GDecimal a_c_jistina_p, GString a_ixs_esu_p, GInt16 a_por_cis_nab_p, GString a_prijal_p, GInt16 a_evz_stav_p, GString a_ixp_pre_p, GInt16 a_s_jis_p, GDate a_dat_jis_p, GString a_zkratka_su_p, GString a_prefix_p, GString a_suffix_p, GInt16 a_s_prij_p, GDateTime a_dat_zmena_p, GString a_cj_vz_p, GString a_g_poznamka_p, GInt16 a_s_ess_p, GDecimal a_c_ps_p, GDecimal a_c_plan_p, GDecimal a_c_sch_p, GInt16 a_fin_od_p, GInt16 a_fin_do_p, GString a_ixs_esu_opr, GDecimal a_c_elvz_min_nab, GDecimal a_c_elvz_max_nab, GString a_mj_elvz, GDecimal a_m_elvz, GString a_elvz_txt1, GString a_elvz_txt2, GString a_elvz_txt3, GString a_elvz_txt4, GString a_elvz_zastupujici, GString a_elvz_oduvodneni, GDecimal a_c_elvz_vyb_nab, GString a_ac_ag_p, GInt16 a_typ_fin_p, GString a_lic_zast_p, GInt16 a_por_zast_p, GInt16 a_cis_zakon_p, GInt16 a_pred_urc_p, GInt16 a_lim_zac_p, GInt16 a_odu_zz_p, GInt16 a_cis_dus_p, GInt16 a_cis_kri_p, GString a_ac_ag_souv_p, GString a_ixs_pri_souv_p, GInt16 a_mena_p, GDecimal a_c_mena_p, GDecimal a_kurz_p, GDecimal a_m_p, GInt16 a_typ_kurz_p, GString a_bu_ci_p, GString a_sk_ci_p, GDecimal a_c_nav_p, GString a_pr_forma_p, GString a_odu_krk_p, GInt16 a_priz_cast_p, GDate a_dat_pred_ozn_p, GInt16 a_priz_pred_ozn_p, GDate a_dat_trm_pln_pl_p, GDateTime a_dat_lhu_pod_p, GString a_misto_pod_p, GInt16 a_zpu_pod_p, GInt16 a_dis_zad_p, GDecimal a_c_dis_zad_p, GString a_vs_dzd_p, GString a_ss_dzd_p, GString a_ozn_veu_p, GDate a_dat_veu_p, GInt16 a_priz_zad_p, GString a_zast_zad_p, GInt16 a_vys_riz_p, GInt16 a_dru_riz_p, GString a_ixs_aza_p, GInt32 a_por_cis_aza_p, GInt32 a_poc_vyz_p, GInt16 a_priz_bloupd_p, GInt16 a_priz_rel_rlz_p, GInt16 a_dan_typ_p, GDecimal a_dan_proc_p, GDecimal a_c_plan_bez_p, GDecimal a_c_sch_bez_p, GDecimal a_c_uhr_p, GDecimal a_c_uhr_bez_p, GDecimal a_c_nav_bez_p, GString a_ixs_pri_nad_p, GInt16 a_priz_zve_vevz_p, GInt16 a_priz_zve_prof_p, GInt16 a_priz_zve_etrz_p, GString a_vz_cislo_vevz_p, GString a_vz_cislo_prof_p, GString a_vz_cislo_etrz_p, GInt16 a_priz_bfin_p, GInt16 a_priz_revo_p, GInt16 a_priz_kort_p, GDate a_dat_zad_p_n_p, GDate a_dat_sml_p_n_p, GDate a_dat_kos_p_n_p, GDate a_dat_real_p_n_p, GDate a_dat_uza_p_n_p, GInt16 a_priz_rs_nad_p, GInt16 a_priz_rs_dil_p, GInt16 a_priz_relcas_m_p, GInt16 a_priz_relcas_c_p, GInt16 a_sout_upr_riz, GString a_sout_txt_riz)
        {
            this.NastavNadTyp("ktg_typ", a_ktg_typ_p, false);
            GInt16 typFunkcionalityRadyVyber = this.NadTyp01;
            GInt16 a_cis_komu = this.NadTyp02;
            GInt16 rezimPorizeni = this.NadTyp03;

            GString zkratka_radyBeznyrc;
            GString suffix_radyBeznyrc;
            GInt32 poc_init_frs = new GInt32();
            GInt32 litera = new GInt32((int)this.RadaSur);
            GInt16 zeby_byla_rada = new GInt16(0);
            GString vp_kon_na = new GString("");
            GInt16 pomEvzMnozstviVsechIPolNab = new GInt16(0);

            if (this.TypXxxRada != GInt32.Parse(0))
            {
                poc_init_frs = this.TypXxxRada;
                zkratka_radyBeznyrc = this.RadaRcpPrefix;
                suffix_radyBeznyrc = this.RadaRcpSuffix;
            }
            else
            {
                poc_init_frs = GInt32.Parse(-1);
                zkratka_radyBeznyrc = "";
                suffix_radyBeznyrc = "";
            }

            if (this.PrizOdschval != GInt16.Parse(0))
            {
                zeby_byla_rada = this.PrizOdschval;
            }

            if (a_prefix_p == null)
                a_prefix_p = this.RadaPrefix;

            if (a_suffix_p == null)
                a_suffix_p = this.RadaSuffix;

            if (a_ac_ver_zak_p == null)
                a_ac_ver_zak_p = "";

            if (a_cis_por_p == null)
                a_cis_por_p = new GInt32();

            if (a_zkratka_su_p == null)
                a_zkratka_su_p = "";

            if (a_s_prij_p == null)
                a_s_prij_p = new GInt16(0);

            if (a_mj_elvz == null)
                a_mj_elvz = "";

            if (a_s_ess_p == null)
                a_s_ess_p = new GInt16(0);

            if (a_sout_upr_riz == null)
                a_sout_upr_riz = new GInt16(0);

            // VOLAT PROCEDURU
            gspg_evzupdpid83wk sp = new gspg_evzupdpid83wk(this.Database);
            sp.SetInParams(SessionInfo.LogPorCislo, GInt16.Parse(0), a_ixp_p, a_rok_zal_p, a_cis_real_p, a_ixs_fun_komp_p, a_dat_prij_pod_p, a_ktg_typ_p, a_ixs_typ_p, a_popis_p, a_dat_pis_p, a_ixs_pri_p, a_ixp_den_p, a_ac_ver_zak_p, a_nazev_p, a_soutez_p, a_cis_por_p, a_rezim_pri_p, a_c_p, a_ixs_krk_p, a_dat_zad_p_p, a_dat_sml_p_p, a_dat_kos_p_p, a_dat_real_p_p, a_dat_uza_p_p, a_cis_duz_p, a_cis_ner_p, a_pri_pri_p, a_regi_list_p, a_stan_jak_p, a_stan_svr_p, a_schv_spec_p, a_cis_ob_v_p, a_centr_adr_p, a_dat_s_lhu_p, a_dat_z_lhu_p, a_dat_p_lhu_p, a_bu_vl_p, a_sk_vl_p, a_ks_p, a_vs_p, a_ss_p, a_c_jistina_p, a_ixs_esu_p, a_por_cis_nab_p, a_prijal_p, a_evz_stav_p, a_ixp_pre_p, a_s_jis_p, a_dat_jis_p, a_zkratka_su_p, a_prefix_p, a_suffix_p, a_s_prij_p, a_dat_zmena_p, a_cj_vz_p, a_g_poznamka_p, a_s_ess_p, a_c_ps_p, a_c_plan_p, a_c_sch_p, a_fin_od_p, a_fin_do_p, a_ixs_esu_opr, a_c_elvz_min_nab, a_c_elvz_max_nab, a_mj_elvz, a_m_elvz, a_elvz_txt1, a_elvz_txt2, a_elvz_txt3, a_elvz_txt4, a_elvz_zastupujici, a_elvz_oduvodneni, a_c_elvz_vyb_nab, litera, poc_init_frs, zkratka_radyBeznyrc, suffix_radyBeznyrc, a_ac_ag_p, a_typ_fin_p, a_lic_zast_p, a_por_zast_p, a_cis_zakon_p, a_pred_urc_p, a_lim_zac_p, a_odu_zz_p, a_cis_dus_p, a_cis_kri_p, a_ac_ag_souv_p, a_ixs_pri_souv_p, a_mena_p, a_c_mena_p, a_kurz_p, a_m_p, a_typ_kurz_p, a_bu_ci_p, a_sk_ci_p, a_c_nav_p, a_pr_forma_p, a_odu_krk_p, a_priz_cast_p, a_dat_pred_ozn_p, a_priz_pred_ozn_p, a_dat_trm_pln_pl_p, a_dat_lhu_pod_p, a_misto_pod_p, a_zpu_pod_p, a_dis_zad_p, a_c_dis_zad_p, a_vs_dzd_p, a_ss_dzd_p, a_ozn_veu_p, a_dat_veu_p, a_priz_zad_p, a_zast_zad_p, a_vys_riz_p, a_dru_riz_p, a_ixs_aza_p, a_por_cis_aza_p, a_poc_vyz_p, a_priz_bloupd_p, a_priz_rel_rlz_p, a_dan_typ_p, a_dan_proc_p, a_c_plan_bez_p, a_c_sch_bez_p, a_c_uhr_p, a_c_uhr_bez_p, a_c_nav_bez_p, a_ixs_pri_nad_p, a_priz_zve_vevz_p, a_priz_zve_prof_p, a_priz_zve_etrz_p, a_vz_cislo_vevz_p, a_vz_cislo_prof_p, a_vz_cislo_etrz_p, a_priz_bfin_p, a_priz_revo_p, a_priz_kort_p, a_dat_zad_p_n_p, a_dat_sml_p_n_p, a_dat_kos_p_n_p, a_dat_real_p_n_p, a_dat_uza_p_n_p, a_priz_rs_nad_p, a_priz_rs_dil_p, a_priz_relcas_m_p, a_priz_relcas_c_p, zeby_byla_rada, vp_kon_na, pomEvzMnozstviVsechIPolNab, new GIkc(), SessionInfo.IxsLpc, SessionInfo.TypAg, SessionInfo.IxsZmp, SessionInfo.IxsSu, SessionInfo.LicAdr,EkoParams.Ico,EkoParams.Ucs,a_sout_upr_riz, a_sout_txt_riz);

            sp.Execute();

            GString uzo;
            if (sp.err_code != 0)
            {
                uzo = "chyba";
            }
            else
            {
                uzo = "";
            }

            return uzo;
        }

        public GString Trans_Commit_InsertEvzspid(ref GString a_ixp_p, GInt16 a_status_pis_p, GInt16 a_gen_mode_p, GInt16 a_com_mode_p, GInt16 a_s_ele_p, GInt16 a_s_fyz_p, GInt16 a_rok_zal_p, GString a_cis_real_p, GString a_ixs_fun_komp_p, GDateTime a_dat_prij_pod_p, GInt16 a_ktg_typ_p, GString a_ixs_typ_p, GString a_popis_p, GDateTime a_dat_pis_p, GString a_ixs_pri_p, GString a_ixp_den_p, GString a_ac_ver_zak_p, GString a_nazev_p, GString a_soutez_p, GInt32 a_cis_por_p, GInt16 a_rezim_pri_p, GDecimal a_c_p, GString a_ixs_krk_p, GDate a_dat_zad_p_p, GDate a_dat_sml_p_p, GDate a_dat_kos_p_p, GDate a_dat_real_p_p, GDate a_dat_uza_p_p, GInt16 a_cis_duz_p, GInt16 a_cis_ner_p, GInt16 a_pri_pri_p, GInt16 a_regi_list_p, GInt16 a_stan_jak_p, GInt16 a_stan_svr_p, GInt16 a_schv_spec_p, GString a_cis_ob_v_p, GString a_centr_adr_p, GDate a_dat_s_lhu_p, GDate a_dat_z_lhu_p, GDate a_dat_p_lhu_p, GString a_bu_vl_p, GString a_sk_vl_p, GString a_ks_p, GString a_vs_p, GString a_ss_p, GDecimal a_c_jistina_p, GString a_ixs_esu_p, GInt16 a_por_cis_nab_p, GString a_prijal_p, GInt16 a_evz_stav_p, GString a_ixp_pre_p, GInt16 a_s_jis_p, GDate a_dat_jis_p, GDateTime a_dat_zmena_p, GString a_cj_vz_p, GString a_g_poznamka_p, GDecimal a_c_ps_p, GDecimal a_c_plan_p, GDecimal a_c_sch_p, GInt16 a_priz_view_p, GInt16 a_cis_zakon_p, GString a_lic_p,GString a_ico_p,GString a_ucs_p,GString a_nks_p, GString a_ixs_lpc, GString a_poc_listu, GInt32 a_poc_stran, GInt32 a_poc_kop, GInt32 a_poc_priloh, GString a_poc_l_priloh, GString a_uzo_p, GString a_spis_pl_p, GString a_spis_znak_p, GString a_ixs_fun_wfl_p, GString a_ixs_su_wfl_p)
        {
            gspg_evzinspid83 sp = new gspg_evzinspid83(this.Database);
            sp.SetInParams(this.SessionInfo.LogPorCislo, GInt16.Parse(0), a_ixp_p, a_status_pis_p, a_gen_mode_p, a_com_mode_p, a_s_ele_p, a_s_fyz_p, a_rok_zal_p, a_cis_real_p, a_ixs_fun_komp_p, a_dat_prij_pod_p, a_ktg_typ_p, a_ixs_typ_p, a_popis_p, a_dat_pis_p, a_ixs_pri_p, a_uzo_p, a_spis_pl_p, a_spis_znak_p, a_ixs_fun_wfl_p, a_ixs_su_wfl_p, a_ixp_den_p, a_ac_ver_zak_p, a_nazev_p, a_soutez_p, a_cis_por_p, a_rezim_pri_p, a_c_p, a_ixs_krk_p, a_dat_zad_p_p, a_dat_sml_p_p, a_dat_kos_p_p, a_dat_real_p_p, a_dat_uza_p_p, a_cis_duz_p, a_cis_ner_p, a_pri_pri_p, a_regi_list_p, a_stan_jak_p, a_stan_svr_p, a_schv_spec_p, a_cis_ob_v_p, a_centr_adr_p, a_dat_s_lhu_p, a_dat_z_lhu_p, a_dat_p_lhu_p, a_bu_vl_p, a_sk_vl_p, a_ks_p, a_vs_p, a_ss_p, a_c_jistina_p, a_ixs_esu_p, a_por_cis_nab_p, a_prijal_p, a_evz_stav_p, a_ixp_pre_p, a_s_jis_p, a_dat_jis_p, a_dat_zmena_p, a_cj_vz_p, a_g_poznamka_p, a_cis_zakon_p, a_lic_p, a_ico_p, a_ucs_p, a_nks_p, a_ixs_lpc, a_poc_listu, a_poc_stran, a_poc_kop, a_poc_priloh, a_poc_l_priloh, this.SessionInfo.IxsZmp, new GIkc(), SessionInfo.IxsLpc, this.SessionInfo.IxsFun, this.SessionInfo.IxsSu, this.SessionInfo.LicAdr, EkoParams.Ico, EkoParams.Ucs, this.SessionInfo.TypAg, this.EkoParams.Rok);

            sp.Execute();

            if (sp.err_code != 0)
            {
                if (sp.err_code == GInt32.Parse(2))
                    return "-2";
                else if (sp.err_code == GInt32.Parse(20))
                    return "-20";
                else
                {
                    return "-1";
                }
            }
            else
            {
                a_ixp_p = sp.ixp;
                return "1";
            }
        }


        private GInt16 Trans_VratIxsPriKontrPro2449(GString ixs_pri)
        {
            GInt16 vynutitPreusporadani = new GInt16(-1);
            string sel = "";

            GDecimal c_dopocitat = this.VratIxsPriCastky(ixs_pri, 12, false);
            GDataTable dtPri = new GDataTable();

            // zjistim cislo krk
            this.FillDataTable(dtPri, @"SELECT typ_fin, fin_od, priz_relcas_m, priz_rs_nad, priz_relcas_c, priz_rs_dil  FROM vas.evzspri
                                    WHERE vas.evzspri.ixs_pri = ?", ixs_pri);
            if (dtPri.Rows.Count > 0)
            {
                if (!GString.Parse(dtPri.Rows[0][0]).IsNullOrEmpty)
                {
                    vynutitPreusporadani.Value = 1;
                }

                else
                {
                    vynutitPreusporadani.Value = 0;
                }
            }
            else
            {
                vynutitPreusporadani.Value = -1;
            }
            if (vynutitPreusporadani.Value == 1)
            {
                vynutitPreusporadani.Value = 0;

                if (c_dopocitat.Value > 0)
                {
                    sel = "Ano";
                }
                else if (GInt16.Parse(dtPri.Rows[0][0]).Value == 10)
                {
                    sel = "Ano";
                }
                else if (this.EkoParams.Rok < GInt16.Parse(dtPri.Rows[0][1]) || RPXxxDefRunevi == GInt16.Parse(1))
                {
                    sel = "Ano";
                }
                else if (GInt16.Parse(dtPri.Rows[0][2]).Value == 1 || GInt16.Parse(dtPri.Rows[0][3]).Value == 1 || GInt16.Parse(dtPri.Rows[0][4]).Value == 1)
                {
                    sel = "Ano";
                }
                else
                {
                    sel = "Nutno pořídit financování!";
                }
            }  
            else
            {
                sel = "Chyba" ;
                vynutitPreusporadani.Value = 0;
            }
            if (sel == "Chyba" || sel == "")
            {
                vynutitPreusporadani.Value = 0;
            }

            else if (sel == "Nutno pořídit financování!")
            {
                vynutitPreusporadani.Value = 1;
            }

            else if (sel == "Ano")
            {
                vynutitPreusporadani.Value = 2;
            }
            else
            {
                vynutitPreusporadani.Value = 0;
            }
            return vynutitPreusporadani;

        }


        public void KopieDoPidZEsu(EvzspidDto l_rowPid, GEvzsesuDto l_rowEsu)
        {
            if (l_rowPid.cis_por == null || l_rowPid.cis_por.IsNull || l_rowPid.cis_por.Value == 0)
            {
                l_rowPid.cis_por = l_rowEsu.cis_por;
            }
            if (l_rowPid.ixs_esu == null || l_rowPid.ixs_esu.IsNullOrEmpty)
            {
                l_rowPid.ixs_esu = l_rowEsu.ixs_esu;
            }
            if (l_rowPid.s_ess == null || l_rowPid.s_ess.IsNull || l_rowPid.s_ess.Value == -10)
            {
                l_rowPid.s_ess = l_rowEsu.s_ess;
            }
            if (l_rowPid.por_cis_nab == null || l_rowPid.por_cis_nab.IsNull || l_rowPid.por_cis_nab.Value == 0)
            {
                l_rowPid.por_cis_nab = l_rowEsu.por_cis_nab;
            }
            if (l_rowPid.bu_ci == null || l_rowPid.bu_ci.IsNullOrEmpty)
            {
                l_rowPid.bu_ci = l_rowEsu.bu_ci;
            }
            if (l_rowPid.sk_ci == null || l_rowPid.sk_ci.IsNullOrEmpty)
            {
                l_rowPid.sk_ci = l_rowEsu.sk_ci;
            }
            if (l_rowPid.c_nav == null || l_rowPid.c_nav.IsNull || l_rowPid.c_nav.Value == 0.00m)
            {
                l_rowPid.c_nav = l_rowEsu.c_nav;
            }
            if (l_rowPid.pr_forma == null || l_rowPid.pr_forma.IsNullOrEmpty)
            {
                l_rowPid.pr_forma = l_rowEsu.pr_forma;
            }
            if (l_rowPid.lic_zast == null || l_rowPid.lic_zast.IsNullOrEmpty)
            {
                l_rowPid.lic_zast = l_rowEsu.lic_zast;
            }
            if (l_rowPid.por_zast == null || l_rowPid.por_zast.IsNull || l_rowPid.por_zast.Value == 0)
            {
                l_rowPid.por_zast = l_rowEsu.por_zast;
            }
            if (l_rowPid.dat_jis == null || l_rowPid.dat_jis.IsNull)
            {
                l_rowPid.dat_jis = l_rowEsu.dat_jis;
            }
            if (l_rowPid.s_jis == null || l_rowPid.s_jis.IsNull || l_rowPid.s_jis.Value == 0)
            {
                l_rowPid.s_jis = l_rowEsu.s_jis;
            }
            if (l_rowPid.dat_lhu_pod == null || l_rowPid.dat_lhu_pod.IsNull)
            {
                l_rowPid.dat_lhu_pod = l_rowEsu.dat_lhu_pod;
            }
            if (l_rowPid.misto_pod == null || l_rowPid.misto_pod.IsNullOrEmpty)
            {
                l_rowPid.misto_pod = l_rowEsu.misto_pod;
            }
            if (l_rowPid.zpu_pod == null || l_rowPid.zpu_pod.IsNull || l_rowPid.zpu_pod.Value == 0)
            {
                l_rowPid.zpu_pod = l_rowEsu.zpu_pod;
            }
            if (l_rowPid.dis_zad == null || l_rowPid.dis_zad.IsNull || l_rowPid.dis_zad.Value == 0)
            {
                l_rowPid.dis_zad = l_rowEsu.dis_zad;
            }
            if (l_rowPid.vs_dzd == null || l_rowPid.vs_dzd.IsNullOrEmpty)
            {
                l_rowPid.vs_dzd = l_rowEsu.vs_dzd;
            }
            if (l_rowPid.ss_dzd == null || l_rowPid.ss_dzd.IsNullOrEmpty)
            {
                l_rowPid.ss_dzd = l_rowEsu.ss_dzd;
            }
        }

        public void KopieDoPidZSou(EvzspidDto l_rowPid, GEvzssouDto l_rowSou)
        {
            if (l_rowPid.ixs_pri == null || l_rowPid.ixs_pri.IsNullOrEmpty)
            {
                l_rowPid.ixs_pri = l_rowSou.ixs_pri;
            }
            if (l_rowPid.soutez == null || l_rowPid.soutez.IsNullOrEmpty)
            {
                l_rowPid.soutez = l_rowSou.soutez;
            }
            if (l_rowPid.cis_por == null || l_rowPid.cis_por.IsNull || l_rowPid.cis_por.Value == 0)
            {
                l_rowPid.cis_por = l_rowSou.cis_por;
            }
            if (l_rowPid.ixs_krk == null || l_rowPid.ixs_krk.IsNullOrEmpty)
            {
                l_rowPid.ixs_krk = l_rowSou.ixs_krk;
            }
            if (l_rowPid.dat_p_lhu == null || l_rowPid.dat_p_lhu.IsNull)
            {
                l_rowPid.dat_p_lhu = l_rowSou.dat_p_lhu;
            }
            if (l_rowPid.bu_vl == null || l_rowPid.bu_vl.IsNullOrEmpty)
            {
                l_rowPid.bu_vl = l_rowSou.bu_vl;
            }
            if (l_rowPid.sk_vl == null || l_rowPid.sk_vl.IsNullOrEmpty)
            {
                l_rowPid.sk_vl = l_rowSou.sk_vl;
            }
            if (l_rowPid.ks == null || l_rowPid.ks.IsNullOrEmpty)
            {
                l_rowPid.ks = l_rowSou.ks;
            }
            if (l_rowPid.vs == null || l_rowPid.vs.IsNullOrEmpty)
            {
                l_rowPid.vs = l_rowSou.vs;
            }
            if (l_rowPid.ss == null || l_rowPid.ss.IsNullOrEmpty)
            {
                l_rowPid.ss = l_rowSou.ss;
            }
            if (l_rowPid.c_dis_zad == null || l_rowPid.c_dis_zad.IsNull || l_rowPid.c_dis_zad.Value == 0.00m)
            {
                l_rowPid.c_dis_zad = l_rowSou.c_dis_zad;
            }
            if (l_rowPid.ozn_veu == null || l_rowPid.ozn_veu.IsNullOrEmpty)
            {
                l_rowPid.ozn_veu = l_rowSou.ozn_veu;
            }
            if (l_rowPid.dat_veu == null || l_rowPid.dat_veu.IsNull)
            {
                l_rowPid.dat_veu = l_rowSou.dat_veu;
            }
        }

        public void KopieDoPidZPri(EvzspidDto l_rowPid, DetailEvzDto l_rowPri)
        {
            if (l_rowPid.ico == null || l_rowPid.ico.IsNullOrEmpty)
            {
                l_rowPid.ico = l_rowPri.ico;
            }
            if (l_rowPid.ucs == null || l_rowPid.ucs.IsNullOrEmpty)
            {
                l_rowPid.ucs = l_rowPri.ucs;
            }
            if (l_rowPid.poznamka == null || l_rowPid.poznamka.Trim().IsNullOrEmpty)
            {
                l_rowPid.poznamka = l_rowPri.poznamka;
            }
            if (l_rowPid.rok_zal == null || l_rowPid.rok_zal.IsNull || l_rowPid.rok_zal.Value == 0)
            {
                l_rowPid.rok_zal = l_rowPri.rok_zal;
            }
            if (l_rowPid.s_sou == null || l_rowPid.s_sou.IsNull)
            {
                l_rowPid.s_sou = l_rowPri.s_sou;
            }
            if (l_rowPid.cis_real == null || l_rowPid.cis_real.IsNullOrEmpty)
            {
                l_rowPid.cis_real = l_rowPri.cis_real;
            }
            if (l_rowPid.nazev == null || l_rowPid.nazev.IsNullOrEmpty)
            {
                l_rowPid.nazev = l_rowPri.nazev;
            }
            if (l_rowPid.ixs_fun_komp == null || l_rowPid.ixs_fun_komp.IsNullOrEmpty)
            {
                l_rowPid.ixs_fun_komp = l_rowPri.ixs_fun_komp;
            }
            if (l_rowPid.nazev == null || l_rowPid.nazev.IsNullOrEmpty)
            {
                l_rowPid.nazev = l_rowPri.nazev;
            }
            if (l_rowPid.ixs_pri == null || l_rowPid.ixs_pri.IsNullOrEmpty)
            {
                l_rowPid.ixs_pri = l_rowPri.ixs_pri;
            }
            if (l_rowPid.ac_ver_zak == null || l_rowPid.ac_ver_zak.IsNullOrEmpty)
            {
                l_rowPid.ac_ver_zak = l_rowPri.ac_ver_zak;
            }
            if (l_rowPid.soutez == null || l_rowPid.soutez.IsNullOrEmpty)
            {
                l_rowPid.soutez = l_rowPri.soutez;
            }
            if (l_rowPid.cis_por == null || l_rowPid.cis_por.IsNull || l_rowPid.cis_por.Value == 0)
            {
                l_rowPid.cis_por = l_rowPri.cis_por;
            }
            if (l_rowPid.rezim_pri == null || l_rowPid.rezim_pri.IsNull || l_rowPid.rezim_pri.Value == 0)
            {
                l_rowPid.rezim_pri = l_rowPri.rezim_pri;
            }
            if (l_rowPid.c == null || l_rowPid.c.IsNull || l_rowPid.c.Value == 0.00m)
            {
                l_rowPid.c = l_rowPri.c;
            }
            if (l_rowPid.dat_zad_p == null || l_rowPid.dat_zad_p.IsNull)
            {
                l_rowPid.dat_zad_p = l_rowPri.dat_zad_p;
            }
            if (l_rowPid.dat_uza_p == null || l_rowPid.dat_uza_p.IsNull)
            {
                l_rowPid.dat_uza_p = l_rowPri.dat_uza_p;
            }
            if (l_rowPid.cis_duz == null || l_rowPid.cis_duz.IsNull || l_rowPid.cis_duz.Value == 0)
            {
                l_rowPid.cis_duz = l_rowPri.cis_duz;
            }
            if (l_rowPid.regi_list == null || l_rowPid.regi_list.IsNull || l_rowPid.regi_list.Value == 0)
            {
                l_rowPid.regi_list = l_rowPri.regi_list;
            }
            if (l_rowPid.stan_jak == null || l_rowPid.stan_jak.IsNull || l_rowPid.stan_jak.Value == 0)
            {
                l_rowPid.stan_jak = l_rowPri.stan_jak;
            }
            if (l_rowPid.stan_svr == null || l_rowPid.stan_svr.IsNull || l_rowPid.stan_svr.Value == 0)
            {
                l_rowPid.stan_svr = l_rowPri.stan_svr;
            }
            if (l_rowPid.schv_spec == null || l_rowPid.schv_spec.IsNull || l_rowPid.schv_spec.Value == 0)
            {
                l_rowPid.schv_spec = l_rowPri.schv_spec;
            }
            if (l_rowPid.cis_ner == null || l_rowPid.cis_ner.IsNull || l_rowPid.cis_ner.Value == 0)
            {
                l_rowPid.cis_ner = l_rowPri.cis_ner;
            }
            if (l_rowPid.pri_pri == null || l_rowPid.pri_pri.IsNull || l_rowPid.pri_pri.Value == 0)
            {
                l_rowPid.pri_pri = l_rowPri.pri_pri;
            }
            if (l_rowPid.cj_vz == null || l_rowPid.cj_vz.IsNullOrEmpty)
            {
                l_rowPid.cj_vz = l_rowPri.cj_vz;
            }
            if (l_rowPid.c_plan == null || l_rowPid.c_plan.IsNull || l_rowPid.c_plan.Value == 0.00m)
            {
                l_rowPid.c_plan = l_rowPri.c_plan;
            }
            if (l_rowPid.c_sch == null || l_rowPid.c_sch.IsNull || l_rowPid.c_sch.Value == 0.00m)
            {
                l_rowPid.c_sch = l_rowPri.c_sch;
            }
            if (l_rowPid.c_ps == null || l_rowPid.c_ps.IsNull || l_rowPid.c_ps.Value == 0.00m)
            {
                l_rowPid.c_ps = l_rowPri.c_ps;
            }
            if (l_rowPid.fin_od == null || l_rowPid.fin_od.IsNull || l_rowPid.fin_od.Value == 0)
            {
                l_rowPid.fin_od = l_rowPri.fin_od;
            }
            if (l_rowPid.fin_do == null || l_rowPid.fin_do.IsNull || l_rowPid.fin_do.Value == 0)
            {
                l_rowPid.fin_do = l_rowPri.fin_do;
            }
            if (l_rowPid.priz_view == null || l_rowPid.priz_view.IsNull || l_rowPid.priz_view.Value == 0)
            {
                l_rowPid.priz_view = l_rowPri.priz_view;
            }
            if (l_rowPid.ixp_den == null || l_rowPid.ixp_den.IsNullOrEmpty)
            {
                l_rowPid.ixp_den = l_rowPri.ixp_den;
            }
            if (l_rowPid.ac_ag == null || l_rowPid.ac_ag.IsNullOrEmpty)
            {
                l_rowPid.ac_ag = l_rowPri.ac_ag;
            }
            if (l_rowPid.typ_fin == null || l_rowPid.typ_fin.IsNull || l_rowPid.typ_fin.Value == 0)
            {
                l_rowPid.typ_fin = l_rowPri.typ_fin;
            }
            if (l_rowPid.cis_zakon == null || l_rowPid.cis_zakon.IsNull || l_rowPid.cis_zakon.Value == 0)
            {
                l_rowPid.cis_zakon = l_rowPri.cis_zakon;
            }
            if (l_rowPid.pred_urc == null || l_rowPid.pred_urc.IsNull || l_rowPid.pred_urc.Value == 0)
            {
                l_rowPid.pred_urc = l_rowPri.pred_urc;
            }
            if (l_rowPid.lim_zac == null || l_rowPid.lim_zac.IsNull || l_rowPid.lim_zac.Value == 0)
            {
                l_rowPid.lim_zac = l_rowPri.lim_zac;
            }
            if (l_rowPid.mena == null || l_rowPid.mena.IsNull || l_rowPid.mena.Value == 0)
            {
                l_rowPid.mena = l_rowPri.mena;
            }
            if (l_rowPid.c_mena == null || l_rowPid.c_mena.IsNull || l_rowPid.c_mena.Value == 0.00m)
            {
                l_rowPid.c_mena = l_rowPri.c_mena;
            }
            if (l_rowPid.priz_cast == null || l_rowPid.priz_cast.IsNull || l_rowPid.priz_cast.Value == 0)
            {
                l_rowPid.priz_cast = l_rowPri.priz_cast;
            }
            if (l_rowPid.dat_kos_p == null || l_rowPid.dat_kos_p.IsNull)
            {
                l_rowPid.dat_kos_p = l_rowPri.dat_kos_p;
            }
            if (l_rowPid.dat_sml_p == null || l_rowPid.dat_sml_p.IsNull)
            {
                l_rowPid.dat_sml_p = l_rowPri.dat_sml_p;
            }
            if (l_rowPid.dat_real_p == null || l_rowPid.dat_real_p.IsNull)
            {
                l_rowPid.dat_real_p = l_rowPri.dat_real_p;
            }
            if (l_rowPid.dat_pred_ozn == null || l_rowPid.dat_pred_ozn.IsNull)
            {
                l_rowPid.dat_pred_ozn = l_rowPri.dat_pred_ozn;
            }
            if (l_rowPid.priz_pred_ozn == null || l_rowPid.priz_pred_ozn.IsNull || l_rowPid.priz_pred_ozn.Value == 0)
            {
                l_rowPid.priz_pred_ozn = l_rowPri.priz_pred_ozn;
            }
            if (l_rowPid.vys_riz == null || l_rowPid.vys_riz.IsNull || l_rowPid.vys_riz.Value == 0)
            {
                l_rowPid.vys_riz = l_rowPri.vys_riz;
            }
            if (l_rowPid.dru_riz == null || l_rowPid.dru_riz.IsNull || l_rowPid.dru_riz.Value == 0)
            {
                l_rowPid.dru_riz = l_rowPri.dru_riz;
            }
            if (l_rowPid.dan_typ == null || l_rowPid.dan_typ.IsNull || l_rowPid.dan_typ.Value == 0)
            {
                l_rowPid.dan_typ = l_rowPri.dan_typ;
            }
            if (l_rowPid.dan_proc == null || l_rowPid.dan_proc.IsNull || l_rowPid.dan_proc.Value == 0.00m)
            {
                l_rowPid.dan_proc = l_rowPri.dan_proc;
            }
            if (l_rowPid.c_plan_bez == null || l_rowPid.c_plan_bez.IsNull || l_rowPid.c_plan_bez.Value == 0.00m)
            {
                l_rowPid.c_plan_bez = l_rowPri.c_plan_bez;
            }
            if (l_rowPid.ixs_pri_nad == null || l_rowPid.ixs_pri_nad.IsNullOrEmpty)
            {
                l_rowPid.ixs_pri_nad = l_rowPri.ixs_pri_nad;
            }
            if (l_rowPid.ixs_aza == null || l_rowPid.ixs_aza.IsNullOrEmpty)
            {
                l_rowPid.ixs_aza = l_rowPri.ixs_aza;
            }
            if (l_rowPid.priz_bloupd == null || l_rowPid.priz_bloupd.IsNull || l_rowPid.priz_bloupd.Value == 0)
            {
                l_rowPid.priz_bloupd = l_rowPri.priz_bloupd;
            }
            if (l_rowPid.priz_rel_rlz == null || l_rowPid.priz_rel_rlz.IsNull || l_rowPid.priz_rel_rlz.Value == 0)
            {
                l_rowPid.priz_rel_rlz = l_rowPri.priz_rel_rlz;
            }
            if (l_rowPid.c_sch_bez == null || l_rowPid.c_sch_bez.IsNull || l_rowPid.c_sch_bez.Value == 0.00m)
            {
                l_rowPid.c_sch_bez = l_rowPri.c_sch_bez;
            }
            if (l_rowPid.c_uhr == null || l_rowPid.c_uhr.IsNull || l_rowPid.c_uhr.Value == 0.00m)
            {
                l_rowPid.c_uhr = l_rowPri.c_uhr;
            }
            if (l_rowPid.c_nav_bez == null || l_rowPid.c_nav_bez.IsNull || l_rowPid.c_nav_bez.Value == 0.00m)
            {
                l_rowPid.c_nav_bez = l_rowPri.c_nav_bez;
            }
            if (l_rowPid.priz_zad == null || l_rowPid.priz_zad.IsNull || l_rowPid.priz_zad.Value == 0)
            {
                l_rowPid.priz_zad = l_rowPri.priz_zad;
            }
            if (l_rowPid.zast_zad == null || l_rowPid.zast_zad.IsNullOrEmpty)
            {
                l_rowPid.zast_zad = l_rowPri.zast_zad;
            }
            if (l_rowPid.poc_vyz == null || l_rowPid.poc_vyz.IsNull || l_rowPid.poc_vyz.Value == 0)
            {
                l_rowPid.poc_vyz = l_rowPri.poc_vyz;
            }
            if (l_rowPid.priz_zve_vevz == null || l_rowPid.priz_zve_vevz.IsNull || l_rowPid.priz_zve_vevz.Value == 0)
            {
                l_rowPid.priz_zve_vevz = l_rowPri.priz_zve_vevz;
            }
            if (l_rowPid.priz_zve_prof == null || l_rowPid.priz_zve_prof.IsNull || l_rowPid.priz_zve_prof.Value == 0)
            {
                l_rowPid.priz_zve_prof = l_rowPri.priz_zve_prof;
            }
            if (l_rowPid.priz_zve_etrz == null || l_rowPid.priz_zve_etrz.IsNull || l_rowPid.priz_zve_etrz.Value == 0)
            {
                l_rowPid.priz_zve_etrz = l_rowPri.priz_zve_etrz;
            }
            if (l_rowPid.vz_cislo_vevz == null || l_rowPid.vz_cislo_vevz.IsNullOrEmpty)
            {
                l_rowPid.vz_cislo_vevz = l_rowPri.vz_cislo_vevz;
            }
            if (l_rowPid.vz_cislo_prof == null || l_rowPid.vz_cislo_prof.IsNullOrEmpty)
            {
                l_rowPid.vz_cislo_prof = l_rowPri.vz_cislo_prof;
            }
            if (l_rowPid.vz_cislo_etrz == null || l_rowPid.vz_cislo_etrz.IsNullOrEmpty)
            {
                l_rowPid.vz_cislo_etrz = l_rowPri.vz_cislo_etrz;
            }
            if (l_rowPid.priz_bfin == null || l_rowPid.priz_bfin.IsNull || l_rowPid.priz_bfin.Value == 0)
            {
                l_rowPid.priz_bfin = l_rowPri.priz_bfin;
            }
            if (l_rowPid.priz_revo == null || l_rowPid.priz_revo.IsNull || l_rowPid.priz_revo.Value == 0)
            {
                l_rowPid.priz_revo = l_rowPri.priz_revo;
            }
            if (l_rowPid.priz_kort == null || l_rowPid.priz_kort.IsNull || l_rowPid.priz_kort.Value == 0)
            {
                l_rowPid.priz_kort = l_rowPri.priz_kort;
            }
            if (l_rowPid.priz_rs_nad == null || l_rowPid.priz_rs_nad.IsNull || l_rowPid.priz_rs_nad.Value == 0)
            {
                l_rowPid.priz_rs_nad = l_rowPri.priz_rs_nad;
            }
            if (l_rowPid.priz_rs_dil == null || l_rowPid.priz_rs_dil.IsNull || l_rowPid.priz_rs_dil.Value == 0)
            {
                l_rowPid.priz_rs_dil = l_rowPri.priz_rs_dil;
            }
            if (l_rowPid.priz_relcas_m == null || l_rowPid.priz_relcas_m.IsNull || l_rowPid.priz_relcas_m.Value == 0)
            {
                l_rowPid.priz_relcas_m = l_rowPri.priz_relcas_m;
            }
            if (l_rowPid.priz_relcas_c == null || l_rowPid.priz_relcas_c.IsNull || l_rowPid.priz_relcas_c.Value == 0)
            {
                l_rowPid.priz_relcas_c = l_rowPri.priz_relcas_c;
            }
            if (l_rowPid.dat_pri == null || l_rowPid.dat_pri.IsNull)
            {
                l_rowPid.dat_pri = l_rowPri.dat_pri;
            }
            if (l_rowPid.sout_upr_riz == null || l_rowPid.sout_upr_riz.IsNull || l_rowPid.sout_upr_riz.Value == 0)
            {
                l_rowPid.sout_upr_riz = l_rowPri.sout_upr_riz;
            }
            if (l_rowPid.sout_txt_riz == null || l_rowPid.sout_txt_riz.IsNullOrEmpty)
            {
                l_rowPid.sout_txt_riz = l_rowPri.sout_txt_riz;
            }
        }

        #region Seznamy

        public GString VratWhereSeznam(GFilter<FilDokladyEvz>[] filters)
        {
            if (this.PapCommon.WhereSeznam.IsNullOrEmpty)
            {
                GEvzMaska maska = new GEvzMaska();
                GSelectBuilder builder = new GSelectBuilder();

                maska.VytvorFiltrySeznamuVZ(Typ_Seznam_Evzspid.Pokyny_dohody_ostatni, builder, false, filters);
            }

            return this.PapCommon.WhereSeznam;
        }

        public GString VratWhereSeznam06(GFilter<FilDokladyEvz>[] filters)
        {
            if (this.PapCommon.WhereSeznam06.IsNullOrEmpty)
            {
                GEvzMaska maska = new GEvzMaska();
                GSelectBuilder builder = new GSelectBuilder();

                maska.VytvorFiltrySeznamuVZ(Typ_Seznam_Evzspid.Pokyny_dohody_ostatni, builder, false, filters);
            }

            return this.PapCommon.WhereSeznam06;
        }

        public GString VratWhereSeznamAllDok(GFilter<FilDokladyEvz>[] filters)
        {
            if (this.PapCommon.WhereSeznamAllDok.IsNullOrEmpty)
            {
                GEvzMaska maska = new GEvzMaska();
                bool EvzFuknceDefAll = false;

                GSelectBuilder builder = new GSelectBuilder();

                maska.VytvorFiltrySeznamuDokladuAllEvz(ref EvzFuknceDefAll, builder, filters);
            }

            return this.PapCommon.WhereSeznamAllDok;
        }

        public GString VratWhereSeznamDok(GFilter<FilDokladyDokEvz>[] filters)
        {
            if (this.PapCommon.WhereSeznamDok.IsNullOrEmpty)
            {
                GEvzMaska maska = new GEvzMaska();
                GSelectBuilder builder = new GSelectBuilder();

                maska.VytvorFiltrySeznamuDokumentuVZEvz(Typ_Seznam_Evzspid.Seznam_dokumentu_realizace, builder, filters);
            }

            return this.PapCommon.WhereSeznamDok;
        }
        #endregion

        public GInt16 Trans_Commit_SchvalHromIxp(GString a_ixp, GString a_ixs_pri)
        {
            return new GInt16(-1);
        }

        public GInt32 Trans_Commit_SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
        {
            GInt32 retVal = new GInt32(-1);
            //dto sml. pridavku a nabidky
            EvzspidDto evzsmlDtoPid = this.NactiDetailEvzPid(a_ixp_nab, false);
            GEvzsesuDto evzsmlDtoEsu = this.NactiEvzEsu(evzsmlDtoPid.ixs_pri, evzsmlDtoPid.cis_por, evzsmlDtoPid.por_cis_nab, false);

            evzsmlDtoPid.ixs_pri = a_ixs_pri;
            evzsmlDtoEsu.ixp_nab = a_ixp_nab;

            //cislo s.polozky v uctu
            GInt32 por_cis = GInt32.Parse(this.VratAdaSpolEsu(a_ixs_pri, "0000SE00000M", 3, false));
            GInt32 por_cis_akt = GInt32.Parse(this.VratAdaSpolEsu(a_ixs_pri, "", 4, false));

            GXxxspolDto evzParamSpol = this.LoadPol(a_ixs_pri, por_cis, false);
            GXxxspolDto evzParamSpolClone = GDtoConverter.DeepClone<GXxxspolDto>(evzParamSpol);

            evzParamSpol.por_cis = por_cis;
            evzParamSpol.c = a_c_celk;
            evzParamSpol.popis = GResources.GetResourceText(26600020);
            evzParamSpol.up_stav.Value = (short)90;

            GInt32 voleno = this.UlozPol(evzParamSpol, false);
            
            if ((a_c_celk.Value - a_c_real.Value) >= 0)
            {
                if (voleno.Value == 1)
                {
                    //zapisu polozku do ustu smlouvy
                    por_cis_akt += 1;
                    evzParamSpol.por_cis = por_cis_akt;
                    evzParamSpol.c = new GDecimal(a_c_celk.Value - a_c_real.Value);
                    evzParamSpol.popis = GResources.GetResourceText(26600021);
                    evzParamSpol.up_stav.Value = (short)20;
                    voleno = this.UlozPol(evzParamSpol, false);
                }

                if (voleno.Value == 1)
                {
                    evzParamSpol.popis = GResources.GetResourceText(26600022);
                    evzParamSpol.up_stav = GInt16.Parse(30);
                    voleno = this.UlozPol(evzParamSpol, false);
                }
            }
            if (voleno.Value == 1)
            {
                por_cis_akt += 1;
                evzParamSpolClone.por_cis = por_cis_akt;
                
                evzParamSpolClone.c = a_c_real;

                evzParamSpolClone.popis = GResources.GetResourceText(26600021);
                evzParamSpolClone.up_stav.Value = (short)20;
                evzParamSpolClone.ixs_esu = evzsmlDtoEsu.ixs_esu;
                evzParamSpolClone.por_cislo_nab = evzsmlDtoEsu.por_cis_nab;
                evzParamSpolClone.ixp_nab = evzsmlDtoEsu.ixp_nab;
                voleno = this.UlozPol(evzParamSpolClone, false);
            }
            if (voleno.Value == 1)
            {
                evzParamSpolClone.popis.Value = GResources.GetResourceText(26600022);
                evzParamSpolClone.up_stav.Value = (short)30;
                voleno = this.UlozPol(evzParamSpolClone);
            }

            if ((voleno.Value == 0) || (voleno.Value == -1) || (voleno.Value == -2))
                retVal.Value = -1;
            else
                retVal = por_cis_akt;

            return retVal;
        }

        public GInt32 Trans_Commit_SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
        {
            GInt32 retVal = new GInt32(-1);

            //dto sml. pridavku a nabidky
            EvzspidDto evzsmlDtoPid = this.NactiDetailEvzPid(a_ixp_nab, false);
            GEvzsesuDto evzsmlDtoEsu = this.NactiEvzEsu(evzsmlDtoPid.ixs_pri, evzsmlDtoPid.cis_por,
                                                 evzsmlDtoPid.por_cis_nab, false);
            evzsmlDtoPid.ixs_pri = a_ixs_pri;
            evzsmlDtoEsu.ixp_nab = a_ixp_nab;

            //cislo s.polozky v uctu
            GInt32 por_cis = GInt32.Parse(this.VratAdaSpolEsu(a_ixs_pri, "0000SE00000M", 3, false));
            GInt32 por_cis_akt = GInt32.Parse(this.VratAdaSpolEsu(a_ixs_pri, "", 4, false));
            GInt32 por_cis_rs = GInt32.Parse(this.VratAdaSpolEsu(evzsmlDtoPid.ixs_pri_nad, "", 4, false));

            GXxxspolDto evzParamSpol = this.LoadPol(a_ixs_pri, por_cis, false);
            GXxxspolDto evzParamSpolClone = GDtoConverter.DeepClone<GXxxspolDto>(evzParamSpol);

            evzParamSpol.ixs_pri = a_ixs_pri;
            evzParamSpol.por_cis = por_cis;
            evzParamSpol.c = a_c_celk;
            evzParamSpol.popis = GResources.GetResourceText(26600020);
            evzParamSpol.up_stav.Value = (short)90;

            GInt32 voleno = this.UlozPol(evzParamSpol, false);
            
            if ((a_c_celk.Value - a_c_real.Value) >= 0) 
            {
                if (voleno.Value == 1)
                {
                    //zapisu polozku do ustu smlouvy
                    por_cis_rs += 1;
                    evzParamSpol.por_cis = por_cis_rs;
                    evzParamSpol.c = new GDecimal(a_c_celk.Value - a_c_real.Value);
                    evzParamSpol.popis = GResources.GetResourceText(26600021);
                    evzParamSpol.up_stav.Value = (short)20;
                    voleno = this.UlozPol(evzParamSpol, false);
                }

                if (voleno.Value == 1)
                {
                    evzParamSpol.popis = GResources.GetResourceText(26600022);
                    evzParamSpol.up_stav = GInt16.Parse(30);
                    voleno = this.UlozPol(evzParamSpol, false);
                }
            }
            if (voleno.Value == 1)
            {
                por_cis_akt += 1;
                evzParamSpolClone.por_cis = por_cis_akt;
                
                //hodim cislo_upr pro realizacni smlouvu
                evzParamSpolClone.c = a_c_real;
                evzParamSpolClone.popis = GResources.GetResourceText(26600021);
                evzParamSpolClone.up_stav.Value = (short)20;
                evzParamSpolClone.ixs_esu = evzsmlDtoEsu.ixs_esu;
                evzParamSpolClone.por_cislo_nab = evzsmlDtoEsu.por_cis_nab;
                evzParamSpolClone.ixp_nab = evzsmlDtoEsu.ixp_nab;
                voleno = this.UlozPol(evzParamSpolClone, false);
            }
            if (voleno.Value == 1)
            {
                evzParamSpolClone.popis.Value = GResources.GetResourceText(26600022);
                evzParamSpolClone.up_stav.Value = (short)30;
                voleno = this.UlozPol(evzParamSpolClone);
            }

            if ((voleno.Value == 0) || (voleno.Value == -1) || (voleno.Value == -2))
                retVal.Value = -1;
            else
                retVal = por_cis_akt;

            return retVal;
        }
        public GInt32 Trans_Commit_SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis)
        {
            GInt32 retVal = new GInt32(-1);

            GInt32 por_cis_akt = GInt32.Parse(this.VratAdaSpolEsu(a_ixs_pri, "", 4, false));
            GString sso = this.VratSmlAllAbout(a_ixp, 3);
            
            GInt32 sso_por_cis = new GInt32(0);
            if (!sso.IsNullOrEmpty) sso_por_cis = GInt32.Parse(sso);

            GDateTime dateTimeNow = new GDateTime(DateTime.Now);
            GInt32 akt_pocet = new GInt32(sso_por_cis.Value);
            //ziskam spid
            GSmlspidDto smlSpid = this.NactiSmlPid(a_ixp, false);
            //doplnam zakladni parametry sml. pol
            GSmlspolPapDto insertPol = new GSmlspolPapDto();
            insertPol.up_stav.Value = (short)20;
            insertPol.rok = a_rok;
            insertPol.LicenceCode = this.SessionInfo.LicAdr;
            insertPol.FunctionCode = smlSpid.ixs_fun_vyriz;
            insertPol.nazev.Value = "";
            insertPol.dat_plneni = null;
            insertPol.ContractAmount.Value = 0.00m;
            insertPol.max_rok_pol.Value = (short)0;
            insertPol.InvoiceAmount.Value = 0.00m;
            insertPol.DayCode.Value = (short)11;
            insertPol.PriorityCode = a_ixs_pri;
            insertPol.ContractExternalCode = "";
            insertPol.ContractYear.Value = (short)0;
            insertPol.cislo_sml.Value = 0;
            insertPol.ContractCategory = smlSpid.ktg_sml;
            insertPol.typ_ceny = smlSpid.typ_ceny;
            insertPol.RateType = smlSpid.typ_kurz;
            insertPol.typ_ag_blok = smlSpid.typ_ag_blok;
            insertPol.dat_zmena = dateTimeNow;
            insertPol.UnitOfMeasure = " ";
            insertPol.Measure = new GDecimal(0.000m);
            ///zpracovavam v cyklu po polozkach
            GInt32 voleno = new GInt32(-1);
            GXxxspolDto l_rowPol;
            for (int i = a_por_cis.Value; i < por_cis_akt; i++)
            {
                l_rowPol = this.LoadPol(a_ixs_pri, GInt32.Parse(i), false);
                if (l_rowPol.up_stav.Value == 20 || l_rowPol.up_stav.Value == 30 
                || l_rowPol.up_stav.Value == 50)
                {
                    akt_pocet += 1;
                    insertPol.cislo = akt_pocet;
                    insertPol.Amount = l_rowPol.c;
                    insertPol.ExternalPaymentCode = this.VratAdaCisloIxpPla(l_rowPol.cis_pol_pla, l_rowPol.rok, "");
                    insertPol.PolicyPaymentNumber = l_rowPol.cis_pol_pla;
                    insertPol.AddressPartARr = l_rowPol.uea_uc;
                    insertPol.AddressPartBRr = l_rowPol.ueb_uc;
                    insertPol.CurrencyCodeFrom = l_rowPol.sk_vl;
                    insertPol.BookingTextFrom = l_rowPol.bu_vl;
                    insertPol.ico = l_rowPol.ico;
                    insertPol.ucs = l_rowPol.ucs;
                    insertPol.nks = l_rowPol.nks;
                    insertPol.AddressPartA = l_rowPol.uea;
                    insertPol.AddressPartB = l_rowPol.ueb;
                    insertPol.AddressPartC = l_rowPol.uec;
                    insertPol.AddressPartD = l_rowPol.ued;
                    insertPol.AddressPartE = l_rowPol.uee;
                    insertPol.AddressPartF = l_rowPol.uef;
                    insertPol.AddressPartG = l_rowPol.ueg;
                    insertPol.AddressPartH = l_rowPol.ueh;
                    insertPol.AddressPartI = l_rowPol.uei;
                    insertPol.AddressPartJ = l_rowPol.uej;
                    insertPol.TextSlotZero = l_rowPol.te0;
                    insertPol.TextSlotOne = l_rowPol.te1;
                    insertPol.TextSlotTwo = l_rowPol.te2;
                    insertPol.TextSlotThree = l_rowPol.te3;
                    insertPol.TextSlotFour = l_rowPol.te4;
                    insertPol.BlockSequenceNumber.Value = i;
                    insertPol.MarkCode.Value = (short)(-1);
                    insertPol.priz_zaz.Value = (short)0;
                    insertPol.ContractPriorityCode = this.GetIxpSmlPri(a_ixs_pri, false);
                    if (this.ServerContext.TestMinDbVersion(524, 3, 1))
                    {
                        insertPol.TextSlotFive = l_rowPol.te5;
                        insertPol.TextSlotSix = l_rowPol.te6;
                        insertPol.TextSlotSeven = l_rowPol.te7;
                        insertPol.TextSlotEight = l_rowPol.te8;
                        insertPol.TextSlotNine = l_rowPol.te9;
                        insertPol.CodeK = l_rowPol.uek;
                        insertPol.CodeL = l_rowPol.uel;
                        insertPol.CodeM = l_rowPol.uem;
                        insertPol.CodeN = l_rowPol.uen;
                    }
                    voleno = this.UlozSmlPol(insertPol);
                    if (voleno.Value == 1)
                    {
                        if (insertPol.up_stav.Value == 20)
                        {
                            insertPol.up_stav.Value = (short)30;
                            voleno = this.UlozSmlPol(insertPol);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    voleno.Value = 1;
                }
            }
            if ((voleno.Value == 0) || (voleno.Value == -1) || (voleno.Value == -2))
                retVal.Value = -1;
            else
                retVal = por_cis_akt;

            return retVal;
        }

        private void KopieDoSmlZPid(EvzspidDto l_rowPid, GSmlsiabDto l_rowSml)
        {
            if (l_rowSml.ixs_esu == null || l_rowSml.ixs_esu.Value == "0000SE00000M")
                l_rowSml.ixs_esu.Value = l_rowPid.ixs_esu.Value;
            
            if (l_rowSml.sk_ci == null)
                l_rowSml.sk_ci.Value = l_rowPid.sk_ci.Value;
            if (l_rowSml.bu_ci == null)
                l_rowSml.bu_ci.Value = l_rowPid.bu_ci.Value;
            if (l_rowSml.soutez == null)
                l_rowSml.soutez.Value = l_rowPid.soutez.Value;
            if (l_rowSml.ac_ver_zak == null)
                l_rowSml.ac_ver_zak.Value = l_rowPid.ac_ver_zak.Value;
            if (l_rowSml.cis_real == null)
                l_rowSml.cis_real.Value = l_rowPid.cis_real.Value;
            if (l_rowSml.ixs_pri == null)
                l_rowSml.ixs_pri.Value = l_rowPid.ixs_pri.Value;

            if (l_rowSml.fin_od == null || l_rowSml.fin_od.Value == 0)
                l_rowSml.fin_od.Value = l_rowPid.fin_od.Value;
            if (l_rowSml.fin_do == null || l_rowSml.fin_do.Value == 0)
                l_rowSml.fin_do.Value = l_rowPid.fin_do.Value;
            if (l_rowSml.por_cis_nab == null || l_rowSml.por_cis_nab.Value == 0)
                l_rowSml.por_cis_nab.Value = l_rowPid.por_cis_nab.Value;
            if (l_rowSml.c_mena == null || l_rowSml.c_mena.Value == 0.00m)
                l_rowSml.c_mena.Value = l_rowPid.c_mena.Value;
        }


        public GInt32 Trans_Commit_SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab)
        {
            GInt32 retVal = new GInt32(-1);
            GInt32 returnnum = new GInt32(-1);
            GDateTime dateTimeNow = new GDateTime(DateTime.Now);
            
            // dto sml. pridavku a nabidky
            GEvzsesuDto evzesuDto = this.NactiEvzEsu(a_ixs_pri, a_cis_por, a_por_cis_nab, false);
            EvzspidDto evzspidDto = this.NactiDetailEvzPid(a_ixs_pri, false);
            this.KopieDoPidZEsu(evzspidDto, evzesuDto);
            GEvzssouDto evzssouDto = this.NactiEvzSou(a_ixs_pri, a_cis_por, false);
            this.KopieDoPidZSou(evzspidDto,evzssouDto);
            DetailEvzDto detailprDto = this.NactiDetailEvzPri(a_ixs_pri, false);
            this.KopieDoPidZPri(evzspidDto, detailprDto);
            GSmldsblDto smldsbDto = this.NactiSmldsbl(a_ixs_ste, false);
            GSmlsiabDto smlsiabDto = this.NactiSmlsiab(evzesuDto.ixp_nab, false);
            //ziskam data z polozky
            this.KopieDoSmlZSab(smlsiabDto, smldsbDto);
            this.KopieDoSmlZPid(evzspidDto,smlsiabDto);
            //zavislostni dodatky
            Int32 ndd_ixp = 0;
            if (smldsbDto.ktg_sml.Value == 30)
            {
                ndd_ixp = 1;
            }
            //zbyle parametry 
            smlsiabDto.typ_ag_ext.Value = (short)510;
            smlsiabDto.stav_dok.Value = (short)0;
            smlsiabDto.dat_prij_pod = new GDateTime(DateTime.Now);
            smlsiabDto.kurz.Value = 1.0m;
            smlsiabDto.typ_ag_blok.Value = (short)510;
            smlsiabDto.c_mena.Value = evzesuDto.c_nav.Value;

            // doplnim 
            if (this.VratSpolKompValid(a_ixs_pri, smlsiabDto.ixp_nab, smlsiabDto.ixs_fun_vyriz).Value == -5)
            {
                smlsiabDto.ixs_fun_vyriz = detailprDto.ixs_fun_komp;
            }
      
            smlsiabDto.fin_od.Value = (Int16)this.EkoParams.Rok.Value;
            smlsiabDto.fin_do.Value = (Int16)this.EkoParams.Rok.Value;

            //ulozim
            returnnum = (GInt32) this.UlozSml(smlsiabDto, false);
            if ((returnnum.Value == 0) || (returnnum.Value == -1) || (returnnum.Value == -2))
                retVal.Value = -1;
            else
            {
                //zapise generovany priznak  
                this.ObsluzPrizGenSml(a_ixs_pri, a_por_cis_nab, 3, false);
                if (ndd_ixp == 0)
                {
                    retVal.Value = (Int32)this.UpdSpolIxpExt(a_ixs_pri, smlsiabDto.ixp_ext,
                                                        smlsiabDto.ixp_nab, false);
                }
                retVal.Value = 1;
            }
            return retVal;
        }

        private GInt16 Trans_MaxPorCisloEvzvvzc(GString ixs_pri)
        {
            GInt16 porCis = new GInt16(0);
            GInt32 rowCount = base.SelectImmediateInt32("SELECT Count(*) FROM vas.evzvvzc WHERE ixs_pri = ?", ixs_pri);
            if (rowCount.Value != 0)
            {
                GInt16 pomPorCis = base.SelectImmediateInt16("Select max( por_cis ) FROM vas.evzvvzc WHERE ixs_pri = ?", ixs_pri);
                porCis.Value = pomPorCis.Value;
            }
            return porCis;
        }

        public GDataTable Trans_NactiDataEsuV2(GString l_ixsPri, GInt32 l_cisPor, GInt16 l_porCisNab, GString l_ixsEsu)
        {
            GDataTable l_dataEsu = new GDataTable();

            string Where =
                @"SELECT dat_pis, prijal, cj_vz
                             FROM vas.evzspid
                            WHERE vas.evzspid.ixs_pri = ?
                              and vas.evzspid.ktg_typ in (2022, 2032, 2042)
                              and vas.evzspid.por_cis_nab = ?
                              and vas.evzspid.cis_por = ?";

            FillDataTable(l_dataEsu, Where, l_ixsPri, l_porCisNab, l_cisPor);

            if (l_dataEsu.Rows.Count == 0)
            {
                Where =
                    @"SELECT dat_pis, prijal, cj_vz
                             FROM vas.evzspid
                            WHERE vas.evzspid.ixs_pri = ?
                              and vas.evzspid.ktg_typ in (2023, 2044)  
		        		  and vas.evzspid.ixp IN (select ixp from vas.evztesu where vas.evztesu.ixs_esu = ? )
                              and vas.evzspid.cis_por = ?";
                FillDataTable(l_dataEsu, Where, l_ixsPri, l_ixsEsu, l_cisPor);
            }
            return l_dataEsu;
        }

        public GString Trans_VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak)
        {
            GString retVal = GString.Parse("");

            //pro kopii
            if (priznak == GInt16.Parse(1))
            {
                GInt32 count = base.SelectImmediateInt32("SELECT count(*) FROM vas.evzvkdn WHERE ixs_pri = ? and ixp = ?", ixs_pri, ixp);
                if (count > 0)
                {
                    GInt32 por_cis = base.SelectImmediateInt32("SELECT MAX(por_cis) FROM vas.evzvkdn  WHERE ixs_pri = ? and ixp = ? and aktivita = 100", ixs_pri, ixp);
                    if (count > 1)
                        retVal = GString.Parse("mnoho");
                    else
                        retVal = por_cis.ToString();
                }
            }

            //pro modifikaci kdn
            else if (priznak == GInt16.Parse(2))
            {
                GInt32 count = base.SelectImmediateInt32("SELECT count(*) FROM vas.evzvkdn WHERE ixs_pri = ? and ixp = ? and por_cis = ? and aktivita = 100", ixs_pri, ixp, cislo);
                if (count > 0)
                {
                    GInt32 por_cis = base.SelectImmediateInt32("SELECT MAX(por_cis) FROM vas.evzvkdn evzvkdn WHERE ixs_pri = ? and ixp = ? and por_cis = ? and aktivita = 100", ixs_pri, ixp, cislo);
                    if (count > 1)
                        retVal = GString.Parse("mnoho");
                    else
                        retVal = por_cis.ToString();
                }
            }

            //pro vraceni poslednih informaci
            else if (priznak == GInt16.Parse(3))
            {
                GString retVal2 = base.SelectImmediateString("SELECT ixs_kdn FROM vas.evzvkdn WHERE ixs_pri = ? and ixp = ? and por_cis = ? and aktivita = 100", ixs_pri, ixp, cislo);
                if (retVal2 != null && !retVal2.IsNullOrEmpty)
                    retVal = retVal2;
            }

            else if (priznak == GInt16.Parse(4))
            {
                GInt32 count = base.SelectImmediateInt32("SELECT count(*) FROM vas.evzvkdn WHERE ixs_pri = ? and ixp = ? and por_cis = ? and aktivita = 100", ixs_pri, ixp, cislo);
                if (count > 0)
                {
                    GInt32 por_cis = base.SelectImmediateInt32("SELECT MAX(por_cis) FROM vas.evzvkdn evzvkdn WHERE ixs_pri = ? and ixp = ? and aktivita = 100", ixs_pri, ixp);
                    if (count > 1)
                        retVal = GString.Parse("mnoho");
                    else
                        retVal = por_cis.ToString();
                }
            }

            return retVal;
        }

        public Boolean Trans_Commit_SaveEvzssou(GEvzssouDto zaznam)
        {
            Boolean success = false;

            GInt16 cisfce = new GInt16(30);

            if (zaznam.ixs_krk == null)
            {
                zaznam.ixs_krk = new GString("");
                zaznam.dat_vyhl = new GDate();
                zaznam.dat_kos = new GDate();
                zaznam.dat_zos = new GDate();
                zaznam.cis_ob_v = new GString("");
                zaznam.centr_adr = new GString("");
                zaznam.dat_s_lhu = new GDate();
                zaznam.dat_z_lhu = new GDate();
                zaznam.c_jistina = new GDecimal(0);
                zaznam.dat_p_lhu = new GDate();
                zaznam.bu_vl = new GString();
                zaznam.sk_vl = new GString();
                zaznam.ks = new GString("");
                zaznam.vs = new GString("");
                zaznam.ss = new GString("");
                zaznam.c_dis_zad = new GDecimal(0);
                zaznam.ozn_veu = new GString("");
                zaznam.dat_veu = new GDate();
            }

            gspg_evzsou sp = new gspg_evzsou(Database);
            sp.SetInParams(zaznam.ixs_pri, zaznam.cis_por, zaznam.ixs_krk, zaznam.soutez, zaznam.dat_vyhl, zaznam.dat_kos, zaznam.dat_zos, zaznam.s_sou, zaznam.cis_ob_v, zaznam.centr_adr, zaznam.dat_s_lhu, zaznam.dat_z_lhu, zaznam.c_jistina, zaznam.dat_p_lhu, zaznam.bu_vl, zaznam.sk_vl, zaznam.ks, zaznam.vs, zaznam.ss, cisfce, zaznam.c_dis_zad, zaznam.ozn_veu, zaznam.dat_veu);
            sp.Execute();

            if (sp.err_code == 0)
            {
                success = true;
            }
            return success;
        }

        public Boolean Trans_Commit_SaveEvzsesu(GEvzsesuDto zaznam)
        {
            Boolean success = false;

            if (zaznam.dat_vyz == null)
                zaznam.dat_vyz = new GDate();

            if (zaznam.dat_vys == null)
                zaznam.dat_vys = new GDate();

            if (zaznam.ixp_nab == null)
                zaznam.ixp_nab = new GString("");

            if (zaznam.dis_zad == null)
                zaznam.dis_zad = new GInt16();

            if (zaznam.ss_dzd == null)
                zaznam.ss_dzd = new GString("");

            if (zaznam.dan_typ == null)
                zaznam.dan_typ = new GInt16();

            if (zaznam.s_jis == null || zaznam.s_jis.IsNull)
                zaznam.s_jis = new GInt16(0);

            if (zaznam.s_ess == null || zaznam.s_ess.IsNull)
                zaznam.s_ess = new GInt16(0);

            if (zaznam.zpu_pod == null || zaznam.zpu_pod.IsNull)
                zaznam.zpu_pod = new GInt16(0);

            if (zaznam.dis_zad == null || zaznam.dis_zad.IsNull)
                zaznam.dis_zad = new GInt16(0);

            if (zaznam.dan_typ == null || zaznam.dan_typ.IsNull)
                zaznam.dan_typ = new GInt16(0);

            gspg_evzesu sp = new gspg_evzesu(Database);
            sp.SetInParams(zaznam.ixs_pri,zaznam.cis_por, zaznam.ixs_esu, zaznam.s_jis, zaznam.dat_jis, zaznam.s_ess, zaznam.dat_vyz, zaznam.dat_pre_nab,
                                    zaznam.por_cis_nab, zaznam.dat_vys, new GInt16(0), zaznam.bu_ci, zaznam.sk_ci, zaznam.lic_zast, zaznam.por_zast, zaznam.ixp_nab, zaznam.pr_forma,
                                    zaznam.c_nav, zaznam.dat_lhu_pod, zaznam.misto_pod, zaznam.zpu_pod, zaznam.dis_zad, zaznam.vs_dzd, zaznam.ss_dzd, zaznam.dan_typ, zaznam.c_nav_bez);
            sp.Execute();
            if (sp.err_code == 0)
            {
                success = true;
            }
            return success;
        }

        public Boolean Trans_Commit_UpdCisDus(GString ixs_pri, GInt16 por_cis_nab)
        {
            Boolean success = false;
            this.Database.SQL.Execute("UPDATE vas.evzspri SET poc_init_frs = ? WHERE ixs_pri = ?", por_cis_nab, ixs_pri);
            GWflhpis pomWflhpis = new GWflhpis();
            string zmena = GResources.GetResourceText(26600164);
            pomWflhpis.PridejZmenuDoHistorie(ixs_pri, zmena, 5000, 5000, GInt16.Parse(0), GResources.GetResourceText(26600156, por_cis_nab));
            return success;
        }

        public GInt16 Trans_Commit_UpdTptSku(GString ixs_pri, GDate dat_uza_s)
        {
            GInt16 success = new GInt16(1);
            this.Database.SQL.Execute("UPDATE vas.evzhpri SET dat_uza_s = ? WHERE ixp = ?", dat_uza_s, ixs_pri);
            GWflhpis pomWflhpis = new GWflhpis();
            pomWflhpis.PridejZmenuDoHistorie(ixs_pri, GResources.GetResourceText(26600157), 5000, 5000, GInt16.Parse(0), GResources.GetResourceText(26600165, dat_uza_s.ToString("dd.MM.yyyy")));

            return success;
        }
        #endregion

        void IGVerejneZakazky.NastavRealizatorGlob(GString realizator_glob)
        {
            base.NastavRealizatorGlob(realizator_glob);
        }
    }
}
