/*
 * Declares the private state of gspg_evzupdpid83wk, a class marked SecurityCritical that derives
 * from GSpgLogicGinBase and implements GSPGenerator470. The declaration holds fields and no
 * methods, so it sets the name and G-type of each value but no order of calls. Most fields carry a
 * trailing comment with an uppercase name that matches the field name once the m_o prefix is
 * removed and the rest is upper-cased. A smaller group has no such comment, or is tagged PID83,
 * and a final group repeats some earlier names without the _P suffix.
 */
using System.Security;

using Telvovio.General;

using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Evz.Server
{
#region SYSTEM MAINTAINED SECTION
   [SecurityCritical] public partial class gspg_evzupdpid83wk : GSpgLogicGinBase, GSPGenerator470 {
#endregion

#region GENERATOR MAINTAINED MEMBERS
      // i/o variables
      private GInt32 m_oa_log_por_cislo; // A_LOG_POR_CISLO
      /// <summary>
      /// A_COM_MODE is held as GInt16, while the A_LOG_POR_CISLO field just above is GInt32, so
      /// values copied between the two must fit the narrower 16-bit range.
      /// </summary>
      private GInt16 m_oa_com_mode; // A_COM_MODE
      private GString m_oixp_p; // IXP_P
      private GInt16 m_orok_zal_p; // ROK_ZAL_P
      private GString m_ocis_real_p; // CIS_REAL_P
      private GString m_oixs_fun_komp_p; // IXS_FUN_KOMP_P
      /// <summary>
      /// DAT_PRIJ_POD_P is a GDateTime, so it keeps the time of day. The DAT_..._P_P fields further
      /// down are GDate and carry only the date, so mixing the two kinds needs an explicit
      /// conversion.
      /// </summary>
      private GDateTime m_odat_prij_pod_p; // DAT_PRIJ_POD_P
      private GInt16 m_oktg_typ_p; // KTG_TYP_P
      private GString m_oixs_typ_p; // IXS_TYP_P
      private GString m_opopis_p; // POPIS_P
      private GDateTime m_odat_pis_p; // DAT_PIS_P
      private GString m_oixs_pri_p; // IXS_PRI_P
      private GString m_oixp_den_p; // IXP_DEN_P
      private GString m_oac_ver_zak_p; // AC_VER_ZAK_P
      private GString m_onazev_p; // NAZEV_P
      private GString m_osoutez_p; // SOUTEZ_P
      private GInt32 m_ocis_por_p; // CIS_POR_P
      private GInt16 m_orezim_pri_p; // REZIM_PRI_P
      /// <summary>
      /// Amounts whose names start with C_ use GDecimal rather than a floating type, so sums such
      /// as C_PLAN_P plus C_SCH_P stay exact to the decimal digit.
      /// </summary>
      private GDecimal m_oc_p; // C_P
      private GString m_oixs_krk_p; // IXS_KRK_P
      /// <summary>
      /// These five GDate fields (ZAD, SML, KOS, REAL, UZA) match the five DAT_..._P_N_P fields
      /// declared later in the same order and with the same type, so any change to one set should
      /// be mirrored in the other.
      /// </summary>
      private GDate m_odat_zad_p_p; // DAT_ZAD_P_P
      private GDate m_odat_sml_p_p; // DAT_SML_P_P
      private GDate m_odat_kos_p_p; // DAT_KOS_P_P
      private GDate m_odat_real_p_p; // DAT_REAL_P_P
      private GDate m_odat_uza_p_p; // DAT_UZA_P_P
      private GInt16 m_ocis_duz_p; // CIS_DUZ_P
      private GInt16 m_ocis_ner_p; // CIS_NER_P
      private GInt16 m_opri_pri_p; // PRI_PRI_P
      private GInt16 m_oregi_list_p; // REGI_LIST_P
      private GInt16 m_ostan_jak_p; // STAN_JAK_P
      private GInt16 m_ostan_svr_p; // STAN_SVR_P
      private GInt16 m_oschv_spec_p; // SCHV_SPEC_P
      private GString m_ocis_ob_v_p; // CIS_OB_V_P
      private GString m_ocentr_adr_p; // CENTR_ADR_P
      private GDate m_odat_s_lhu_p; // DAT_S_LHU_P
      private GDate m_odat_z_lhu_p; // DAT_Z_LHU_P
      private GDate m_odat_p_lhu_p; // DAT_P_LHU_P
      private GString m_obu_vl_p; // BU_VL_P
      private GString m_osk_vl_p; // SK_VL_P
      private GString m_oks_p; // KS_P
      private GString m_ovs_p; // VS_P
      private GString m_oss_p; // SS_P
      private GDecimal m_oc_jistina_p; // C_JISTINA_P
      private GString m_oixs_esu_p; // IXS_ESU_P
      private GInt16 m_opor_cis_nab_p; // POR_CIS_NAB_P
      private GString m_oprijal_p; // PRIJAL_P
      private GInt16 m_oevz_stav_p; // EVZ_STAV_P
      private GString m_oixp_pre_p; // IXP_PRE_P
      private GInt16 m_os_jis_p; // S_JIS_P
      private GDate m_odat_jis_p; // DAT_JIS_P
      private GString m_ozkratka_su_p; // ZKRATKA_SU_P
      private GString m_oprefix_p; // PREFIX_P
      private GString m_osuffix_p; // SUFFIX_P
      private GInt16 m_os_prij_p; // S_PRIJ_P
      private GDateTime m_odat_zmena_p; // DAT_ZMENA_P
      private GString m_ocj_vz_p; // CJ_VZ_P
      private GString m_opoznamka_p; // POZNAMKA_P
      private GInt16 m_os_ess_p; // S_ESS_P
      private GDecimal m_oc_ps_p; // C_PS_P
      private GDecimal m_oc_plan_p; // C_PLAN_P
      private GDecimal m_oc_sch_p; // C_SCH_P
      private GInt16 m_ofin_od_p; // FIN_OD_P
      private GInt16 m_ofin_do_p; // FIN_DO_P
      private GString m_oixs_esu_opr_p; // IXS_ESU_OPR_P
      private GDecimal m_oc_elvz_min_nab_p; // C_ELVZ_MIN_NAB_P
      private GDecimal m_oc_elvz_max_nab_p; // C_ELVZ_MAX_NAB_P
      private GString m_omj_elvz_p; // MJ_ELVZ_P
      private GDecimal m_om_elvz_p; // M_ELVZ_P
      private GString m_oelvz_txt1_p; // ELVZ_TXT1_P
      private GString m_oelvz_txt2_p; // ELVZ_TXT2_P
      private GString m_oelvz_txt3_p; // ELVZ_TXT3_P
      private GString m_oelvz_txt4_p; // ELVZ_TXT4_P
      private GString m_oelvz_zastupujici_p; // ELVZ_ZASTUPUJICI_P
      private GString m_oelvz_oduvodneni_p; // ELVZ_ODUVODNENI_P
      private GDecimal m_oc_elvz_vyb_nab_p; // C_ELVZ_VYB_NAB_P
      /// <summary>
      /// SUBRADA_P and RCP_SUBRADA_P are GInt32, wider than the GInt16 used for most numeric codes
      /// in this class.
      /// </summary>
      private GInt32 m_osubrada_p; // SUBRADA_P
      private GInt32 m_orcp_subrada_p; // RCP_SUBRADA_P
      private GString m_orcp_prefix_p; // RCP_PREFIX_P
      private GString m_orcp_suffix_p; // RCP_SUFFIX_P
      private GString m_oac_ag_p; // AC_AG_P
      private GInt16 m_otyp_fin_p; // TYP_FIN_P
      private GString m_olic_zast_p; // LIC_ZAST_P
      private GInt16 m_opor_zast_p; // POR_ZAST_P
      private GInt16 m_ocis_zakon_p; // CIS_ZAKON_P
      private GInt16 m_opred_urc_p; // PRED_URC_P
      private GInt16 m_olim_zac_p; // LIM_ZAC_P
      private GInt16 m_oodu_zz_p; // ODU_ZZ_P
      private GInt16 m_ocis_dus_p; // CIS_DUS_P
      private GInt16 m_ocis_kri_p; // CIS_KRI_P
      private GString m_oac_ag_souv_p; // AC_AG_SOUV_P
      private GString m_oixs_pri_souv_p; // IXS_PRI_SOUV_P
      private GInt16 m_omena_p; // MENA_P
      private GDecimal m_oc_mena_p; // C_MENA_P
      /// <summary>
      /// KURZ_P and M_P are GDecimal, like C_MENA_P, so a calculation combining them stays in
      /// decimal arithmetic.
      /// </summary>
      private GDecimal m_okurz_p; // KURZ_P
      private GDecimal m_om_p; // M_P
      private GInt16 m_otyp_kurz_p; // TYP_KURZ_P
      private GString m_obu_ci_p; // BU_CI_P
      private GString m_osk_ci_p; // SK_CI_P
      private GDecimal m_oc_nav_p; // C_NAV_P
      private GString m_opr_forma_p; // PR_FORMA_P
      private GString m_oodu_krk_p; // ODU_KRK_P
      private GInt16 m_opriz_cast_p; // PRIZ_CAST_P
      private GDate m_odat_pred_ozn_p; // DAT_PRED_OZN_P
      private GInt16 m_opriz_pred_ozn_p; // PRIZ_PRED_OZN_P
      private GDate m_odat_trm_pln_pl_p; // DAT_TRM_PLN_PL_P
      private GDateTime m_odat_lhu_pod_p; // DAT_LHU_POD_P
      private GString m_omisto_pod_p; // MISTO_POD_P
      private GInt16 m_ozpu_pod_p; // ZPU_POD_P
      private GInt16 m_odis_zad_p; // DIS_ZAD_P
      private GDecimal m_oc_dis_zad_p; // C_DIS_ZAD_P
      private GString m_ovs_dzd_p; // VS_DZD_P
      private GString m_oss_dzd_p; // SS_DZD_P
      private GString m_oozn_veu_p; // OZN_VEU_P
      private GDate m_odat_veu_p; // DAT_VEU_P
      private GInt16 m_opriz_zad_p; // PRIZ_ZAD_P
      private GString m_ozast_zad_p; // ZAST_ZAD_P
      private GInt16 m_ovys_riz_p; // VYS_RIZ_P
      private GInt16 m_odru_riz_p; // DRU_RIZ_P
      private GString m_oixs_aza_p; // IXS_AZA_P
      private GInt32 m_opor_cis_aza_p; // POR_CIS_AZA_P
      private GInt32 m_opoc_vyz_p; // POC_VYZ_P
      /// <summary>
      /// Fields named PRIZ_... are all declared GInt16, not a boolean type, so any value in the
      /// 16-bit range can be stored in them.
      /// </summary>
      private GInt16 m_opriz_bloupd_p; // PRIZ_BLOUPD_P
      private GInt16 m_opriz_rel_rlz_p; // PRIZ_REL_RLZ_P
      private GInt16 m_odan_typ_p; // DAN_TYP_P
      /// <summary>
      /// DAN_PROC_P is GDecimal, while DAN_TYP_P above it is GInt16.
      /// </summary>
      private GDecimal m_odan_proc_p; // DAN_PROC_P
      private GDecimal m_oc_plan_bez_p; // C_PLAN_BEZ_P
      private GDecimal m_oc_sch_bez_p; // C_SCH_BEZ_P
      private GDecimal m_oc_uhr_p; // C_UHR_P
      private GDecimal m_oc_uhr_bez_p; // C_UHR_BEZ_P
      private GDecimal m_oc_nav_bez_p; // C_NAV_BEZ_P
      private GString m_oixs_pri_nad_p; // IXS_PRI_NAD_P
      private GInt16 m_opriz_zve_vevz_p; // PRIZ_ZVE_VEVZ_P
      private GInt16 m_opriz_zve_prof_p; // PRIZ_ZVE_PROF_P
      private GInt16 m_opriz_zve_etrz_p; // PRIZ_ZVE_ETRZ_P
      private GString m_ovz_cislo_vevz_p; // VZ_CISLO_VEVZ_P
      private GString m_ovz_cislo_prof_p; // VZ_CISLO_PROF_P
      private GString m_ovz_cislo_etrz_p; // VZ_CISLO_ETRZ_P
      private GInt16 m_opriz_bfin_p; // PRIZ_BFIN_P
      private GInt16 m_opriz_revo_p; // PRIZ_REVO_P
      private GInt16 m_opriz_kort_p; // PRIZ_KORT_P
      private GDate m_odat_zad_p_n_p; // DAT_ZAD_P_N_P
      private GDate m_odat_sml_p_n_p; // DAT_SML_P_N_P
      private GDate m_odat_kos_p_n_p; // DAT_KOS_P_N_P
      private GDate m_odat_real_p_n_p; // DAT_REAL_P_N_P
      private GDate m_odat_uza_p_n_p; // DAT_UZA_P_N_P
      private GInt16 m_opriz_rs_nad_p; // PRIZ_RS_NAD_P
      private GInt16 m_opriz_rs_dil_p; // PRIZ_RS_DIL_P
      private GInt16 m_opriz_relcas_m_p; // PRIZ_RELCAS_M_P
      private GInt16 m_opriz_relcas_c_p; // PRIZ_RELCAS_C_P
      /// <summary>
      /// Here the fields stop carrying a trailing name comment. m_opriz_odschval, m_op_vst_1str and
      /// m_op_vst_2num have no _P suffix, and the latter two put their type (str, num) in the name.
      /// </summary>
      private GInt16 m_opriz_odschval;
      private GString m_op_vst_1str;
      private GInt16 m_op_vst_2num;
      /// <summary>
      /// This is the only GInt64 field in the class. It opens a block of eight fields whose
      /// trailing comment is PID83 rather than their own name, matching the pid83 part of the class
      /// name.
      /// </summary>
      private GInt64 m_oikc_p83; // PID83
      private GString m_oixs_lpc_p83; // PID83
      private GInt16 m_otyp_ag_p83; // PID83
      private GString m_oixs_zmp_p83; // PID83
      private GString m_oixs_su_p83; // PID83
      private GString m_olic_p83; // PID83
      private GString m_oico_p83; // PID83
      private GString m_oucs_p83; // PID83
      /// <summary>
      /// m_op_sout_upr_riz (GInt16) and m_op_sout_txt_riz (GString) have no trailing name comment,
      /// as with m_op_vst_1str and m_op_vst_2num above.
      /// </summary>
      private GInt16 m_op_sout_upr_riz;
      private GString m_op_sout_txt_riz;
      /// <summary>
      /// From here on, each field repeats the name and type of an earlier _P field without the
      /// suffix: m_oac_ver_zak, m_oixs_pri, m_os_ess, m_odat_zmena and m_oac_ag. They are separate
      /// storage, so changing one member of a pair leaves the other unchanged.
      /// </summary>
      private GString m_oac_ver_zak;
      private GString m_oixs_pri;
      /// <summary>
      /// m_os_vz and m_os_sou have no _P counterpart among the fields above, unlike m_os_ess, which
      /// pairs with S_ESS_P.
      /// </summary>
      private GInt16 m_os_vz;
      private GInt16 m_os_sou;
      private GInt16 m_os_ess;
      /// <summary>
      /// Like DAT_ZMENA_P, this field is GDateTime, so copying between the pair keeps the time
      /// part.
      /// </summary>
      private GDateTime m_odat_zmena;
      /// <summary>
      /// m_oac_ag is a GString, the same type as AC_AG_P and AC_AG_SOUV_P.
      /// </summary>
      private GString m_oac_ag;
               
      #endregion GENERATOR MAINTAINED MEMBERS
   }
}
