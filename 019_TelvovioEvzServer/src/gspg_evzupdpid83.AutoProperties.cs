/*
 * Wraps a single stored-procedure call behind public properties. A caller sets the input
 * properties, calls Execute, and afterwards reads the output group that follows the inputs.
 * Execute runs a fixed sequence of inherited helpers: prepare the procedure named by OwnerName,
 * PackageName and ProcedureName, bind every input property, bind the output properties, run the
 * call, then pass the result to CheckSpResult. ExecuteGin is kept only as a marked-obsolete entry
 * point that forwards to Execute. The properties are the state that links the caller to this
 * sequence.
 */
using System;

namespace Telvovio.Evz.Server
{
	/// <summary>
	/// SecurityCritical puts the class on the critical side of the .NET security transparency
	/// model. The class is not declared partial, so SpPrepare, SpDefineInParams, SpDefineOutParams,
	/// SpExecute, CheckSpResult, OwnerName, PackageName and ProcedureName are inherited from
	/// GSpgLogicGinBase.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_evzupdpid83: Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// a_log_por_cislo and a_com_mode lead the input argument list, so they fill the first two
		/// input slots, ahead of the _p-suffixed values.
		/// </summary>
		public Telvovio.General.GInt32 a_log_por_cislo { get; set; }
		public Telvovio.General.GInt16 a_com_mode { get; set; }
		/// <summary>
		/// From here to ucs_p83, each property is bound as an input in Execute. Each one is read
		/// when Execute runs, so it has to be set before that call. A property the caller never
		/// sets is passed with whatever value it holds at that moment.
		/// </summary>
		public Telvovio.General.GString ixp_p { get; set; }
		public Telvovio.General.GInt16 rok_zal_p { get; set; }
		public Telvovio.General.GString cis_real_p { get; set; }
		public Telvovio.General.GString ixs_fun_komp_p { get; set; }
		public Telvovio.General.GDateTime dat_prij_pod_p { get; set; }
		public Telvovio.General.GInt16 ktg_typ_p { get; set; }
		public Telvovio.General.GString ixs_typ_p { get; set; }
		public Telvovio.General.GString popis_p { get; set; }
		public Telvovio.General.GDateTime dat_pis_p { get; set; }
		public Telvovio.General.GString ixs_pri_p { get; set; }
		public Telvovio.General.GString ixp_den_p { get; set; }
		public Telvovio.General.GString ac_ver_zak_p { get; set; }
		public Telvovio.General.GString nazev_p { get; set; }
		public Telvovio.General.GString soutez_p { get; set; }
		public Telvovio.General.GInt32 cis_por_p { get; set; }
		public Telvovio.General.GInt16 rezim_pri_p { get; set; }
		public Telvovio.General.GDecimal c_p { get; set; }
		public Telvovio.General.GString ixs_krk_p { get; set; }
		public Telvovio.General.GDate dat_zad_p_p { get; set; }
		public Telvovio.General.GDate dat_sml_p_p { get; set; }
		public Telvovio.General.GDate dat_kos_p_p { get; set; }
		public Telvovio.General.GDate dat_real_p_p { get; set; }
		public Telvovio.General.GDate dat_uza_p_p { get; set; }
		public Telvovio.General.GInt16 cis_duz_p { get; set; }
		public Telvovio.General.GInt16 cis_ner_p { get; set; }
		public Telvovio.General.GInt16 pri_pri_p { get; set; }
		public Telvovio.General.GInt16 regi_list_p { get; set; }
		public Telvovio.General.GInt16 stan_jak_p { get; set; }
		public Telvovio.General.GInt16 stan_svr_p { get; set; }
		public Telvovio.General.GInt16 schv_spec_p { get; set; }
		public Telvovio.General.GString cis_ob_v_p { get; set; }
		public Telvovio.General.GString centr_adr_p { get; set; }
		public Telvovio.General.GDate dat_s_lhu_p { get; set; }
		public Telvovio.General.GDate dat_z_lhu_p { get; set; }
		public Telvovio.General.GDate dat_p_lhu_p { get; set; }
		public Telvovio.General.GString bu_vl_p { get; set; }
		public Telvovio.General.GString sk_vl_p { get; set; }
		public Telvovio.General.GString ks_p { get; set; }
		public Telvovio.General.GString vs_p { get; set; }
		public Telvovio.General.GString ss_p { get; set; }
		public Telvovio.General.GDecimal c_jistina_p { get; set; }
		public Telvovio.General.GString ixs_esu_p { get; set; }
		public Telvovio.General.GInt16 por_cis_nab_p { get; set; }
		public Telvovio.General.GString prijal_p { get; set; }
		public Telvovio.General.GInt16 evz_stav_p { get; set; }
		public Telvovio.General.GString ixp_pre_p { get; set; }
		public Telvovio.General.GInt16 s_jis_p { get; set; }
		public Telvovio.General.GDate dat_jis_p { get; set; }
		public Telvovio.General.GString zkratka_su_p { get; set; }
		public Telvovio.General.GString prefix_p { get; set; }
		public Telvovio.General.GString suffix_p { get; set; }
		public Telvovio.General.GInt16 s_prij_p { get; set; }
		public Telvovio.General.GDateTime dat_zmena_p { get; set; }
		public Telvovio.General.GString cj_vz_p { get; set; }
		public Telvovio.General.GString poznamka_p { get; set; }
		public Telvovio.General.GInt16 s_ess_p { get; set; }
		public Telvovio.General.GDecimal c_ps_p { get; set; }
		public Telvovio.General.GDecimal c_plan_p { get; set; }
		public Telvovio.General.GDecimal c_sch_p { get; set; }
		public Telvovio.General.GInt16 fin_od_p { get; set; }
		public Telvovio.General.GInt16 fin_do_p { get; set; }
		public Telvovio.General.GString ixs_esu_opr_p { get; set; }
		public Telvovio.General.GDecimal c_elvz_min_nab_p { get; set; }
		public Telvovio.General.GDecimal c_elvz_max_nab_p { get; set; }
		public Telvovio.General.GString mj_elvz_p { get; set; }
		public Telvovio.General.GDecimal m_elvz_p { get; set; }
		public Telvovio.General.GString elvz_txt1_p { get; set; }
		public Telvovio.General.GString elvz_txt2_p { get; set; }
		public Telvovio.General.GString elvz_txt3_p { get; set; }
		public Telvovio.General.GString elvz_txt4_p { get; set; }
		public Telvovio.General.GString elvz_zastupujici_p { get; set; }
		public Telvovio.General.GString elvz_oduvodneni_p { get; set; }
		public Telvovio.General.GDecimal c_elvz_vyb_nab_p { get; set; }
		public Telvovio.General.GInt32 subrada_p { get; set; }
		public Telvovio.General.GInt32 rcp_subrada_p { get; set; }
		public Telvovio.General.GString rcp_prefix_p { get; set; }
		public Telvovio.General.GString rcp_suffix_p { get; set; }
		public Telvovio.General.GString ac_ag_p { get; set; }
		public Telvovio.General.GInt16 typ_fin_p { get; set; }
		public Telvovio.General.GString lic_zast_p { get; set; }
		public Telvovio.General.GInt16 por_zast_p { get; set; }
		public Telvovio.General.GInt16 cis_zakon_p { get; set; }
		public Telvovio.General.GInt16 pred_urc_p { get; set; }
		public Telvovio.General.GInt16 lim_zac_p { get; set; }
		public Telvovio.General.GInt16 odu_zz_p { get; set; }
		public Telvovio.General.GInt16 cis_dus_p { get; set; }
		public Telvovio.General.GInt16 cis_kri_p { get; set; }
		public Telvovio.General.GString ac_ag_souv_p { get; set; }
		public Telvovio.General.GString ixs_pri_souv_p { get; set; }
		public Telvovio.General.GInt16 mena_p { get; set; }
		public Telvovio.General.GDecimal c_mena_p { get; set; }
		public Telvovio.General.GDecimal kurz_p { get; set; }
		public Telvovio.General.GDecimal m_p { get; set; }
		public Telvovio.General.GInt16 typ_kurz_p { get; set; }
		public Telvovio.General.GString bu_ci_p { get; set; }
		public Telvovio.General.GString sk_ci_p { get; set; }
		public Telvovio.General.GDecimal c_nav_p { get; set; }
		public Telvovio.General.GString pr_forma_p { get; set; }
		public Telvovio.General.GString odu_krk_p { get; set; }
		public Telvovio.General.GInt16 priz_cast_p { get; set; }
		public Telvovio.General.GDate dat_pred_ozn_p { get; set; }
		public Telvovio.General.GInt16 priz_pred_ozn_p { get; set; }
		public Telvovio.General.GDate dat_trm_pln_pl_p { get; set; }
		public Telvovio.General.GDateTime dat_lhu_pod_p { get; set; }
		public Telvovio.General.GString misto_pod_p { get; set; }
		public Telvovio.General.GInt16 zpu_pod_p { get; set; }
		public Telvovio.General.GInt16 dis_zad_p { get; set; }
		public Telvovio.General.GDecimal c_dis_zad_p { get; set; }
		public Telvovio.General.GString vs_dzd_p { get; set; }
		public Telvovio.General.GString ss_dzd_p { get; set; }
		public Telvovio.General.GString ozn_veu_p { get; set; }
		public Telvovio.General.GDate dat_veu_p { get; set; }
		public Telvovio.General.GInt16 priz_zad_p { get; set; }
		public Telvovio.General.GString zast_zad_p { get; set; }
		public Telvovio.General.GInt16 vys_riz_p { get; set; }
		public Telvovio.General.GInt16 dru_riz_p { get; set; }
		public Telvovio.General.GString ixs_aza_p { get; set; }
		public Telvovio.General.GInt32 por_cis_aza_p { get; set; }
		public Telvovio.General.GInt32 poc_vyz_p { get; set; }
		public Telvovio.General.GInt16 priz_bloupd_p { get; set; }
		public Telvovio.General.GInt16 priz_rel_rlz_p { get; set; }
		public Telvovio.General.GInt16 dan_typ_p { get; set; }
		public Telvovio.General.GDecimal dan_proc_p { get; set; }
		public Telvovio.General.GDecimal c_plan_bez_p { get; set; }
		public Telvovio.General.GDecimal c_sch_bez_p { get; set; }
		public Telvovio.General.GDecimal c_uhr_p { get; set; }
		public Telvovio.General.GDecimal c_uhr_bez_p { get; set; }
		public Telvovio.General.GDecimal c_nav_bez_p { get; set; }
		public Telvovio.General.GString ixs_pri_nad_p { get; set; }
		public Telvovio.General.GInt16 priz_zve_vevz_p { get; set; }
		public Telvovio.General.GInt16 priz_zve_prof_p { get; set; }
		public Telvovio.General.GInt16 priz_zve_etrz_p { get; set; }
		public Telvovio.General.GString vz_cislo_vevz_p { get; set; }
		public Telvovio.General.GString vz_cislo_prof_p { get; set; }
		public Telvovio.General.GString vz_cislo_etrz_p { get; set; }
		public Telvovio.General.GInt16 priz_bfin_p { get; set; }
		public Telvovio.General.GInt16 priz_revo_p { get; set; }
		public Telvovio.General.GInt16 priz_kort_p { get; set; }
		public Telvovio.General.GDate dat_zad_p_n_p { get; set; }
		public Telvovio.General.GDate dat_sml_p_n_p { get; set; }
		public Telvovio.General.GDate dat_kos_p_n_p { get; set; }
		public Telvovio.General.GDate dat_real_p_n_p { get; set; }
		public Telvovio.General.GDate dat_uza_p_n_p { get; set; }
		public Telvovio.General.GInt16 priz_rs_nad_p { get; set; }
		public Telvovio.General.GInt16 priz_rs_dil_p { get; set; }
		public Telvovio.General.GInt16 priz_relcas_m_p { get; set; }
		public Telvovio.General.GInt16 priz_relcas_c_p { get; set; }
		/// <summary>
		/// priz_odschval, p_vst_1str and p_vst_2num have no _p suffix but are still inputs. They
		/// are passed after priz_relcas_c_p and before the p83 group, and that position decides
		/// their slot.
		/// </summary>
		public Telvovio.General.GInt16 priz_odschval { get; set; }
		public Telvovio.General.GString p_vst_1str { get; set; }
		public Telvovio.General.GInt16 p_vst_2num { get; set; }
		/// <summary>
		/// The p83-suffixed properties close the input list, from ikc_p83 through ucs_p83. ikc_p83
		/// is the only GInt64 among the inputs.
		/// </summary>
		public Telvovio.General.GInt64 ikc_p83 { get; set; }
		public Telvovio.General.GString ixs_lpc_p83 { get; set; }
		public Telvovio.General.GInt16 typ_ag_p83 { get; set; }
		public Telvovio.General.GString ixs_zmp_p83 { get; set; }
		public Telvovio.General.GString ixs_su_p83 { get; set; }
		public Telvovio.General.GString lic_p83 { get; set; }
		public Telvovio.General.GString ico_p83 { get; set; }
		public Telvovio.General.GString ucs_p83 { get; set; }

