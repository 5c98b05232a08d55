//using Telvovio.Adx.BusinessObjects.Interface; // namespace declared by no part
//using Telvovio.Adx.BusinessObjects.Interface.Entities; // namespace declared by no part
//using Telvovio.Adx.BusinessObjects.MsSqlServer.Entities; // namespace declared by no part
//using Telvovio.Adx.BusinessObjects.MsSqlServer.EntityDatabase; // namespace declared by no part
//using Telvovio.Adx.Client.Interface; // namespace declared by no part
//using Telvovio.Adx.DB; // namespace declared by no part
//using Telvovio.Adx.Dto.Adm; // namespace declared by no part
//using Telvovio.Adx.Isl; // namespace declared by no part
//using Telvovio.Adx.Isl.Searching; // namespace declared by no part
//using Telvovio.Adx.Isl.Services; // namespace declared by no part
//using Telvovio.Adx.Isl.Spisovna; // namespace declared by no part
//using Telvovio.Adx.Isl.System; // namespace declared by no part
//using Telvovio.Adx.Isl.Taiga; // namespace declared by no part
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Service; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Int.Isl.Editors; // namespace declared by no part
//using Telvovio.Int.Isl.Interface; // namespace declared by no part
//using Telvovio.Int.Server.js; // namespace declared by no part
//using Telvovio.Support.Client.Adx; // namespace declared by no part
//using Telvovio.Support.RdpPortWeb.Interface; // namespace declared by no part
//using Telvovio.Support.RdpPortWeb.Interface.V140; // namespace declared by no part
//using Telvovio.Support.ServiceBroker.EvaluationEngine.Interface; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {

        /// <summary>
        /// Dispatches a save request to the save method picked by a_pozadavek.detail_name and
        /// returns that method's response. The customization hook and the dispatch both run inside
        /// one GGinisScope. The scope is marked complete only after the chosen save method returns
        /// normally, so a save method that throws, or an unknown detail name, leaves the scope
        /// disposed without completion.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> SaveDetailInternal(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // Each case below replaces vysl with the value its save method returns, and the
            // default case throws, so the method always returns the chosen save method's result.
            GSaveDetailResponse<TDtoResp, TDtoReq> vysl = new GSaveDetailResponse<TDtoResp, TDtoReq>();

            // The scope label is a fixed prefix followed by detail_name, so saving
            // "detail_ginsbud_full" gives the label "GAdmDetailFactory.SaveDetailInternal:
            // detail_ginsbud_full". The using block disposes the scope on every exit path, whether
            // the method returns normally or throws.
            using (GGinisScope __ginhead = GetGinisScope("GAdmDetailFactory.SaveDetailInternal: " + a_pozadavek.detail_name, "SaveDetailInternal"))
            {
                // The customization hook runs inside the scope and before the switch reads
                // detail_name, so its work happens under the same scope as the save. If it throws,
                // no save method is called and Complete is never reached.
                DoCustomizatioSaveDataDetailRequest(a_pozadavek);               
                 // A C# switch on a string uses exact, case-sensitive equality, so
                 // "Detail_ginsbud_full" or a name with a trailing space matches no case and falls
                 // to default. Many entries stack two or three labels on one body: the
                 // "detail_xxx_full" name plus one or more longer aliases reach the same save
                 // method. Adding an alias therefore means adding a label, not a new branch. The
                 // compiler rejects a label that appears twice.
                 switch (a_pozadavek.detail_name)
                 {
                    case "detail_sslvspl_full":
                        vysl = this.Save_detail_sslvspl_full(a_pozadavek);
                        break;
                    case "detail_ginsorj_full":
                        vysl = this.Save_detail_ginsorj_full(a_pozadavek);
                        break;
                    case "detail_ginsref_full":
                        vysl = this.Save_detail_ginsref_full(a_pozadavek);
                        break;
                    // login, login2 and DeleteAppUserSettings are separate entry points on the
                    // ginsref detail. Each has its own save method, and none has an alias label.
                    case "detail_ginsref_login":
                        vysl = this.Save_detail_ginsref_login(a_pozadavek);
                        break;
                    case "detail_ginsref_login2":
                        vysl = this.Save_detail_ginsref_login2(a_pozadavek);
                        break;
                    case "detail_ginsref_DeleteAppUserSettings":
                        vysl = this.Save_detail_ginsref_DeleteAppUserSettings(a_pozadavek);
                        break;
                    case "detail_ginszah_full":
                        vysl = this.Save_detail_ginszah_full(a_pozadavek);
                        break;
                    case "detail_ginsfun_full":
                        vysl = this.Save_detail_ginsfun_full(a_pozadavek);
                        break;
                    // The ginsfun detail has its own DeleteAppUserSettings operation, separate
                    // from the ginsref one above. It is reached only by this exact name.
                    case "detail_ginsfun_DeleteAppUserSettings":
                        vysl = this.Save_detail_ginsfun_DeleteAppUserSettings(a_pozadavek);
                        break;
                    // This operation on the ginsfun detail has its own method rather than going
                    // through the full save. Like the other names here that don't end in "_full",
                    // it has no alias.
                    case "detail_ginsfun_PresunFunkcniMistoSpisovyUzel":
                        vysl = this.Save_detail_ginsfun_PresunFunkcniMistoSpisovyUzel(a_pozadavek);
                        break;
                    case "detail_ginsisu_full":
                        vysl = this.Save_detail_ginsisu_full(a_pozadavek);
                        break;
                    case "detail_ginspod_full":
                        vysl = this.Save_detail_ginspod_full(a_pozadavek);
                        break;

                    case "detail_ginstre_full":
                        vysl = this.Save_detail_ginstre_full(a_pozadavek);
                        break;
                    case "detail_sslvroj_full":
                        vysl = this.Save_detail_sslvroj_full(a_pozadavek);
                        break;
                    case "detail_sslsden_full":
                        vysl = this.Save_detail_sslsden_full(a_pozadavek);
                        break;
                    case "detail_ginsins_full":
                        vysl = this.Save_detail_ginsins_full(a_pozadavek);
                        break;
                    case "detail_ginsusr_full":
                        vysl = this.Save_detail_ginsusr_full(a_pozadavek);
                        break;
                    case "detail_ginspsc_full":
                        vysl = this.Save_detail_ginspsc_full(a_pozadavek);
                        break;
                    case "detail_gincsta_full":
                        vysl = this.Save_detail_gincsta_full(a_pozadavek);
                        break;
                    case "detail_ginvinu_full":
                        vysl = this.Save_detail_ginvinu_full(a_pozadavek);
                        break;
                    case "detail_ginvusr_full":
                        vysl = this.Save_detail_ginvusr_full(a_pozadavek);
                        break;
                    case "detail_sslstyp_full":
                        vysl = this.Save_detail_sslstyp_full(a_pozadavek);
                        break;
                    case "detail_sslsspl_full":
                        vysl = this.Save_detail_sslsspl_full(a_pozadavek);
                        break;
                    case "detail_sslsspz_full":
                        vysl = this.Save_detail_sslsspz_full(a_pozadavek);
                        break;
                    case "detail_sslsump_full":
                        vysl = this.Save_detail_sslsump_full(a_pozadavek);
                        break;
                    case "detail_ginsvla_full":
                        vysl = this.Save_detail_ginsvla_full(a_pozadavek);
                        break;
                    case "detail_ginshvl_full":
                        vysl = this.Save_detail_ginshvl_full(a_pozadavek);
                        break;
                    case "detail_ginspro_full":
                        vysl = this.Save_detail_ginspro_full(a_pozadavek);
                        break;
                    case "detail_gindpro_full":
                        vysl = this.Save_detail_gindpro_full(a_pozadavek);
                        break;
                    case "detail_ginsstv_full":
                        vysl = this.Save_detail_ginsstv_full(a_pozadavek);
                        break;
                    case "detail_gindstv_full":
                        vysl = this.Save_detail_gindstv_full(a_pozadavek);
                        break;
                    case "detail_ginsmbx_mail":
                        vysl = this.Save_detail_ginsmbx_mail(a_pozadavek);
                        break;
                    // Three names lead to one method: the detail_ name, an alias with the Adm
                    // prefix and an alias without it. Each produces exactly the same call.
                    case "detail_ginsmbx_ds":
                    case "AdmDatovaSchranka":
                    case "DatovaSchranka":
                        vysl = this.Save_detail_ginsmbx_ds(a_pozadavek);
                        break;
                    case "detail_wflscau_full":
                        vysl = this.Save_detail_wflscau_full(a_pozadavek);
                        break;
                    case "detail_wflscer_full":
                    // The certificate detail also answers to the "AdmCertifikat" alias. wflvcer,
                    // the per-person certificate detail, is a separate case further down.
                    case "AdmCertifikat":
                        vysl = this.Save_detail_wflscer_full(a_pozadavek);
                        break;
                    case "detail_sslszvs_full":
                        vysl = this.Save_detail_sslszvs_full(a_pozadavek);
                        break;
                    case "detail_wflsulz_full":
                        vysl = this.Save_detail_wflsulz_full(a_pozadavek);
                        break;
                    case "detail_wflsfsk_full":
                        vysl = this.Save_detail_wflsfsk_full(a_pozadavek);
                        break;
                    case "detail_ginssfu_full":
                    case "SkupinaFunkci":
                        vysl = this.Save_detail_ginssfu_full(a_pozadavek);
                        break;
                    case "detail_gindsfu_full":
                    case "SkupinaFunkciClen":
                        vysl = this.Save_detail_gindsfu_full(a_pozadavek);
                        break;
                    case "detail_ginvsfu_full":
                    case "SkupinaFunkciOpravneni":
                        vysl = this.Save_detail_ginvsfu_full(a_pozadavek);
                        break;
                    case "detail_srvspla_full":
                        vysl = this.Save_detail_srvspla_full(a_pozadavek);
                        break;
                    case "detail_srvvtip_full":
                        vysl = this.Save_detail_srvvtip_full(a_pozadavek);
                        break;
                    case "detail_srvvrfu_full":
                        vysl = this.Save_detail_srvvrfu_full(a_pozadavek);
                        break;
                    case "detail_srvsdde_full":
                        vysl = this.Save_detail_srvsdde_full(a_pozadavek);
                        break;
                    case "detail_srvstip_full":
                        vysl = this.Save_detail_srvstip_full(a_pozadavek);
                        break;
                    case "detail_srvvtyp_full":
                        vysl = this.Save_detail_srvvtyp_full(a_pozadavek);
                        break;
                    case "detail_srvsprr_full":
                        vysl = this.Save_detail_srvsprr_full(a_pozadavek);
                        break;
                    case "detail_srvvprr_full":
                        vysl = this.Save_detail_srvvprr_full(a_pozadavek);
                        break;
                    case "detail_srvvprk_full":
                        vysl = this.Save_detail_srvvprk_full(a_pozadavek);
                        break;
                    case "detail_srvstri_full":
                    case "AdeTridaAkce":
                        vysl = this.Save_detail_srvstri_full(a_pozadavek);
                        break;
                    case "detail_wflcpos_full":
                        vysl = this.Save_detail_wflcpos_full(a_pozadavek);
                        break;
                    case "detail_wflcdrz_full":
                        vysl = this.Save_detail_wflcdrz_full(a_pozadavek);
                        break;
                    case "detail_wflczpd_full":
                        vysl = this.Save_detail_wflczpd_full(a_pozadavek);
                        break;
                    case "detail_wflsksl_full":
                        vysl = this.Save_detail_wflsksl_full(a_pozadavek);
                        break;
                    case "detail_wflsssl_full":
                    case "AdmSablonaPostovnichZasilek":
                        vysl = this.Save_detail_wflsssl_full(a_pozadavek);
                        break;
                    case "detail_intsext_full":
                    case "ExterniSystem":
                        vysl = this.Save_detail_intsext_full(a_pozadavek);
                        break;
                    // All nine ginspar variants share one save method, and this switch makes no
                    // distinction between them. The request is passed on unchanged, so the variant
                    // name is still available to that method in a_pozadavek.detail_name.
                    case "detail_ginspar_global_full":
                    case "detail_ginspar_ginsins_full":
                    case "detail_ginspar_ginsfun_full":
                    case "detail_ginspar_ekosico_full":
                    case "detail_ginspar_ginslok_full":
                    case "detail_ginspar_ginstre_full":
                    case "detail_ginspar_gincfaz_full":
                    case "detail_ginspar_intsext_full":
                    case "detail_ginspar_xxxsden_full":
                        vysl = this.Save_detail_ginspar_global_full(a_pozadavek);
                        break;
                    case "detail_sslvrst_full":
                    case "AdmDenikSslStrediskoSpisovychUzlu":
                        vysl = this.Save_detail_sslvrst_full(a_pozadavek);
                        break;
                    case "detail_spisspi_full":
                    case "AdmSpisovna":
                    case "Spisovna":
                        vysl = this.Save_detail_spisspi_full(a_pozadavek);
                        break;
                    case "detail_spivspi_full":
                    case "AdmFunkcniMistoSpisovna":
                        vysl = this.Save_detail_spivspi_full(a_pozadavek);
                        break;
                    case "detail_ginsbud_full":
                    case "AdmBudova":
                    case "Budova":
                        vysl = this.Save_detail_ginsbud_full(a_pozadavek);
                        break;
                    case "detail_ginssbu_full":
                    case "AdmSegmentBudovy":
                    case "SegmentBudovy":
                        vysl = this.Save_detail_ginssbu_full(a_pozadavek);
                        break;
                    case "detail_ginsmis_full":
                    case "AdmMistnost":
                    case "Mistnost":
                        vysl = this.Save_detail_ginsmis_full(a_pozadavek);
                        break;
                    case "detail_spivmis_full":
                    case "AdmSpisovnaMistnost":
                    case "SpisovnaMistnost":
                        vysl = this.Save_detail_spivmis_full(a_pozadavek);
                        break;
                    case "detail_ginssag_full":
                    case "AdmSablonaKonvenceTelvovio":
                        vysl = this.Save_detail_ginssag_full(a_pozadavek);
                        break;
                    case "detail_ginsoap_full":
                    case "AdmOAuthProfil":
                        vysl = this.Save_detail_ginsoap_full(a_pozadavek);
                        break;
                    case "detail_ginvovp_full":
                    case "AdmVlastnostTypSubjektu":
                        vysl = this.Save_detail_ginvovp_full(a_pozadavek);
                        break;
                    case "detail_ginvovk_full":
                    case "AdmVlastnostObecnyObjekt":
                        vysl = this.Save_detail_ginvovk_full(a_pozadavek);
                        break;
                    case "detail_ginvovl_full":
                    case "AdmVlastnostTypObjektu":
                        vysl = this.Save_detail_ginvovl_full(a_pozadavek);
                        break;
                    case "detail_wflsblk_full":
                    case "AdmVyberovaSkupina":
                        vysl = this.Save_detail_wflsblk_full(a_pozadavek);
                        break;
                    case "detail_wfldblk_full":
                    case "AdmVyberovaSkupinaObsah":
                        vysl = this.Save_detail_wfldblk_full(a_pozadavek);
                        break;
                    case "detail_ginvtvl_full":
                    case "AdmVlastnostTypDokumentu":
                        vysl = this.Save_detail_ginvtvl_full(a_pozadavek);
                        break;
                    case "detail_ginsoat_full":
                    case "AdmOAuthToken":
                        vysl = this.Save_detail_ginsoat_full(a_pozadavek);
                        break;
                    case "detail_ginsvau_full":
                    case "AdmVault":
                        vysl = this.Save_detail_ginsvau_full(a_pozadavek);
                        break;
                    case "detail_wflvcer_full":
                    case "AdmOsobaCertifikat":
                        vysl = this.Save_detail_wflvcer_full(a_pozadavek);
                        break;
                    case "detail_ssldden_full":
                    case "AdmRokDenikuSsl":
                        vysl = this.Save_detail_ssldden_full(a_pozadavek);
                        break;
                    case "detail_sslvrsu_full":
                    case "AdmDenikSslSpisovyUzel":
                        vysl = this.Save_detail_sslvrsu_full(a_pozadavek);
                        break;
                    case "detail_sslvrfu_full":
                    case "AdmFunkcniMistoDenikSsl":
                        vysl = this.Save_detail_sslvrfu_full(a_pozadavek);
                        break;
                    case "detail_sslvstu_full":
                    case "AdmDenikSslStupenUtajeni":
                        vysl = this.Save_detail_sslvstu_full(a_pozadavek);
                        break;                        
                    case "detail_ginsurl_full":
                    case "AdmUrlWeboveAplikace":
                        vysl = this.Save_detail_ginsurl_full(a_pozadavek);
                        break;
                    case "detail_ginsurd_full":
                    case "AdmUrlAdresaDalsiInformaceFaze":
                        vysl = this.Save_detail_ginsurd_full(a_pozadavek);
                        break;
                    case "detail_gincfaz_full":
                    case "ProgramovaFaze":
                        vysl = this.Save_detail_gincfaz_full(a_pozadavek);
                        break;
                    case "detail_wflsssk_full":
                    case "AdmSlozkaSk":
                        vysl = this.Save_detail_wflsssk_full(a_pozadavek);
                        break;
                    case "detail_ginvreu_full":
                    case "AdmUrovenPristupuOsoby":
                        vysl = this.Save_detail_ginvreu_full(a_pozadavek);
                        break;
                    case "detail_szrsage_full":
                    case "AdmIszrAgenda":
                        vysl = this.Save_detail_szrsage_full(a_pozadavek);
                        break;
                    case "detail_szrsaro_full":
                    case "AdmIszrRole":
                        vysl = this.Save_detail_szrsaro_full(a_pozadavek);
                        break;
                    case "detail_szrvags_full":
                    case "AdmIszrUrovenPristupu":
                        vysl = this.Save_detail_szrvags_full(a_pozadavek);
                        break;
                    case "detail_szrvfar_full":
                    case "AdmAgendovaRoleFunkce":
                        vysl = this.Save_detail_szrvfar_full(a_pozadavek);
                        break;

                    case "detail_szrvaro_full":
                    case "AdmAgendaFunkce":
                        vysl = this.Save_detail_szrvaro_full(a_pozadavek);
                        break;
                    case "detail_wflstra_full":
                    case "AdmTrasaWorkflow":
                        vysl = this.Save_detail_wflstra_full(a_pozadavek);
                        break;
                    case "detail_wfldtra_full":
                    case "AdmKrokTrasy":
                        vysl = this.Save_detail_wfldtra_full(a_pozadavek);
                        break;
                    case "detail_wflvtra_full":
                    case "AdmTrasaProTypDokumentu":
                        vysl = this.Save_detail_wflvtra_full(a_pozadavek);
                        break;
                    case "detail_spivktg_full":
                    case "AdmSpisovnaKategorieDokumentu":
                        vysl = this.Save_detail_spivktg_full(a_pozadavek);
                        break;
                    case "detail_wflssro_full":
                    case "SchvalovaciRoleEpk":
                        vysl = this.Save_detail_wflssro_full(a_pozadavek);
                        break;
                    case "detail_wflvsfu_full":
                    case "FunkceSchvalovaciRoleEpk":
                        vysl = this.Save_detail_wflvsfu_full(a_pozadavek);
                        break;
                    case "detail_wflsssa_full":
                    case "SchvalovaciSablonaEpk":
                        vysl = this.Save_detail_wflsssa_full(a_pozadavek);
                        break;
                    case "detail_wflvsrf_full":
                    case "FunkceSchvalovaciSablonyEpk":
                        vysl = this.Save_detail_wflvsrf_full(a_pozadavek);
                        break;
                    case "detail_wfldssa_full":
                    case "SchvalovaciSablonaEpkUkony":
                        vysl = this.Save_detail_wfldssa_full(a_pozadavek);
                        break;
                    case "detail_wflvssa_full":
                    case "TypyDokumentuSchvalovaciSablonyEpk":
                        vysl = this.Save_detail_wflvssa_full(a_pozadavek);
                        break;
                    case "detail_wflsstp_full":
                    case "StupenSchvaleniEpk":
                        vysl = this.Save_detail_wflsstp_full(a_pozadavek);
                        break;
                    case "detail_ginvpod_full":
                    case "AdmSpisovyUzelProPredavani":
                        vysl = this.Save_detail_ginvpod_full(a_pozadavek);
                        break;
                    case "detail_wflsdpo_full":
                    case "AdmSablonaElektronickychPodpisu":
                        vysl = this.Save_detail_wflsdpo_full(a_pozadavek);
                        break;
                    case "detail_ginsaiv_full":
                    case "AdmOcrVytezovac":
                        vysl = this.Save_detail_ginsaiv_full(a_pozadavek);
                        break;
                    case "detail_ginsepa_full":
                    case "AdmMotorZpracovaniEPA":
                        vysl = this.Save_detail_ginsepa_full(a_pozadavek);
                        break;
                    case "detail_ginvfus_full":
                    case "AdmPovolenySpisovyUzelFunkce":
                        vysl = this.Save_detail_ginvfus_full(a_pozadavek);
                        break;
                    case "detail_ginqmis_full":
                    case "AdmPristupovyKlicMistnosti":
                        vysl = this.Save_detail_ginqmis_full(a_pozadavek);
                        break;
                    case "detail_ginqsbu_full":
                    case "AdmPristupovyKlicSegmentu":
                        vysl = this.Save_detail_ginqsbu_full(a_pozadavek);
                        break;
                    case "detail_ginqbud_full":
                    case "AdmPristupovyKlicBudovy":
                        vysl = this.Save_detail_ginqbud_full(a_pozadavek);
                        break;
                    case "detail_wflsser_full":
                    case "EleServer":
                        vysl = this.Save_detail_wflsser_full(a_pozadavek);
                        break;
                    case "detail_wflsdis_full":
                    case "EleServerDisk":
                        vysl = this.Save_detail_wflsdis_full(a_pozadavek);
                        break;
                    case "detail_ginskey_full":
                    case "AdmPristupovyKlic":
                        vysl = this.Save_detail_ginskey_full(a_pozadavek);
                        break;
                    case "detail_ginsfsp_full":
                    case "AdmFormatPronomId":
                        vysl = this.Save_detail_ginsfsp_full(a_pozadavek);
                        break;
                    case "detail_ginssgn_full":
                    case "AdmPodpisOsoby":
                        vysl = this.Save_detail_ginssgn_full(a_pozadavek);
                        break;
                    case "detail_gincevn_full":
                    case "TraProKategorieUdalosti":
                        vysl = this.Save_detail_gincevn_full(a_pozadavek);
                        break;
                    case "detail_ginscfd_full":
                    case "KonfiguraceJadraGinis":
                        vysl = this.Save_detail_ginscfd_full(a_pozadavek);
                        break;

                    // vzkaz_zamek is a separate operation on the ginscfd detail, with its own
                    // method and no alias. The "KonfiguraceJadraGinis" alias reaches only the full
                    // save in the case above.
                    case "detail_ginscfd_vzkaz_zamek":
                        vysl = this.Save_detail_ginscfd_vzkaz_zamek(a_pozadavek);
                        break;
                    case "detail_raksden_full":
                    case "AdmDenikRak":
                        vysl = this.Save_detail_raksden_full(a_pozadavek);
                        break;
                    case "detail_rakvden_full":
                    case "AdmDenikRakFunkcniMisto":
                        vysl = this.Save_detail_rakvden_full(a_pozadavek);
                        break;
                    case "detail_ginsskr_full":
                    case "AdmSkartacniRezim":
                        vysl = this.Save_detail_ginsskr_full(a_pozadavek);
                        break;
                    case "detail_ginsobd_full":
                    case "AdmEvidencniObdobi":
                        vysl = this.Save_detail_ginsobd_full(a_pozadavek);
                        break;
                    case "detail_ginsspu_full":
                    case "AdmSpousteciUdalost":
                        vysl = this.Save_detail_ginsspu_full(a_pozadavek);
                        break;
                    case "detail_szrsisu_full":
                    case "AdmIszrInterniSubjekt":
                        vysl = this.Save_detail_szrsisu_full(a_pozadavek);
                        break;
                    case "detail_ginvadi_full":
                    case "AdmFunkcniMistoPovoleneIco":
                        vysl = this.Save_detail_ginvadi_full(a_pozadavek);
                        break;
                    case "detail_ginssta_full":
                    case "AdmPracovniStanice":
                        vysl = this.Save_detail_ginssta_full(a_pozadavek);
                        break;
                    case "detail_ginckat_full":
                    case "AdmKategorieDokumentu":
                        vysl = this.Save_detail_ginckat_full(a_pozadavek);
                        break;
                    case "detail_wflsgra_full":
                    case "AdmSpisovyGraf":
                        vysl = this.Save_detail_wflsgra_full(a_pozadavek);
                        break;
                    // The refresh variant of the wflsgra detail has no alias. "AdmSpisovyGraf"
                    // reaches only the full save in the previous case.
                    case "detail_wflsgra_refresh_full":
                        vysl = this.Save_detail_wflsgra_refresh_full(a_pozadavek);
                        break;
                    case "detail_ginctyo_full":
                    case "AdmTypOrganizace":
                        vysl = this.Save_detail_ginctyo_full(a_pozadavek);
                        break;
                    case "detail_szrsprf_full":
                    case "AdmPravniFormaISZR":
                        vysl = this.Save_detail_szrsprf_full(a_pozadavek);
                        break;
                    case "detail_ginsurp_full":
                    case "AdmEsuUrovenPristupu":
                        vysl = this.Save_detail_ginsurp_full(a_pozadavek);
                        break;
                    case "detail_wflszpv_full":
                    case "AdmZpusobZverejneni":
                        vysl = this.Save_detail_wflszpv_full(a_pozadavek);
                        break;
                    case "detail_wflvszv_full":
                    case "AdmSestavaProOperaciZpusobuZverejneni":
                        vysl = this.Save_detail_wflvszv_full(a_pozadavek);
                        break;
                    case "detail_wflvzpv_full":
                    case "AdmPisemnostProOperaciZpusobuZverejneni":
                        vysl = this.Save_detail_wflvzpv_full(a_pozadavek);
                        break;
                    case "detail_ginsdbp_full":
                    case "AdmDatabazovyProfil":
                        vysl = this.Save_detail_ginsdbp_full(a_pozadavek);
                        break;
                    case "detail_wflcktp_full":
                    case "AdmKategorieTypuPrilohy":
                        vysl = this.Save_detail_wflcktp_full(a_pozadavek);
                        break;
                    case "detail_ginsvsk_full":
                    case "AdmVecnaSkupina":
                        vysl = this.Save_detail_ginsvsk_full(a_pozadavek);
                        break;
                    case "detail_ginsvsk_sab_full":
                    case "AdmSablonaTypovehoSpisu":
                        vysl = this.Save_detail_ginsvsk_sab_full(a_pozadavek);
                        break;
                    case "detail_ginsvsk_sou_full":
                    case "AdmSoucastSablonyTypovehoSpisu":
                        vysl = this.Save_detail_ginsvsk_sou_full(a_pozadavek);
                        break;
                    case "detail_ginsspn_full":
                    case "AdmSpisovyPlanNS2023":
                        vysl = this.Save_detail_ginsspn_full(a_pozadavek);
                        break;
                    case "detail_wflsepo_full":
                    case "AdmTextOdpovedi":
                        vysl = this.Save_detail_wflsepo_full(a_pozadavek);
                        break;
                    case "detail_wflstys_full":
                    case "AdmAkceptovanySouborElPodatelnou":
                        vysl = this.Save_detail_wflstys_full(a_pozadavek);
                        break;
                    case "detail_ekosucs_full":
                    case "AdeUcetniStredisko":
                        vysl = this.Save_detail_ekosucs_full(a_pozadavek);
                        break;
                    case "detail_ekovfns_full":
                    case "AdeUcetniStrediskoFunkcniMisto":
                        vysl = this.Save_detail_ekovfns_full(a_pozadavek);
                        break;
                    case "detail_ekosuus_full":
                    case "AdeUctarna":
                        vysl = this.Save_detail_ekosuus_full(a_pozadavek);
                        break;
                    case "detail_ekovfus_full":
                    case "AdeUctarnaFunkcniMisto":
                        vysl = this.Save_detail_ekovfus_full(a_pozadavek);
                        break;
                    case "detail_smlsste_full":
                    case "AdeSablonaProGenerovaniPohledavek":
                        vysl = this.Save_detail_smlsste_full(a_pozadavek);
                        break;
                    case "detail_srvvipp_full":
                    case "AdeInstitutPredpokladKnihaFunkcniMisto":
                        vysl = this.Save_detail_srvvipp_full(a_pozadavek);
                        break;
                    case "detail_ekoskto_full":
                    case "AdeKategorieSeskupeni":
                        vysl = this.Save_detail_ekoskto_full(a_pozadavek);
                        break;
                    case "detail_ekodkto_full":
                    case "AdeUrovenKategorieSeskupeni":
                        vysl = this.Save_detail_ekodkto_full(a_pozadavek);
                        break;
                    case "detail_ekodses_full":
                    case "AdeDefiniceSeskupeniObsah":
                        vysl = this.Save_detail_ekodses_full(a_pozadavek);
                        break;
                    case "detail_ekosose_full":
                    case "AdeDefiniceSeskupeni":
                        vysl = this.Save_detail_ekosose_full(a_pozadavek);
                        break;
                    case "detail_ekovfse_full":
                    case "AdePovoleniPristupu":
                        vysl = this.Save_detail_ekovfse_full(a_pozadavek);
                        break;
                    case "detail_ekosrea_full":
                    case "AdeRealizator":
                        vysl = this.Save_detail_ekosrea_full(a_pozadavek);
                        break;
                    case "detail_ekoskom_full":
                    case "AdeKompetentRealizatora":
                        vysl = this.Save_detail_ekoskom_full(a_pozadavek);
                        break;
                    case "detail_ekovuvl_full":
                    case "AdeBankovniUcetEkoKnihy":
                        vysl = this.Save_detail_ekovuvl_full(a_pozadavek);
                        break;
                    case "detail_ginvfms_full":
                    case "AdmDefiniceMigraciPronom":
                        vysl = this.Save_detail_ginvfms_full(a_pozadavek);
                        break;
                    case "detail_srvsvyb_full":
                    case "AdeVydajovyBlok":
                        vysl = this.Save_detail_srvsvyb_full(a_pozadavek);
                        break;
                    case "detail_srvsobl_full":
                    case "AdeOblastLimitu":
                        vysl = this.Save_detail_srvsobl_full(a_pozadavek);
                        break;
                    case "detail_srvvobl_full":
                    case "AdeOblastLimituFunkcniMisto":
                        vysl = this.Save_detail_srvvobl_full(a_pozadavek);
                        break;
                    case "detail_srvsobd_full":
                    case "AdeSrvUcetniObdobi":
                        vysl = this.Save_detail_srvsobd_full(a_pozadavek);
                        break;
                    case "detail_ekovfte_full":
                    case "AdeNakladoveStrediskoFunkcniMisto":
                        vysl = this.Save_detail_ekovfte_full(a_pozadavek);
                        break;
                    case "detail_wflsozv_full":
                    case "AdmOperaceZpusobuZverejneni":
                        vysl = this.Save_detail_wflsozv_full(a_pozadavek);
                        break;

                    // Any name not listed above ends here, including a null detail_name. The
                    // exception carries the two numeric codes and the name that failed to match.
                    // Because it is thrown inside the using block, the scope is disposed without
                    // Complete being called.
                    default:
                        throw new GArgumentException(21300725, 21300100, a_pozadavek.detail_name);
                }
                // Reached only after a case has returned normally. Placing Complete after the
                // switch, not before it, ties completion of the scope to a successful save.
                __ginhead.Complete();
            }

            // Returned after the scope is disposed, so the caller receives the response only once
            // the scope has closed.
            return vysl;
        }

        /// <summary>
        /// Builds the response used to show one detail. For a new record it seeds the DTO from the
        /// request's key fields and applies defaults; otherwise it loads the record from the
        /// database by those keys. It then copies type metadata, access rights, field descriptions
        /// and values into the response. For an existing record requested with priz_log_view, it
        /// also writes one row to vas.ginhadm. a_fields_name picks the values that make up the
        /// logged title, and a_captions goes to the field-description builder.
        /// </summary>
        public GDetailResponse<TDtoResp, TDtoReq> MakeDetailResponse(GDetailRequest<TDtoReq> a_pozadavek, IGDtoControler a_dto, List<string> a_fields_name = null, Dictionary<string, string> a_captions = null)
        {
            GDetailResponse<TDtoResp, TDtoReq> vysl = new GDetailResponse<TDtoResp, TDtoReq>();

            // priz_new decides how a_dto is filled. The same flag later decides which key fields
            // the response carries and whether the view is logged.
            if (a_pozadavek.priz_new)
            {
                // Nothing is loaded for a new record. The request's key values are copied into the
                // DTO first and defaults are applied afterwards, so SetDefaultValue runs with
                // those key values already set. The request itself is also passed to
                // SetDefaultValue.
                a_dto.Dto.SetValues(a_pozadavek.detail_pk_fields);
                a_dto.SetDefaultValue(SetDefaultTypeEnum.BeforeShowNewWindow, a_pozadavek);

            }
            else
            {
                // For an existing record the DTO is filled from the database by the request's key
                // fields. Every value placed in the response below comes from this load.
                a_dto.DbLoad(a_pozadavek.detail_pk_fields);
            }

            // Null arguments become empty collections, so the field-description builder and the
            // title logic below never receive null. An empty caption map and an empty field list
            // are both valid.
            if (a_captions == null) { a_captions = new Dictionary<string, string>(); }

            // An empty field list is what makes the log title below come from the single "nazev"
            // value.
            if (a_fields_name == null)
            {
                a_fields_name = new List<string>();
            }

            // Caption, numeric type and URL part all come from the DTO's typ_obj, so the response
            // describes the object type of a_dto, not anything named in the request.
            vysl.detail_caption = a_dto.typ_obj.ValueTxt;
            // typ_obj is cast to short here and again for the rights lookup, while the log call
            // further down passes typ_obj.Value instead.
            vysl.typ_obj = (short)a_dto.typ_obj;
            vysl.url_part = a_dto.typ_obj.UrlPart;

            // Access rights are computed from the object type alone, using the same short value
            // written to vysl.typ_obj, not from the individual record.
            vysl.data_right = Make_DataAccessRight((short)a_dto.typ_obj);
            // Field descriptions depend on the DTO, the detail name and the caption map, so one
            // DTO can be described differently under different detail names.
            vysl.detail_fields = Make_DataFieldDescriptions(a_dto, a_pozadavek.detail_name, a_captions);
            // A new record has no key yet, so the response carries an empty key dictionary even
            // though the request's key values were used to seed the DTO. For an existing record,
            // the request's key dictionary is put into the response.
            if (a_pozadavek.priz_new)
            {
                vysl.detail_pk_fields = new GDbTypeDictionary();
            }
            else
            {
                vysl.detail_pk_fields = a_pozadavek.detail_pk_fields;
            }
            vysl.detail_name = a_pozadavek.detail_name;
            // detail_data is the DTO's value map as it stands after the load or after the
            // defaults. It feeds detail_full_data and is also where the log title is read from.
            vysl.detail_data = a_dto.GetValues();
            // The new() constraint on TDtoResp is what allows a fresh response DTO here. It is
            // filled from the same values, so detail_data and detail_full_data describe the same
            // record in two shapes.
            vysl.detail_full_data = new TDtoResp();
            vysl.detail_full_data.SetValues(vysl.detail_data);

            // A view is logged only for an existing record and only when the request sets
            // priz_log_view. Opening a new-record form never writes to vas.ginhadm.
            if (a_pozadavek.priz_log_view && !a_pozadavek.priz_new)
            {
                // The title starts empty, so a missing "nazev" key or an absent field adds nothing
                // rather than null.
                string nazev = "";
                
                // With no field list, the title is the "nazev" value alone, or an empty string
                // when the data has no such key.
                if (a_fields_name.Count == 0)
                {
                    if (vysl.detail_data.ContainsKey("nazev"))
                    {
                        // The value is turned into text with ToString, so a non-string value is
                        // logged in its string form.
                        nazev = vysl.detail_data["nazev"].ToString();  
                    }
                    // A title longer than 254 characters is cut to its first 240 characters plus
                    // "...". For example, a 300-character name becomes 243 characters. A name of
                    // exactly 254 characters is kept whole.
                    if (nazev.Length > 254)
                    {
                        nazev = nazev.Substring(0, 240) + "...";
                    }
                } else
                {
                    // With a field list, each field adds its text followed by " - ", in the order
                    // of a_fields_name. A field missing from detail_data adds an empty string, but
                    // its separator still appears, giving "A1 -  - Praha" when the middle field is
                    // absent.
                    foreach(var fieldName in a_fields_name)
                    {
                        string item = "";
                        if (vysl.detail_data.ContainsKey(fieldName))
                        {
                            item = vysl.detail_data[fieldName].ToString();
                        };
                        // A value longer than 50 characters is cut to 49 characters plus "...",
                        // which gives 52 characters. A value of exactly 50 characters stays whole.
                        if (item.Length > 50)
                        {
                            item = item.Substring(0, 49) + "...";
                        };
                        item += " - ";
                        nazev += item;
                    }
                    // The list is non-empty on this path, so at least one " - " was appended, and
                    // dropping the last three characters removes only the final separator. For
                    // fields kod and nazev with values "A1" and "Praha", the text goes from "A1 -
                    // Praha - " to "A1 - Praha". This path has no cap on total length;
                    // LogToGinhadm applies one.
                    nazev = nazev.Substring(0, nazev.Length - 3);
                }


                // The row is keyed by the DTO's sxs and its type value, with the title built above
                // as nazev.
                LogToGinhadm(a_dto.GetSxs(), nazev, a_dto.typ_obj.Value);
            }

            return vysl;
        }

        /// <summary>
        /// Inserts one view record into vas.ginhadm. nazev is cut to its first 254 characters
        /// before the insert, which bounds titles from the field-list path in MakeDetailResponse.
        /// For example, five fields of 52 characters each plus four separators make 272 characters,
        /// stored as 254.
        /// </summary>
        private void LogToGinhadm(GString sxs, GString nazev, GInt16 typObj)
        {
            // Each :placeholder in the statement has an anonymous-object member of the same name;
            // typ_obj is named explicitly because the parameter is called typObj. dat_view gets a
            // new GDateTimeCurrent on every call. ixs_lpc comes from the current SessionInfo, so
            // the row is attributed to the calling session, not to anything in the request.
            this.Database.DbCommand(33001130,
            "INSERT INTO vas.ginhadm (sxs, typ_obj, dat_view, ixs_lpc, nazev) VALUES (:sxs, :typ_obj, :dat_view, :ixs_lpc, :nazev)",
                new {
                    sxs,
                    typ_obj = typObj,
                    dat_view = new GDateTimeCurrent(),
                    ixs_lpc = this.SessionInfo.IxsLpc,
                    nazev = new GString(nazev.BaseValue.Length > 254 ? nazev.BaseValue.Substring(0, 254) : nazev.BaseValue)
                });
        }


    }
}
