/*
 * Wraps one call of the vas procedure spg_evzinspid83. The caller first fills 84 input parameter
 * objects through SetInParams. Execute then prepares the call, binds those inputs and six output
 * objects by position, runs it and checks the result. Afterwards err_code and ixp expose two of
 * the bound output objects. Each input field's SourceColumn carries the procedure parameter name
 * it stands for. The fields keep their values on the instance, so a reused instance sends the last
 * values set unless SetInParams is called again.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Wraps vas.spg_evzinspid83, which inserts a procurement document (wflspid with its evzspid part):
    /// GVerejneZakazky.Trans_Commit_InsertEvzspid passes the document, register and session values in the
    /// order below and reads the new document's ixp back. The procedure is the database server's.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_evzinspid83 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// One input object per SetInParams argument, declared in the same order. Execute binds
        /// them in exactly this order, so adding or moving a parameter means changing this list,
        /// the SetInParams signature and both arrays together.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// ixp_p is an input only; the ixp read back after Execute lives in the separate object
        /// m_oixp.
        /// </summary>
        private GString m_oixp_p = new GString() { SourceColumn = "ixp_p" };
        private GInt16 m_ostatus_pis_p = new GInt16() { SourceColumn = "status_pis_p" };
        private GInt16 m_ogen_mode_p = new GInt16() { SourceColumn = "gen_mode_p" };
        private GInt16 m_ocom_mode_p = new GInt16() { SourceColumn = "com_mode_p" };
        private GInt16 m_os_ele_p = new GInt16() { SourceColumn = "s_ele_p" };
        private GInt16 m_os_fyz_p = new GInt16() { SourceColumn = "s_fyz_p" };
        private GInt16 m_orok_zal_p = new GInt16() { SourceColumn = "rok_zal_p" };
        private GString m_ocis_real_p = new GString() { SourceColumn = "cis_real_p" };
        private GString m_oixs_fun_komp_p = new GString() { SourceColumn = "ixs_fun_komp_p" };
        /// <summary>
        /// dat_prij_pod_p, dat_pis_p and dat_zmena_p are GDateTime and keep a time part; every
        /// other date input, such as dat_zad_p_p, is a GDate.
        /// </summary>
        private GDateTime m_odat_prij_pod_p = new GDateTime() { SourceColumn = "dat_prij_pod_p" };
        private GInt16 m_oktg_typ_p = new GInt16() { SourceColumn = "ktg_typ_p" };
        private GString m_oixs_typ_p = new GString() { SourceColumn = "ixs_typ_p" };
        private GString m_opopis_p = new GString() { SourceColumn = "popis_p" };
        private GDateTime m_odat_pis_p = new GDateTime() { SourceColumn = "dat_pis_p" };
        private GString m_oixs_pri_p = new GString() { SourceColumn = "ixs_pri_p" };
        private GString m_ouzo_p = new GString() { SourceColumn = "uzo_p" };
        private GString m_ospis_pl_p = new GString() { SourceColumn = "spis_pl_p" };
        private GString m_ospis_znak_p = new GString() { SourceColumn = "spis_znak_p" };
        private GString m_oixs_fun_wfl_p = new GString() { SourceColumn = "ixs_fun_wfl_p" };
        private GString m_oixs_su_wfl_p = new GString() { SourceColumn = "ixs_su_wfl_p" };
        private GString m_oixp_den_p = new GString() { SourceColumn = "ixp_den_p" };
        private GString m_oac_ver_zak_p = new GString() { SourceColumn = "ac_ver_zak_p" };
        private GString m_onazev_p = new GString() { SourceColumn = "nazev_p" };
        private GString m_osoutez_p = new GString() { SourceColumn = "soutez_p" };
        /// <summary>
        /// cis_por_p and a_log_por_cislo are GInt32. Most of the other numeric inputs are GInt16.
        /// </summary>
        private GInt32 m_ocis_por_p = new GInt32() { SourceColumn = "cis_por_p" };
        private GInt16 m_orezim_pri_p = new GInt16() { SourceColumn = "rezim_pri_p" };
        /// <summary>
        /// c_p and c_jistina_p are the only GDecimal inputs; neither is rounded or range-checked
        /// before it is sent.
        /// </summary>
        private GDecimal m_oc_p = new GDecimal() { SourceColumn = "c_p" };
        private GString m_oixs_krk_p = new GString() { SourceColumn = "ixs_krk_p" };
        private GDate m_odat_zad_p_p = new GDate() { SourceColumn = "dat_zad_p_p" };
        private GDate m_odat_sml_p_p = new GDate() { SourceColumn = "dat_sml_p_p" };
        private GDate m_odat_kos_p_p = new GDate() { SourceColumn = "dat_kos_p_p" };
        private GDate m_odat_real_p_p = new GDate() { SourceColumn = "dat_real_p_p" };
        private GDate m_odat_uza_p_p = new GDate() { SourceColumn = "dat_uza_p_p" };
        private GInt16 m_ocis_duz_p = new GInt16() { SourceColumn = "cis_duz_p" };
        private GInt16 m_ocis_ner_p = new GInt16() { SourceColumn = "cis_ner_p" };
        private GInt16 m_opri_pri_p = new GInt16() { SourceColumn = "pri_pri_p" };
        private GInt16 m_oregi_list_p = new GInt16() { SourceColumn = "regi_list_p" };
        private GInt16 m_ostan_jak_p = new GInt16() { SourceColumn = "stan_jak_p" };
        private GInt16 m_ostan_svr_p = new GInt16() { SourceColumn = "stan_svr_p" };
        private GInt16 m_oschv_spec_p = new GInt16() { SourceColumn = "schv_spec_p" };
        private GString m_ocis_ob_v_p = new GString() { SourceColumn = "cis_ob_v_p" };
        private GString m_ocentr_adr_p = new GString() { SourceColumn = "centr_adr_p" };
        private GDate m_odat_s_lhu_p = new GDate() { SourceColumn = "dat_s_lhu_p" };
        private GDate m_odat_z_lhu_p = new GDate() { SourceColumn = "dat_z_lhu_p" };
        private GDate m_odat_p_lhu_p = new GDate() { SourceColumn = "dat_p_lhu_p" };
        private GString m_obu_vl_p = new GString() { SourceColumn = "bu_vl_p" };
        private GString m_osk_vl_p = new GString() { SourceColumn = "sk_vl_p" };
        private GString m_oks_p = new GString() { SourceColumn = "ks_p" };
        private GString m_ovs_p = new GString() { SourceColumn = "vs_p" };
        private GString m_oss_p = new GString() { SourceColumn = "ss_p" };
        private GDecimal m_oc_jistina_p = new GDecimal() { SourceColumn = "c_jistina_p" };
        private GString m_oixs_esu_p = new GString() { SourceColumn = "ixs_esu_p" };
        private GInt16 m_opor_cis_nab_p = new GInt16() { SourceColumn = "por_cis_nab_p" };
        private GString m_oprijal_p = new GString() { SourceColumn = "prijal_p" };
        private GInt16 m_oevz_stav_p = new GInt16() { SourceColumn = "evz_stav_p" };
        private GString m_oixp_pre_p = new GString() { SourceColumn = "ixp_pre_p" };
        private GInt16 m_os_jis_p = new GInt16() { SourceColumn = "s_jis_p" };
        private GDate m_odat_jis_p = new GDate() { SourceColumn = "dat_jis_p" };
        private GDateTime m_odat_zmena_p = new GDateTime() { SourceColumn = "dat_zmena_p" };
        private GString m_ocj_vz_p = new GString() { SourceColumn = "cj_vz_p" };
        private GString m_opoznamka_p = new GString() { SourceColumn = "poznamka_p" };
        private GInt16 m_ocis_zakon_p = new GInt16() { SourceColumn = "cis_zakon_p" };
        private GString m_olic_p = new GString() { SourceColumn = "lic_p" };
        private GString m_oico_p = new GString() { SourceColumn = "ico_p" };
        private GString m_oucs_p = new GString() { SourceColumn = "ucs_p" };
        private GString m_onks_p = new GString() { SourceColumn = "nks_p" };
        private GString m_oixs_lpc_p = new GString() { SourceColumn = "ixs_lpc_p" };
        /// <summary>
        /// poc_listu_p and poc_l_priloh_p are GString, while poc_stran_p, poc_kop_p and
        /// poc_priloh_p are GInt32, so the counts do not all share one type.
        /// </summary>
        private GString m_opoc_listu_p = new GString() { SourceColumn = "poc_listu_p" };
        private GInt32 m_opoc_stran_p = new GInt32() { SourceColumn = "poc_stran_p" };
        private GInt32 m_opoc_kop_p = new GInt32() { SourceColumn = "poc_kop_p" };
        private GInt32 m_opoc_priloh_p = new GInt32() { SourceColumn = "poc_priloh_p" };
        private GString m_opoc_l_priloh_p = new GString() { SourceColumn = "poc_l_priloh_p" };
        /// <summary>
        /// The inputs suffixed p83 close the list and come in their own order. gspg_evzupdpid83wk
        /// takes a different p83 set: here ikc_p83 is a GIkc, and ixs_fun_p83 and rok_p83 are
        /// included.
        /// </summary>
        private GString m_oixs_zmp_p83 = new GString() { SourceColumn = "ixs_zmp_p83" };
        private GIkc m_oikc_p83 = new GIkc() { SourceColumn = "ikc_p83" };
        private GString m_oixs_lpc_p83 = new GString() { SourceColumn = "ixs_lpc_p83" };
        private GString m_oixs_fun_p83 = new GString() { SourceColumn = "ixs_fun_p83" };
        private GString m_oixs_su_p83 = new GString() { SourceColumn = "ixs_su_p83" };
        private GString m_olic_p83 = new GString() { SourceColumn = "lic_p83" };
        private GString m_oico_p83 = new GString() { SourceColumn = "ico_p83" };
        private GString m_oucs_p83 = new GString() { SourceColumn = "ucs_p83" };
        private GInt16 m_otyp_ag_p83 = new GInt16() { SourceColumn = "typ_ag_p83" };
        private GInt16 m_orok_p83 = new GInt16() { SourceColumn = "rok_p83" };
        /// <summary>
        /// m_oixp is the only field built with a constructor argument, 12. Execute binds it as an
        /// output, and SetInParams never writes it.
        /// </summary>
        private GString m_oixp = new GString(12) { SourceColumn = "ixp" };

        public gspg_evzinspid83(GDatabase db) : base(db)
        {
            // These names are fixed for the lifetime of the instance. Execute passes OwnerName,
            // PackageName and ProcedureName to SpPrepare, so every call on this object reaches the
            // same procedure.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_evzinspid83";
            // The five error outputs get their procedure column names here. Execute binds them
            // first in the output list, ahead of m_oixp.
            GinErrCode.SourceColumn = "err_code";
            GinSqlErr.SourceColumn = "sql_err";
            GinIsamErr.SourceColumn = "isam_err";
            GinTxtErr.SourceColumn = "txt_err";
            GinLokErr.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Returns the same object Execute binds as the first output, so after each Execute it
        /// carries that call's err_code.
        /// </summary>
        public GInt32 err_code { get { return GinErrCode; } }

        /// <summary>The ixp of the inserted document.</summary>
        public GString ixp { get { return m_oixp; } }

        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixp_p, GInt16 status_pis_p, GInt16 gen_mode_p, GInt16 com_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 rok_zal_p, GString cis_real_p, GString ixs_fun_komp_p, GDateTime dat_prij_pod_p, GInt16 ktg_typ_p, GString ixs_typ_p, GString popis_p, GDateTime dat_pis_p, GString ixs_pri_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GString ixp_den_p, GString ac_ver_zak_p, GString nazev_p, GString soutez_p, GInt32 cis_por_p, GInt16 rezim_pri_p, GDecimal c_p, GString ixs_krk_p, GDate dat_zad_p_p, GDate dat_sml_p_p, GDate dat_kos_p_p, GDate dat_real_p_p, GDate dat_uza_p_p, GInt16 cis_duz_p, GInt16 cis_ner_p, GInt16 pri_pri_p, GInt16 regi_list_p, GInt16 stan_jak_p, GInt16 stan_svr_p, GInt16 schv_spec_p, GString cis_ob_v_p, GString centr_adr_p, GDate dat_s_lhu_p, GDate dat_z_lhu_p, GDate dat_p_lhu_p, GString bu_vl_p, GString sk_vl_p, GString ks_p, GString vs_p, GString ss_p, GDecimal c_jistina_p, GString ixs_esu_p, GInt16 por_cis_nab_p, GString prijal_p, GInt16 evz_stav_p, GString ixp_pre_p, GInt16 s_jis_p, GDate dat_jis_p, GDateTime dat_zmena_p, GString cj_vz_p, GString poznamka_p, GInt16 cis_zakon_p, GString lic_p, GString ico_p, GString ucs_p, GString nks_p, GString ixs_lpc_p, GString poc_listu_p, GInt32 poc_stran_p, GInt32 poc_kop_p, GInt32 poc_priloh_p, GString poc_l_priloh_p, GString ixs_zmp_p83, GIkc ikc_p83, GString ixs_lpc_p83, GString ixs_fun_p83, GString ixs_su_p83, GString lic_p83, GString ico_p83, GString ucs_p83, GInt16 typ_ag_p83, GInt16 rok_p83)
        {
            // All 84 arguments are gathered in declaration order so that one loop can reject
            // nulls. The reported index is the argument's zero-based position: a null ixp_p, the
            // third argument, throws "SetInParams #2", and a null rok_p83, the last one, throws
            // "SetInParams #83".
            IGDbType[] values = { a_log_por_cislo, a_com_mode, ixp_p, status_pis_p, gen_mode_p, com_mode_p, s_ele_p, s_fyz_p, rok_zal_p, cis_real_p, ixs_fun_komp_p, dat_prij_pod_p, ktg_typ_p, ixs_typ_p, popis_p, dat_pis_p, ixs_pri_p, uzo_p, spis_pl_p, spis_znak_p, ixs_fun_wfl_p, ixs_su_wfl_p, ixp_den_p, ac_ver_zak_p, nazev_p, soutez_p, cis_por_p, rezim_pri_p, c_p, ixs_krk_p, dat_zad_p_p, dat_sml_p_p, dat_kos_p_p, dat_real_p_p, dat_uza_p_p, cis_duz_p, cis_ner_p, pri_pri_p, regi_list_p, stan_jak_p, stan_svr_p, schv_spec_p, cis_ob_v_p, centr_adr_p, dat_s_lhu_p, dat_z_lhu_p, dat_p_lhu_p, bu_vl_p, sk_vl_p, ks_p, vs_p, ss_p, c_jistina_p, ixs_esu_p, por_cis_nab_p, prijal_p, evz_stav_p, ixp_pre_p, s_jis_p, dat_jis_p, dat_zmena_p, cj_vz_p, poznamka_p, cis_zakon_p, lic_p, ico_p, ucs_p, nks_p, ixs_lpc_p, poc_listu_p, poc_stran_p, poc_kop_p, poc_priloh_p, poc_l_priloh_p, ixs_zmp_p83, ikc_p83, ixs_lpc_p83, ixs_fun_p83, ixs_su_p83, lic_p83, ico_p83, ucs_p83, typ_ag_p83, rok_p83 };
            // The whole array is checked before any field is written, so a null argument leaves
            // every input object exactly as it was before the call.
            for (int i = 0; i < values.Length; i++)
                if (values[i] == null)
                    throw new GArgumentNullException("SetInParams #" + i);
            // Only DbValue is carried across and the wrappers themselves are not stored. Assigning
            // a new DbValue to a wrapper after this call therefore does not change what Execute
            // sends.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oixp_p.DbValue = ixp_p.DbValue;
            m_ostatus_pis_p.DbValue = status_pis_p.DbValue;
            m_ogen_mode_p.DbValue = gen_mode_p.DbValue;
            m_ocom_mode_p.DbValue = com_mode_p.DbValue;
            m_os_ele_p.DbValue = s_ele_p.DbValue;
            m_os_fyz_p.DbValue = s_fyz_p.DbValue;
            m_orok_zal_p.DbValue = rok_zal_p.DbValue;
            m_ocis_real_p.DbValue = cis_real_p.DbValue;
            m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;
            m_odat_prij_pod_p.DbValue = dat_prij_pod_p.DbValue;
            m_oktg_typ_p.DbValue = ktg_typ_p.DbValue;
            m_oixs_typ_p.DbValue = ixs_typ_p.DbValue;
            m_opopis_p.DbValue = popis_p.DbValue;
            m_odat_pis_p.DbValue = dat_pis_p.DbValue;
            m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
            m_ouzo_p.DbValue = uzo_p.DbValue;
            m_ospis_pl_p.DbValue = spis_pl_p.DbValue;
            m_ospis_znak_p.DbValue = spis_znak_p.DbValue;
            m_oixs_fun_wfl_p.DbValue = ixs_fun_wfl_p.DbValue;
            m_oixs_su_wfl_p.DbValue = ixs_su_wfl_p.DbValue;
            m_oixp_den_p.DbValue = ixp_den_p.DbValue;
            m_oac_ver_zak_p.DbValue = ac_ver_zak_p.DbValue;
            m_onazev_p.DbValue = nazev_p.DbValue;
            m_osoutez_p.DbValue = soutez_p.DbValue;
            m_ocis_por_p.DbValue = cis_por_p.DbValue;
            m_orezim_pri_p.DbValue = rezim_pri_p.DbValue;
            // c_p travels as a plain GDecimal DbValue; any scale limit is applied only by the
            // procedure's own parameter.
            m_oc_p.DbValue = c_p.DbValue;
            m_oixs_krk_p.DbValue = ixs_krk_p.DbValue;
            m_odat_zad_p_p.DbValue = dat_zad_p_p.DbValue;
            m_odat_sml_p_p.DbValue = dat_sml_p_p.DbValue;
            m_odat_kos_p_p.DbValue = dat_kos_p_p.DbValue;
            m_odat_real_p_p.DbValue = dat_real_p_p.DbValue;
            m_odat_uza_p_p.DbValue = dat_uza_p_p.DbValue;
            m_ocis_duz_p.DbValue = cis_duz_p.DbValue;
            m_ocis_ner_p.DbValue = cis_ner_p.DbValue;
            m_opri_pri_p.DbValue = pri_pri_p.DbValue;
            m_oregi_list_p.DbValue = regi_list_p.DbValue;
            m_ostan_jak_p.DbValue = stan_jak_p.DbValue;
            m_ostan_svr_p.DbValue = stan_svr_p.DbValue;
            m_oschv_spec_p.DbValue = schv_spec_p.DbValue;
            m_ocis_ob_v_p.DbValue = cis_ob_v_p.DbValue;
            m_ocentr_adr_p.DbValue = centr_adr_p.DbValue;
            m_odat_s_lhu_p.DbValue = dat_s_lhu_p.DbValue;
            m_odat_z_lhu_p.DbValue = dat_z_lhu_p.DbValue;
            m_odat_p_lhu_p.DbValue = dat_p_lhu_p.DbValue;
            m_obu_vl_p.DbValue = bu_vl_p.DbValue;
            m_osk_vl_p.DbValue = sk_vl_p.DbValue;
            m_oks_p.DbValue = ks_p.DbValue;
            m_ovs_p.DbValue = vs_p.DbValue;
            m_oss_p.DbValue = ss_p.DbValue;
            m_oc_jistina_p.DbValue = c_jistina_p.DbValue;
            m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
            m_opor_cis_nab_p.DbValue = por_cis_nab_p.DbValue;
            m_oprijal_p.DbValue = prijal_p.DbValue;
            m_oevz_stav_p.DbValue = evz_stav_p.DbValue;
            m_oixp_pre_p.DbValue = ixp_pre_p.DbValue;
            m_os_jis_p.DbValue = s_jis_p.DbValue;
            m_odat_jis_p.DbValue = dat_jis_p.DbValue;
            // dat_zmena_p is copied as a full GDateTime, with no truncation to a date.
            m_odat_zmena_p.DbValue = dat_zmena_p.DbValue;
            m_ocj_vz_p.DbValue = cj_vz_p.DbValue;
            m_opoznamka_p.DbValue = poznamka_p.DbValue;
            m_ocis_zakon_p.DbValue = cis_zakon_p.DbValue;
            m_olic_p.DbValue = lic_p.DbValue;
            m_oico_p.DbValue = ico_p.DbValue;
            m_oucs_p.DbValue = ucs_p.DbValue;
            m_onks_p.DbValue = nks_p.DbValue;
            m_oixs_lpc_p.DbValue = ixs_lpc_p.DbValue;
            m_opoc_listu_p.DbValue = poc_listu_p.DbValue;
            m_opoc_stran_p.DbValue = poc_stran_p.DbValue;
            m_opoc_kop_p.DbValue = poc_kop_p.DbValue;
            m_opoc_priloh_p.DbValue = poc_priloh_p.DbValue;
            m_opoc_l_priloh_p.DbValue = poc_l_priloh_p.DbValue;
            // ikc_p83 arrives as a GIkc and is copied through DbValue like every other input.
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_fun_p83.DbValue = ixs_fun_p83.DbValue;
            m_oixs_su_p83.DbValue = ixs_su_p83.DbValue;
            m_olic_p83.DbValue = lic_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
            m_otyp_ag_p83.DbValue = typ_ag_p83.DbValue;
            // After this last assignment all 84 inputs hold the new values, none derived from
            // another. Nothing reaches the database until Execute is called.
            m_orok_p83.DbValue = rok_p83.DbValue;
        }

        public void Execute()
        {
            // The order is fixed: prepare by owner, package and procedure name, bind inputs, bind
            // outputs, run, then CheckSpResult. Calling Execute without an earlier SetInParams
            // sends whatever the fields already hold.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Inputs bind by position, in the same order as the fields and the SetInParams
            // arguments. Swapping two entries of the same type would still compile but send each
            // value to the other procedure parameter.
            SpDefineInParams(new IGDbType[] { m_oa_log_por_cislo, m_oa_com_mode, m_oixp_p, m_ostatus_pis_p, m_ogen_mode_p, m_ocom_mode_p, m_os_ele_p, m_os_fyz_p, m_orok_zal_p, m_ocis_real_p, m_oixs_fun_komp_p, m_odat_prij_pod_p, m_oktg_typ_p, m_oixs_typ_p, m_opopis_p, m_odat_pis_p, m_oixs_pri_p, m_ouzo_p, m_ospis_pl_p, m_ospis_znak_p, m_oixs_fun_wfl_p, m_oixs_su_wfl_p, m_oixp_den_p, m_oac_ver_zak_p, m_onazev_p, m_osoutez_p, m_ocis_por_p, m_orezim_pri_p, m_oc_p, m_oixs_krk_p, m_odat_zad_p_p, m_odat_sml_p_p, m_odat_kos_p_p, m_odat_real_p_p, m_odat_uza_p_p, m_ocis_duz_p, m_ocis_ner_p, m_opri_pri_p, m_oregi_list_p, m_ostan_jak_p, m_ostan_svr_p, m_oschv_spec_p, m_ocis_ob_v_p, m_ocentr_adr_p, m_odat_s_lhu_p, m_odat_z_lhu_p, m_odat_p_lhu_p, m_obu_vl_p, m_osk_vl_p, m_oks_p, m_ovs_p, m_oss_p, m_oc_jistina_p, m_oixs_esu_p, m_opor_cis_nab_p, m_oprijal_p, m_oevz_stav_p, m_oixp_pre_p, m_os_jis_p, m_odat_jis_p, m_odat_zmena_p, m_ocj_vz_p, m_opoznamka_p, m_ocis_zakon_p, m_olic_p, m_oico_p, m_oucs_p, m_onks_p, m_oixs_lpc_p, m_opoc_listu_p, m_opoc_stran_p, m_opoc_kop_p, m_opoc_priloh_p, m_opoc_l_priloh_p, m_oixs_zmp_p83, m_oikc_p83, m_oixs_lpc_p83, m_oixs_fun_p83, m_oixs_su_p83, m_olic_p83, m_oico_p83, m_oucs_p83, m_otyp_ag_p83, m_orok_p83 });
            // The outputs are the five error values followed by m_oixp, so the new document's ixp
            // is the sixth output.
            SpDefineOutParams(new IGDbType[] { GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr, m_oixp });
            SpExecute();
            // CheckSpResult runs only after SpExecute has made the call. Execute itself returns
            // nothing, so results are read through err_code and ixp.
            CheckSpResult();
        }
    }
}