		/// <summary>
		/// From err_code onward the properties are outputs. They are only handed to
		/// SpDefineOutParams and nothing in this class assigns them, so any value they hold after
		/// Execute comes through that binding.
		/// </summary>
		public Telvovio.General.GInt32 err_code { get; set; }
		public Telvovio.General.GInt32 sql_err { get; set; }
		public Telvovio.General.GInt32 isam_err { get; set; }
		public Telvovio.General.GString txt_err { get; set; }
		public Telvovio.General.GString lok_err { get; set; }
		/// <summary>
		/// ac_ver_zak, ixs_pri, s_ess, dat_zmena and ac_ag share stems with the inputs
		/// ac_ver_zak_p, ixs_pri_p, s_ess_p, dat_zmena_p and ac_ag_p, but they are separate
		/// properties. Setting an input leaves the matching output untouched, and the reverse is
		/// also true.
		/// </summary>
		public Telvovio.General.GString ac_ver_zak { get; set; }
		public Telvovio.General.GString ixs_pri { get; set; }
		public Telvovio.General.GInt16 s_vz { get; set; }
		public Telvovio.General.GInt16 s_sou { get; set; }
		public Telvovio.General.GInt16 s_ess { get; set; }
		public Telvovio.General.GDateTime dat_zmena { get; set; }
		public Telvovio.General.GString ac_ag { get; set; }

		
		/// <summary>
		/// The steps run in a fixed order: prepare, bind inputs, bind outputs, execute, check.
		/// Binding before SpPrepare, or executing before the parameters are defined, would break
		/// the sequence that the inherited helpers expect.
		/// </summary>
		public void Execute()
		{
			// The procedure is identified by three inherited values: owner, package and procedure
			// name. This class never sets them, so they must already be in place before Execute is
			// called.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The arguments are positional, so their order here is what matches each value to a
			// procedure parameter, not the order of the property declarations. Adding, removing or
			// moving one argument shifts every value after it into a different slot.
			SpDefineInParams(a_log_por_cislo, a_com_mode, ixp_p, rok_zal_p, cis_real_p, ixs_fun_komp_p, dat_prij_pod_p, ktg_typ_p, ixs_typ_p, popis_p, dat_pis_p, ixs_pri_p, ixp_den_p, ac_ver_zak_p, nazev_p, soutez_p, cis_por_p, rezim_pri_p, c_p, ixs_krk_p, dat_zad_p_p, dat_sml_p_p, dat_kos_p_p, dat_real_p_p, dat_uza_p_p, cis_duz_p, cis_ner_p, pri_pri_p, regi_list_p, stan_jak_p, stan_svr_p, schv_spec_p, cis_ob_v_p, centr_adr_p, dat_s_lhu_p, dat_z_lhu_p, dat_p_lhu_p, bu_vl_p, sk_vl_p, ks_p, vs_p, ss_p, c_jistina_p, ixs_esu_p, por_cis_nab_p, prijal_p, evz_stav_p, ixp_pre_p, s_jis_p, dat_jis_p, zkratka_su_p, prefix_p, suffix_p, s_prij_p, dat_zmena_p, cj_vz_p, poznamka_p, s_ess_p, c_ps_p, c_plan_p, c_sch_p, fin_od_p, fin_do_p, ixs_esu_opr_p, c_elvz_min_nab_p, c_elvz_max_nab_p, mj_elvz_p, m_elvz_p, elvz_txt1_p, elvz_txt2_p, elvz_txt3_p, elvz_txt4_p, elvz_zastupujici_p, elvz_oduvodneni_p, c_elvz_vyb_nab_p, subrada_p, rcp_subrada_p, rcp_prefix_p, rcp_suffix_p, ac_ag_p, typ_fin_p, lic_zast_p, por_zast_p, cis_zakon_p, pred_urc_p, lim_zac_p, odu_zz_p, cis_dus_p, cis_kri_p, ac_ag_souv_p, ixs_pri_souv_p, mena_p, c_mena_p, kurz_p, m_p, typ_kurz_p, bu_ci_p, sk_ci_p, c_nav_p, pr_forma_p, odu_krk_p, priz_cast_p, dat_pred_ozn_p, priz_pred_ozn_p, dat_trm_pln_pl_p, dat_lhu_pod_p, misto_pod_p, zpu_pod_p, dis_zad_p, c_dis_zad_p, vs_dzd_p, ss_dzd_p, ozn_veu_p, dat_veu_p, priz_zad_p, zast_zad_p, vys_riz_p, dru_riz_p, ixs_aza_p, por_cis_aza_p, poc_vyz_p, priz_bloupd_p, priz_rel_rlz_p, dan_typ_p, dan_proc_p, c_plan_bez_p, c_sch_bez_p, c_uhr_p, c_uhr_bez_p, c_nav_bez_p, ixs_pri_nad_p, priz_zve_vevz_p, priz_zve_prof_p, priz_zve_etrz_p, vz_cislo_vevz_p, vz_cislo_prof_p, vz_cislo_etrz_p, priz_bfin_p, priz_revo_p, priz_kort_p, dat_zad_p_n_p, dat_sml_p_n_p, dat_kos_p_n_p, dat_real_p_n_p, dat_uza_p_n_p, priz_rs_nad_p, priz_rs_dil_p, priz_relcas_m_p, priz_relcas_c_p, priz_odschval, p_vst_1str, p_vst_2num, ikc_p83, ixs_lpc_p83, typ_ag_p83, ixs_zmp_p83, ixs_su_p83, lic_p83, ico_p83, ucs_p83);
			// The output properties are bound after the inputs and before execution. Their order
			// here decides which returned value each one receives, so it follows the same
			// positional rule as the input list.
			SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, ac_ver_zak, ixs_pri, s_vz, s_sou, s_ess, dat_zmena, ac_ag);
			SpExecute();
			// CheckSpResult runs only after SpExecute, so it inspects the outcome of this call.
			// Any handling of err_code, sql_err and the other error outputs happens there or in
			// the caller, not in this method.
			CheckSpResult();
		}
		
		/// <summary>
		/// ObsoleteAttribute makes the compiler warn at every call site, which steers callers
		/// toward Execute. AutoLog, AutoEndTrans and LogPorCislo are accepted only for signature
		/// compatibility and are not passed anywhere.
		/// </summary>
		[System.ObsoleteAttribute]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			// The call goes straight to Execute. For example, ExecuteGin(true, false, 5) behaves
			// exactly like Execute(), and the logging number used is still whatever
			// a_log_por_cislo holds.
			Execute();
		}
		
	}
}
