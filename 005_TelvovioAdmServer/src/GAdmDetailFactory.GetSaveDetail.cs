/*
 * Answers administration-server requests to read the detail of one record and to save one, using
 * the request and response DTO types of the factory. GetDetail opens a scope named after the
 * request, turns the generic "detail_ginhobj_full" request into a type-specific name taken from
 * the typ_obj key field, then picks a Make_detail_* builder by detail_name, passes its response
 * through DoCustomizationDataDetailResponse and completes the scope. SaveDetail calls
 * DbCallSpgLoginNextCloseTrans, opens an audit record whose identifier goes onto the request
 * context, runs SaveDetailInternal, closes the audit record, commits and evicts the cached table
 * of the saved object type. Data and access failures become error results on the response, and
 * other failures are rethrown or wrapped in GException. On every path out of the save, the finally
 * block rolls back, calls the logout counterpart and commits.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Továrna na GAdm objekty detailu (strukturovaná data, číselníky systému)
    /// </summary>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory,
        IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Vrací detail objektu
        /// </summary>
        public GDetailResponse<TDtoResp, TDtoReq> GetDetail(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Each matched case below replaces this instance and the default case throws, so the
            // response that leaves the method always comes from the builder chosen by the switch.
            GDetailResponse<TDtoResp, TDtoReq> odpoved = new GDetailResponse<TDtoResp, TDtoReq>();

            // The scope name holds the detail name as it arrived, before the remapping below, so a
            // "detail_ginhobj_full" request keeps that label even when another builder serves it.
            // The scope is completed only at the end of the using block, so any exception leaves
            // it uncompleted when it is disposed. This includes the unknown-name exception from
            // the default case.
            using (var scope = GetGinisScope($"GAdmDetailFactory.GetDetail: {a_pozadavek.detail_name}"))
            {
                // novy request, stary akceptujeme
                if (a_pozadavek.detail_name == "detail_ginhobj_full")
                {
                    // The object type comes from the request's own key fields, under the
                    // Consts.typ_obj key, and not from a separate request property.
                    if (a_pozadavek.detail_pk_fields.ContainsKey(Consts.typ_obj))
                    {
                        // The stored value is an IGDbType, and its runtime type decides whether
                        // the remapping happens at all.
                        IGDbType typObj = a_pozadavek.detail_pk_fields[Consts.typ_obj];
                        // Both integer widths are accepted. GInt16.Parse brings either one to the
                        // 16-bit value that is then converted to GGincobjEnumShort.
                        if (typObj is GInt16 || typObj is GInt32)
                        {
                            // hodnota typ_obj je GInt32, neprevoditelna na enum, dohledam korektni GInt16
                            GGincobjEnumShort typ_obj = (GGincobjEnumShort)GInt16.Parse(typObj);
                            // When the conversion gives null, the request is left exactly as
                            // received and later reaches the default case.
                            if (typ_obj != null)
                            {
                                // The name is built from the table name of the type. For example,
                                // a type whose STabName is "ginsusr" gives "detail_ginsusr_full",
                                // which the switch sends to Make_detail_ginsusr_full.
                                string unifiedDetailName = $"detail_{typ_obj.STabName}_full";
                                // Ginsisu is the single type forced to "detail_ginsisu_full"
                                // whatever its STabName holds, so it always reaches
                                // Make_detail_ginsisu_full.
                                if (typ_obj == GGincobjEnumShort.Ginsisu)
                                {
                                    unifiedDetailName = $"detail_ginsisu_full";
                                }
                                // The request object itself is changed, so the caller's
                                // a_pozadavek ends up with the new detail name. After the next
                                // step it also no longer has typ_obj among its key fields. The
                                // builder reached below receives this changed request.
                                a_pozadavek.detail_name = unifiedDetailName;
                                // typ_obj neni nutne dodatecne predavat, ukolem factory pro objekt je jeho alokace dto objektu pro request/response
                                // jakmile je typ objektu vyplnen, neni vyzadovano predavat ho
                                a_pozadavek.detail_pk_fields.Remove(Consts.typ_obj);
                            }
                        }
                    }
                }
                
                // Matching compares the whole string exactly and is case-sensitive. Many entries
                // list a "detail_..._full" name together with one or more descriptive labels that
                // fall through to a shared builder, so any of them produces the same response.
                // Every builder receives the whole request, not just its key fields, so the
                // current detail_name is still visible to it.
                switch (a_pozadavek.detail_name)
                {
                    case "detail_ginscfd_full":
                    // KonfiguraceJadraGinis is a second label that falls through to the same
                    // configuration builder as the detail name above it.
                    case "KonfiguraceJadraGinis":
                        odpoved = Make_detail_ginscfd_full(a_pozadavek); // konfigurace systemu
                        break;
                    // Although it works on the same table as the case above, this name reaches a
                    // builder of its own and is not an alias of the full configuration detail.
                    case "detail_ginscfd_vzkaz_zamek":
                        odpoved = Make_detail_ginscfd_vzkaz_zamek(a_pozadavek); // konfigurace systemu - nastaveni zamku pro vzkazovou sluzbu
                        break;
                    case "detail_ginvinu_full":        // noderule
                        odpoved = Make_detail_ginvinu_full(a_pozadavek); // noderule
                        break;
                    case "detail_sslvspl_full":        // seznam spisu
                        odpoved = Make_detail_sslvspl_full(a_pozadavek); // seznam spisu
                        break;
                    case "detail_ginsorj_full":        // role
                        odpoved = Make_detail_ginsorj_full(a_pozadavek); // role
                        break;
                    // Three names on the ginsref table lead to three distinct builders, so the
                    // exact name sent decides which set of attributes the response is built from.
                    case "detail_ginsref_full":        // registrovaný subjekt
                        odpoved = Make_detail_ginsref_full(a_pozadavek); // registrovaný subjekt
                        break;
                    case "detail_ginsref_login":       // registrovaný subjekt - pro prihlaseni
                        odpoved = Make_detail_ginsref_login(a_pozadavek); // registrovaný subjekt - pro prihlaseni
                        break;
                    case "detail_ginsref_login2":      // registrovaný subjekt - pro prihlaseni, pozdeji zavedene atributy, je default pro web, downward compat
                        odpoved = Make_detail_ginsref_login2(a_pozadavek); // registrovaný subjekt - pro prihlaseni, pozdeji zavedene atributy, je default pro web, downward compat
                        break;
                    case "detail_ginszah_full":        // číselník agendy
                        odpoved = Make_detail_ginszah_full(a_pozadavek); // číselník agendy
                        break;
                    case "detail_ginsfun_full":        // Funkční místo
                        odpoved = Make_detail_ginsfun_full(a_pozadavek); // Funkční místo
                        break;
                    // This name shares the ginsfun table with the full detail just above but is
                    // dispatched to its own builder.
                    case "detail_ginsfun_PocetDokumentuFunkcnihoMista":        // Funkční místo
                        odpoved = Make_detail_ginsfun_PocetDokumentuFunkcnihoMista(a_pozadavek); // Funkční místo
                        break;
                    case "detail_ginsisu_full":        // identifikátor subjektu
                        odpoved = Make_detail_ginsisu_full(a_pozadavek); // identifikátor subjektu
                        break;
                    case "detail_ginspod_full":        // pracovní pozice
                        odpoved = Make_detail_ginspod_full(a_pozadavek); // pracovní pozice
                        break;
                    case "detail_ginstre_full":        // typ relace
                        odpoved = Make_detail_ginstre_full(a_pozadavek); // typ relace
                        break;
                    case "detail_sslsden_full":        // deník ssl
                        odpoved = Make_detail_sslsden_full(a_pozadavek); // deník ssl
                        break;
                    case "detail_ginsins_full":        // instituce
                        odpoved = Make_detail_ginsins_full(a_pozadavek); // instituce
                        break;
                    case "detail_ginsusr_full":        // user
                        odpoved = Make_detail_ginsusr_full(a_pozadavek); // user
                        break;
                    case "detail_ginspsc_full":        // psc
                        odpoved = Make_detail_ginspsc_full(a_pozadavek); // psc
                        break;
                    case "detail_gincsta_full":        // agendovy stav
                        odpoved = Make_detail_gincsta_full(a_pozadavek); // agendovy stav
                        break;
                    case "detail_sslstyp_full":        // User type
                        odpoved = Make_detail_sslstyp_full(a_pozadavek); // User type
                        break;
                    case "detail_sslsspl_full":        // spisový plán
                        odpoved = Make_detail_sslsspl_full(a_pozadavek); // spisový plán
                        break;
                    case "detail_sslsspz_full":        // spisový znak
                        odpoved = Make_detail_sslsspz_full(a_pozadavek); // spisový znak
                        break;
                    case "detail_sslsump_full":        // skartační míst
                        odpoved = Make_detail_sslsump_full(a_pozadavek); // skartační míst
                        break;
                    case "detail_ginsvla_full":        // ginisweb
                        odpoved = Make_detail_ginsvla_full(a_pozadavek); // ginisweb
                        break;
                    case "detail_ginshvl_full":        // registrace ginisweb
                        odpoved = Make_detail_ginshvl_full(a_pozadavek); // registrace ginisweb
                        break;
                    case "detail_ginspro_full":        // systemovy profil
                        odpoved = Make_detail_ginspro_full(a_pozadavek); // systemovy profil
                        break;
                    case "detail_gindpro_full":        // profil
                        odpoved = Make_detail_gindpro_full(a_pozadavek); // profil
                        break;
                    case "detail_ginsstv_full":        // system sab
                        odpoved = Make_detail_ginsstv_full(a_pozadavek); // system sab
                        break;
                    case "detail_gindstv_full":        // sablona
                        odpoved = Make_detail_gindstv_full(a_pozadavek); // sablona
                        break;
                    case "detail_sslvroj_full":      // ssl role osoby
                        odpoved = Make_detail_sslvroj_full(a_pozadavek); // ssl role osoby
                        break;
                    case "detail_ginvusr_full":      // vazba usr
                        odpoved = Make_detail_ginvusr_full(a_pozadavek); // vazba usr
                        break;
                    case "detail_ginsmbx_mail":      // smbx-mail
                        odpoved = Make_detail_ginsmbx_mail(a_pozadavek); // smbx-mail
                        break;
                    case "detail_ginsmbx_ds":        // smbx-ds
                    // Two further labels fall through to the data-box builder. The mail variant
                    // just above is a separate builder and answers none of these names.
                    case "AdmDatovaSchranka":
                    case "DatovaSchranka":
                        odpoved = Make_detail_ginsmbx_ds(a_pozadavek); // smbx-ds
                        break;
                    case "detail_wflscau_full":      // autor certifikatu
                        odpoved = Make_detail_wflscau_full(a_pozadavek); // autor certifikatu
                        break;
                    case "detail_wflscer_full":      // certifikat
                    // AdmCertifikat reaches the certificate builder, while the certificate-author
                    // name just above has a builder of its own.
                    case "AdmCertifikat":
                        odpoved = Make_detail_wflscer_full(a_pozadavek); // certifikat
                        break;
                    case "detail_sslszvs_full":      // zdroj dok
                        odpoved = Make_detail_sslszvs_full(a_pozadavek); // zdroj dok
                        break;
                    case "detail_sslsumi_full":      // carovy kod
                        odpoved = Make_detail_sslsumi_full(a_pozadavek); // carovy kod
                        break;
                    case "detail_wflsulz_full":      // uloziste dokumentu
                        odpoved = Make_detail_wflsulz_full(a_pozadavek); // uloziste dokumentu
                        break;
                    case "detail_wflsfsk_full":      // fast skener
                        odpoved = Make_detail_wflsfsk_full(a_pozadavek); // fast skener
                        break;
                    case "detail_ginsevn_full":      // Default poštovní zásilka
                        odpoved = Make_detail_ginsevn_full(a_pozadavek); // Default poštovní zásilka
                        break;
                    case "detail_ginssfu_full":      // funkce
                    // The descriptive label and the detail name share one builder. The two groups
                    // that follow pair their names the same way, each with a different builder.
                    case "SkupinaFunkci":
                        odpoved = Make_detail_ginssfu_full(a_pozadavek); // funkce
                        break;
                    case "detail_gindsfu_full":      // skupina funkci
                    case "SkupinaFunkciClen":
                        odpoved = Make_detail_gindsfu_full(a_pozadavek); // skupina funkci
                        break;
                    case "detail_ginvsfu_full":      // sfu-opr
                    case "SkupinaFunkciOpravneni":
                        odpoved = Make_detail_ginvsfu_full(a_pozadavek); // sfu-opr
                        break;
                    // These srv cases list only their detail name, with no descriptive label, so
                    // they can be reached by that exact name alone.
                    case "detail_srvspla_full":
                        odpoved = Make_detail_srvspla_full(a_pozadavek);
                        break;
                    case "detail_srvvtip_full":
                        odpoved = Make_detail_srvvtip_full(a_pozadavek);
                        break;
                    case "detail_srvvrfu_full":
                        odpoved = Make_detail_srvvrfu_full(a_pozadavek);
                        break;
                    case "detail_srvsdde_full":
                        odpoved = Make_detail_srvsdde_full(a_pozadavek);
                        break;
                    case "detail_srvstip_full":
                        odpoved = Make_detail_srvstip_full(a_pozadavek);
                        break;
                    case "detail_srvvtyp_full":
                        odpoved = Make_detail_srvvtyp_full(a_pozadavek);
                        break;
                    case "detail_srvsprr_full":
                        odpoved = Make_detail_srvsprr_full(a_pozadavek);
                        break;
                    case "detail_srvvprr_full":
                        odpoved = Make_detail_srvvprr_full(a_pozadavek);
                        break;
                    case "detail_srvvprk_full":
                        odpoved = Make_detail_srvvprk_full(a_pozadavek);
                        break;
                    case "detail_srvstri_full":
                    // AdeTridaAkce is the single descriptive label among the srv cases here and
                    // falls through to the srvstri builder.
                    case "AdeTridaAkce":
                        odpoved = Make_detail_srvstri_full(a_pozadavek);
                        break;
                    case "detail_wflcpos_full":      // pospolnost
                        odpoved = Make_detail_wflcpos_full(a_pozadavek); // pospolnost
                        break;
                    case "detail_wflcdrz_full":      // skupina dokumentu
                        odpoved = Make_detail_wflcdrz_full(a_pozadavek); // skupina dokumentu
                        break;
                    case "detail_wflczpd_full":      // zpusob podani
                        odpoved = Make_detail_wflczpd_full(a_pozadavek); // zpusob podani
                        break;
                    case "detail_wflsksl_full":      // castka Kč slovy
                        odpoved = Make_detail_wflsksl_full(a_pozadavek); // castka Kč slovy
                        break;
                    case "detail_wflsssl_full":      // sablona poštovní zásilky
                    case "AdmSablonaPostovnichZasilek":
                        odpoved = Make_detail_wflsssl_full(a_pozadavek); // sablona poštovní zásilky
                        break;
                    case "detail_intsext_full":      // externi systemy
                    case "ExterniSystem":
                        odpoved = Make_detail_intsext_full(a_pozadavek); // externi systemy
                        break;
                    // Nine ginspar names share one builder. Within this method, the request it
                    // receives still holds the original detail_name, and that name is the only
                    // thing telling the variants apart.
                    case "detail_ginspar_global_full":
                    case "detail_ginspar_ginsins_full":
                    case "detail_ginspar_ginsfun_full":
                    case "detail_ginspar_ekosico_full":
                    case "detail_ginspar_ginslok_full":
                    case "detail_ginspar_ginstre_full":
                    case "detail_ginspar_gincfaz_full":
                    case "detail_ginspar_intsext_full":
                    case "detail_ginspar_xxxsden_full":
                        odpoved = Make_detail_ginspar_global_full(a_pozadavek); // globalni parametry
                        break;
                    case "detail_sslvrst_full":      // seznam denniku ssl
                    case "AdmDenikSslStrediskoSpisovychUzlu":
                        odpoved = Make_detail_sslvrst_full(a_pozadavek); // seznam denniku ssl
                        break;
                    case "detail_spisspi_full":      // spisovna
                    // Three labels here, the detail name, AdmSpisovna and Spisovna, lead to one
                    // builder. The same three-label pattern repeats for the building, segment,
                    // room and room-of-archive cases below.
                    case "AdmSpisovna":
                    case "Spisovna":
                        odpoved = Make_detail_spisspi_full(a_pozadavek); // spisovna
                        break;
                    case "detail_spivspi_full":      // fumi-spisovna
                    case "AdmFunkcniMistoSpisovna":
                        odpoved = Make_detail_spivspi_full(a_pozadavek); // fumi-spisovna
                        break;
                    case "detail_ginsbud_full":      // budova
                    case "AdmBudova":
                    case "Budova":
                        odpoved = Make_detail_ginsbud_full(a_pozadavek); // budova
                        break;
                    case "detail_ginssbu_full":      // segment budovy
                    case "AdmSegmentBudovy":
                    case "SegmentBudovy":
                        odpoved = Make_detail_ginssbu_full(a_pozadavek); // segment budovy
                        break;
                    case "detail_ginsmis_full":      // místnost
                    case "AdmMistnost":
                    case "Mistnost":
                        odpoved = Make_detail_ginsmis_full(a_pozadavek); // místnost
                        break;
                    case "detail_spivmis_full":      // spisovna místnost
                    case "AdmSpisovnaMistnost":
                    case "SpisovnaMistnost":
                        odpoved = Make_detail_spivmis_full(a_pozadavek); // spisovna místnost
                        break;
                    case "detail_ginssag_full":      // konvence
                    case "AdmSablonaKonvenceTelvovio":
                        odpoved = Make_detail_ginssag_full(a_pozadavek); // konvence
                        break;
                    case "detail_ginsoap_full":      // OAuth profil
                    case "AdmOAuthProfil":
                        odpoved = Make_detail_ginsoap_full(a_pozadavek); // OAuth profil
                        break;
                    case "detail_ginvovp_full":      // adm-typ-subjektu
                    case "AdmVlastnostTypSubjektu":
                        odpoved = Make_detail_ginvovp_full(a_pozadavek); // adm-typ-subjektu
                        break;
                    case "detail_ginvovk_full":      // adm-obecny-objekt
                    case "AdmVlastnostObecnyObjekt":
                        odpoved = Make_detail_ginvovk_full(a_pozadavek); // adm-obecny-objekt
                        break;
                    case "detail_ginvovl_full":      // adm-typ-objektu
                    case "AdmVlastnostTypObjektu":
                        odpoved = Make_detail_ginvovl_full(a_pozadavek); // adm-typ-objektu
                        break;
                    case "detail_wflsblk_full":      // adm-vyberova-skupina
                    case "AdmVyberovaSkupina":
                        odpoved = Make_detail_wflsblk_full(a_pozadavek); // adm-vyberova-skupina
                        break;
                    case "detail_ginvtvl_full":      // adm-typ-dokumentu
                    case "AdmVlastnostTypDokumentu":
                        odpoved = Make_detail_ginvtvl_full(a_pozadavek); // adm-typ-dokumentu
                        break;
                    case "detail_ginsvau_full":      // adm-vault
                    case "AdmVault":
                        odpoved = Make_detail_ginsvau_full(a_pozadavek); // adm-vault
                        break;
                    case "detail_wflvcer_full":      // adm-osoba-certifikat
                    // From this point several cases carry a descriptive label in the Adm, Ade or
                    // other naming styles, and each still falls through to the single builder of
                    // its detail name.
                    case "AdmOsobaCertifikat":    // adm-osoba-certifikat
                        odpoved = Make_detail_wflvcer_full(a_pozadavek); // adm-osoba-certifikat
                        break;
                    case "detail_ssldden_full":      // denik ssl roku
                    case "AdmRokDenikuSsl":
                        odpoved = Make_detail_ssldden_full(a_pozadavek); // denik ssl roku
                        break;
                    case "detail_sslvrsu_full":      // denik-ssl-spisovy-uzel
                    case "AdmDenikSslSpisovyUzel":
                        odpoved = Make_detail_sslvrsu_full(a_pozadavek); // denik-ssl-spisovy-uzel
                        break;
                    case "detail_sslvrfu_full":      // denik-ssl-funkcni-misto
                    case "AdmFunkcniMistoDenikSsl":
                        odpoved = Make_detail_sslvrfu_full(a_pozadavek); // denik-ssl-funkcni-misto
                        break;
                    case "detail_sslvstu_full":      // denik-ssl-stupen-utajeni
                    case "AdmDenikSslStupenUtajeni":
                        odpoved = Make_detail_sslvstu_full(a_pozadavek); // denik-ssl-stupen-utajeni
                        break;
                    case "detail_ginsurl_full":      // url-web-aplikace
                    case "AdmUrlWeboveAplikace":
                        odpoved = Make_detail_ginsurl_full(a_pozadavek); // url-web-aplikace
                        break;
                    case "detail_ginsurd_full":      // adm-url-adresa-dalsi-informace-faze
                    case "AdmUrlAdresaDalsiInformaceFaze":
                        odpoved = Make_detail_ginsurd_full(a_pozadavek); // adm-url-adresa-dalsi-informace-faze
                        break;
                    case "detail_gincfaz_full":      // programova-faze
                    case "ProgramovaFaze":
                        odpoved = Make_detail_gincfaz_full(a_pozadavek); // programova-faze
                        break;
                    case "detail_wflsssk_full":      // slozka-sk
                    case "AdmSlozkaSk":
                        odpoved = Make_detail_wflsssk_full(a_pozadavek); // slozka-sk
                        break;
                    case "detail_ginvreu_full":      // adm-uroven-pristupu-osoby
                    case "AdmUrovenPristupuOsoby":
                        odpoved = Make_detail_ginvreu_full(a_pozadavek); // adm-uroven-pristupu-osoby
                        break;
                    case "detail_szrsage_full":      // iszr-agenda
                    case "AdmIszrAgenda":
                        odpoved = Make_detail_szrsage_full(a_pozadavek); // iszr-agenda
                        break;
                    case "detail_szrsaro_full":      // iszr-role
                    case "AdmIszrRole":
                        odpoved = Make_detail_szrsaro_full(a_pozadavek); // iszr-role
                        break;
                    case "detail_szrvags_full":      // iszr-uroven-pristupu
                    case "AdmIszrUrovenPristupu":
                        odpoved = Make_detail_szrvags_full(a_pozadavek); // iszr-uroven-pristupu
                        break;
                    case "detail_szrvfar_full":      // agendova-role-funkce
                    case "AdmAgendovaRoleFunkce":
                        odpoved = Make_detail_szrvfar_full(a_pozadavek); // agendova-role-funkce
                        break;
                    case "detail_szrvaro_full":      // agenda-funkce
                    case "AdmAgendaFunkce":
                        odpoved = Make_detail_szrvaro_full(a_pozadavek); // agenda-funkce
                        break;
                    case "detail_wflstra_full":      // adm-trasa-workflow
                    case "AdmTrasaWorkflow":
                        odpoved = Make_detail_wflstra_full(a_pozadavek); // adm-trasa-workflow
                        break;
                    case "detail_wfldtra_full":      // adm-krok-trasy
                    case "AdmKrokTrasy":
                        odpoved = Make_detail_wfldtra_full(a_pozadavek); // adm-krok-trasy
                        break;
                    case "detail_wflvtra_full":      // adm-trasa-pro-typ-dokumentu
                    case "AdmTrasaProTypDokumentu":
                        odpoved = Make_detail_wflvtra_full(a_pozadavek); // adm-trasa-pro-typ-dokumentu
                        break;
                    case "detail_spivktg_full":      // adm-spisovna-kategorie-dokumentu
                    case "AdmSpisovnaKategorieDokumentu":
                        odpoved = Make_detail_spivktg_full(a_pozadavek); // adm-spisovna-kategorie-dokumentu
                        break;
                    case "detail_wflssro_full":      // EPK: adm-schvalovaci-role
                    case "SchvalovaciRoleEpk":
                        odpoved = Make_detail_wflssro_full(a_pozadavek); // EPK: adm-schvalovaci-role
                        break;
                    case "detail_wflvsfu_full":      // EPK: adm-funkce-schvalovaci-role
                    case "FunkceSchvalovaciRoleEpk":
                        odpoved = Make_detail_wflvsfu_full(a_pozadavek); // EPK: adm-funkce-schvalovaci-role
                        break;
                    case "detail_wflsssa_full":      // EPK: adm-schvalovaci-sablona
                    case "SchvalovaciSablonaEpk":
                        odpoved = Make_detail_wflsssa_full(a_pozadavek); // EPK: adm-schvalovaci-sablona
                        break;
                    case "detail_wflvsrf_full":      // EPK: adm-schvalovaci-funkce
                    case "FunkceSchvalovaciSablonyEpk":
                        odpoved = Make_detail_wflvsrf_full(a_pozadavek); // EPK: adm-schvalovaci-funkce
                        break;
                    case "detail_wfldssa_full":      // EPK: adm-krok-schvalovaci-sablony
                    case "SchvalovaciSablonaEpkUkony":
                        odpoved = Make_detail_wfldssa_full(a_pozadavek); // EPK: adm-krok-schvalovaci-sablony
                        break;
                    case "detail_wflvssa_full":      // EPK: adm-typ-dokumentu-schvalovaci-sablony
                    case "TypyDokumentuSchvalovaciSablonyEpk":
                        odpoved = Make_detail_wflvssa_full(a_pozadavek); // EPK: adm-typ-dokumentu-schvalovaci-sablony
                        break;
                    case "detail_wflsstp_full":      // EPK: adm-stupen-schvaleni
                    case "StupenSchvaleniEpk":
                        odpoved = Make_detail_wflsstp_full(a_pozadavek); // EPK: adm-stupen-schvaleni
                        break;
                    case "detail_ginvpod_full":      // adm-spisovy-uzel-pro-predavani
                    case "AdmSpisovyUzelProPredavani":
                        odpoved = Make_detail_ginvpod_full(a_pozadavek); // adm-spisovy-uzel-pro-predavani
                        break;
                    case "detail_wflsdpo_full":      // el-podpis-sablona
                    case "AdmSablonaElektronickychPodpisu":
                        odpoved = Make_detail_wflsdpo_full(a_pozadavek); // el-podpis-sablona
                        break;
                    case "detail_ginsaiv_full":      // ocr vytezovac
                    case "AdmOcrVytezovac":
                        odpoved = Make_detail_ginsaiv_full(a_pozadavek); // ocr vytezovac
                        break;
                    case "detail_ginsepa_full":      // EPA
                    case "AdmMotorZpracovaniEPA":
                        odpoved = Make_detail_ginsepa_full(a_pozadavek); // EPA
                        break;
                    case "detail_ginvfus_full":      // adm-povoleny-spisovy-uzel-funkce
                    case "AdmPovolenySpisovyUzelFunkce":
                        odpoved = Make_detail_ginvfus_full(a_pozadavek); // adm-povoleny-spisovy-uzel-funkce
                        break;
                    case "detail_ginqmis_full":      // Přístupové klíče místnosti
                    case "AdmPristupovyKlicMistnosti":
                        odpoved = Make_detail_ginqmis_full(a_pozadavek); // Přístupové klíče místnosti
                        break;
                    case "detail_ginqsbu_full":      // Přístupové klíče segmentu
                    case "AdmPristupovyKlicSegmentu":
                        odpoved = Make_detail_ginqsbu_full(a_pozadavek); // Přístupové klíče segmentu
                        break;
                    case "detail_ginqbud_full":      // Přístupové klíče budovy
                    case "AdmPristupovyKlicBudovy":
                        odpoved = Make_detail_ginqbud_full(a_pozadavek); // Přístupové klíče budovy
                        break;
                    // The cases from here on call their builders without a trailing comment, but
                    // they still pair a detail name with one descriptive label.
                    case "detail_wflsser_full":      // Elektronická podatelna - instance
                    case "EleServer":
                        odpoved = Make_detail_wflsser_full(a_pozadavek);
                        break;
                    case "detail_wflsdis_full":      // Elektronická podatelna - datové zdroje
                    case "EleServerDisk":
                        odpoved = Make_detail_wflsdis_full(a_pozadavek);
                        break;
                    case "detail_ginskey_full":     // Přístupové klíče uživatelů
                    case "AdmPristupovyKlic":
                        odpoved = Make_detail_ginskey_full(a_pozadavek);
                        break;
                    case "detail_ginsfsp_full":     // PRONOM formát dokumentu
                    case "AdmFormatPronomId":
                        odpoved = Make_detail_ginsfsp_full(a_pozadavek);
                        break;
                    case "detail_ginssgn_full":     // Platny Podpis Uzivatele
                    case "AdmPodpisOsoby":
                        odpoved = Make_detail_ginssgn_full(a_pozadavek);
                        break;
                    case "detail_ginvfms_full":     // Definice pro migraci mezi formaty dokumentu a verzemi FORMAT Signatures
                    case "AdmDefiniceMigraciPronom":
                        odpoved = Make_detail_ginvfms_full(a_pozadavek);
                        break;
                    case "detail_gincevn_full":     // Kategorie události pro transakční log
                    case "TraProKategorieUdalosti":
                        odpoved = Make_detail_gincevn_full(a_pozadavek);
                        break;
                    case "detail_raksden_full":     // Deník RA KS
                    case "AdmDenikRak":
                        odpoved = Make_detail_raksden_full(a_pozadavek);
                        break;
                    case "detail_rakvden_full":     // Deník RA KS - Funkční místo
                    case "AdmDenikRakFunkcniMisto":
                        odpoved = Make_detail_rakvden_full(a_pozadavek);
                        break;
                    case "detail_ginsskr_full":     // Skartační řízení
                    case "AdmSkartacniRezim":
                        odpoved = Make_detail_ginsskr_full(a_pozadavek);
                        break;
                    case "detail_ginsobd_full":     // Evidenční období
                    case "AdmEvidencniObdobi":
                        odpoved = Make_detail_ginsobd_full(a_pozadavek);
                        break;
                    case "detail_ginsspu_full":     // Spouštěcí událost
                    case "AdmSpousteciUdalost":
                        odpoved = Make_detail_ginsspu_full(a_pozadavek);
                        break;
                    case "detail_szrsisu_full":     // Subjekty ISZR uložené v GINIS
                    case "AdmIszrInterniSubjekt":
                        odpoved = Make_detail_szrsisu_full(a_pozadavek);
                        break;
                    case "detail_ginvadi_full":     // Povolené IČO funkčního místa
                    case "AdmFunkcniMistoPovoleneIco":
                        odpoved = Make_detail_ginvadi_full(a_pozadavek);
                        break;
                    case "detail_ginssta_full":     // Pracovní stanice
                    case "AdmPracovniStanice":
                        odpoved = Make_detail_ginssta_full(a_pozadavek);
                        break;
                    case "detail_ginckat_full":     // Kategorie dokumentu
                    case "AdmKategorieDokumentu":
                        odpoved = Make_detail_ginckat_full(a_pozadavek);
                        break;
                    case "detail_wflsgra_full":     // Spisový graf
                    case "AdmSpisovyGraf":
                        odpoved = Make_detail_wflsgra_full(a_pozadavek);
                        break;
                    case "detail_ginctyo_full":     // Typ organizace
                    case "AdmTypOrganizace":
                        odpoved = Make_detail_ginctyo_full(a_pozadavek);
                        break;
                    case "detail_szrsprf_full":     // Právní formy ISZR subjektu
                    case "AdmPravniFormaISZR":
                        odpoved = Make_detail_szrsprf_full(a_pozadavek);
                        break;
                    case "detail_ginsurp_full":     // Definice úrovní přístupu ESU
                    case "AdmEsuUrovenPristupu":
                        odpoved = Make_detail_ginsurp_full(a_pozadavek);
                        break;
                    case "detail_wflszpv_full":     // Způsob zveřejnění
                    case "AdmZpusobZverejneni":
                        odpoved = Make_detail_wflszpv_full(a_pozadavek);
                        break;
                    case "detail_wflsozv_full":     // Operace způsobu zveřejnění
                    case "AdmOperaceZpusobuZverejneni":
                        odpoved = Make_detail_wflsozv_full(a_pozadavek);
                        break;
                    case "detail_wflvszv_full":     // Sestava pro operaci způsobu zveřejnění
                    case "AdmSestavaProOperaciZpusobuZverejneni":
                        odpoved = Make_detail_wflvszv_full(a_pozadavek);
                        break;
                    case "detail_wflvzpv_full":     // Písemnost pro operaci způsobu zveřejnění
                    case "AdmPisemnostProOperaciZpusobuZverejneni":
                        odpoved = Make_detail_wflvzpv_full(a_pozadavek);
                        break;
                    case "detail_ginsdbp_full":     // Profil databáze pro server
                    case "AdmDatabazovyProfil":
                        odpoved = Make_detail_ginsdbp_full(a_pozadavek);
                        break;
                    case "detail_wflcktp_full":     // Kategorie typu přílohy
                    case "AdmKategorieTypuPrilohy":
                        odpoved = Make_detail_wflcktp_full(a_pozadavek);
                        break;
                    case "detail_ginsvsk_full":     // Věcná skupina
                    case "AdmVecnaSkupina":
                        odpoved = Make_detail_ginsvsk_full(a_pozadavek);
                        break;
                    // The three ginsvsk names lead to three different builders (the plain detail,
                    // the template and the template component), so each must be requested by its
                    // exact name.
                    case "detail_ginsvsk_sab_full":     // Šablona typového spisu
                    case "AdmSablonaTypovehoSpisu":
                        odpoved = Make_detail_ginsvsk_sab_full(a_pozadavek);
                        break;
                    case "detail_ginsvsk_sou_full":     // Součást šablony typového spisu
                    case "AdmSoucastSablonyTypovehoSpisuFilter":
                        odpoved = Make_detail_ginsvsk_sou_full(a_pozadavek);
                        break;
                    case "detail_ginsspn_full":     // Spisový plán
                    case "AdmSpisovyPlanNS2023":
                        odpoved = Make_detail_ginsspn_full(a_pozadavek);
                        break;
                    case "detail_wflsepo_full":     // Texty odpovědí
                    case "AdmTextOdpovedi":
                        odpoved = Make_detail_wflsepo_full(a_pozadavek);
                        break;
                    case "detail_wflstys_full":     // Akceptované soubory el. podatelnou
                    case "AdmAkceptovanySouborElPodatelnou":
                        odpoved = Make_detail_wflstys_full(a_pozadavek);
                        break;
                    case "detail_ekosucs_full":     // Číselník Uctarna.UcetniStredisko
                    case "AdeUcetniStredisko":
                        odpoved = Make_detail_ekosucs_full(a_pozadavek);
                        break;
                    case "detail_ekovfns_full":     // Číselník Uctarna.UcetniStrediskoFunkcniMisto
                    case "AdeUcetniStrediskoFunkcniMisto":
                        odpoved = Make_detail_ekovfns_full(a_pozadavek);
                        break;
                    case "detail_ekosuus_full":     // Číselník Uctarna.Uctarna
                    case "AdeUctarna":
                        odpoved = Make_detail_ekosuus_full(a_pozadavek);
                        break;
                    case "detail_ekovfus_full":     // Číselník Uctarna.UctarnaFunkcniMisto
                    case "AdeUctarnaFunkcniMisto":
                        odpoved = Make_detail_ekovfus_full(a_pozadavek);
                        break;
                    case "detail_smlsste_full":     // Šablona pro generování pohledávek
                    case "AdeSablonaProGenerovaniPohledavek":
                        odpoved = Make_detail_smlsste_full(a_pozadavek);
                        break;
                    case "detail_srvvipp_full":     // Číselník IPPresDms.InstitutPredpokladKnihaFunkcniMisto
                    case "AdeInstitutPredpokladKnihaFunkcniMisto":
                        odpoved = Make_detail_srvvipp_full(a_pozadavek);
                        break;
                    case "detail_ekoskto_full":     // Číselník Sdh.KategorieSeskupeni
                    case "AdeKategorieSeskupeni":
                        odpoved = Make_detail_ekoskto_full(a_pozadavek);
                        break;
                    case "detail_ekodkto_full":     // Číselník Sdh.UrovenKategorieSeskupeni
                    case "AdeUrovenKategorieSeskupeni":
                        odpoved = Make_detail_ekodkto_full(a_pozadavek);
                        break;
                    case "detail_ekodses_full":     // Číselník Sdh.DefiniceSeskupeniObsah
                    case "AdeDefiniceSeskupeniObsah":
                        odpoved = Make_detail_ekodses_full(a_pozadavek);
                        break;
                    case "detail_ekosose_full":     // Číselník Sdh.DefiniceSeskupeni
                    case "AdeDefiniceSeskupeni":
                        odpoved = Make_detail_ekosose_full(a_pozadavek);
                        break;
                    case "detail_ekovfse_full":     // Číselník Sdh.PovoleniPristupu
                    case "AdePovoleniPristupu":
                        odpoved = Make_detail_ekovfse_full(a_pozadavek);
                        break;
                    case "detail_ekosrea_full":     // Číselník Sdh.Realizator
                    case "AdeRealizator":
                        odpoved = Make_detail_ekosrea_full(a_pozadavek);
                        break;
                    case "detail_ekoskom_full":     // Číselník Sdh.KompetentRealizatora
                    case "AdeKompetentRealizatora":
                        odpoved = Make_detail_ekoskom_full(a_pozadavek);
                        break;
                    case "detail_ekovuvl_full":     // Číselník Uctarna.BankovniUcetEkoKnihy
                    case "AdeBankovniUcetEkoKnihy":
                        odpoved = Make_detail_ekovuvl_full(a_pozadavek);
                        break;
                    case "detail_srvsvyb_full":     // Číselník Srv.VydajovyBlok
                    case "AdeVydajovyBlok":
                        odpoved = Make_detail_srvsvyb_full(a_pozadavek);
                        break;
                    case "detail_srvsobl_full":     // Číselník Srv.OblastLimitu
                    case "AdeOblastLimitu":
                        odpoved = Make_detail_srvsobl_full(a_pozadavek);
                        break;
                    case "detail_srvvobl_full":     // Číselník Srv.OblastLimituFunkcniMisto
                    case "AdeOblastLimituFunkcniMisto":
                        odpoved = Make_detail_srvvobl_full(a_pozadavek);
                        break;
                    // AdeSrvUcetniObdobi is the descriptive label for this srv case, which has no
                    // trailing comment of its own.
                    case "detail_srvsobd_full":
                    case "AdeSrvUcetniObdobi":
                        odpoved = Make_detail_srvsobd_full(a_pozadavek);
                        break;
                    case "detail_ekovfte_full":     // Číselník Uctarna.NakladoveStrediskoFunkcniMisto
                    case "AdeNakladoveStrediskoFunkcniMisto":
                        odpoved = Make_detail_ekovfte_full(a_pozadavek);
                        break;
                    default:
                        // Any name not listed throws GArgumentException with the detail name as
                        // its only argument. This also covers "detail_ginhobj_full" when no object
                        // type could be derived. The exception leaves the using block before the
                        // customization step and before scope.Complete.
                        throw new GArgumentException(21300726, 21300101, new[] { a_pozadavek.detail_name });
                }

                // This step runs on the response of whichever builder was chosen and receives the
                // request's priz_new value. It is skipped when the builder throws.
                DoCustomizationDataDetailResponse(odpoved, a_pozadavek.priz_new);

                // Completion is the last step inside the using block. It is reached only when both
                // the builder and the customization step returned normally.
                scope.Complete();
            }
            return odpoved;
        }

        /// <summary>
        /// Saves one detail and returns the result. Data specification, data and access errors are
        /// reported through SetSaveError on the returned response instead of being thrown, so
        /// callers must inspect the response and not rely only on catching exceptions. On such an
        /// error, the response is the empty one created at the start, unless the failure came after
        /// SaveDetailInternal had already returned.
        /// </summary>
        public GSaveDetailResponse<TDtoResp, TDtoReq> SaveDetail(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var odpoved = new GSaveDetailResponse<TDtoResp, TDtoReq>();

            // The field is instance state that the catch blocks pass to TranslateTextPart.
            // Resetting it here keeps captions left by an earlier save on the same factory out of
            // this call's error messages.
            _captions = new Dictionary<string, string>();

            // Unlike GetDetail, this scope is committed explicitly after a successful save and is
            // then also completed at the end of the block.
            using (var scope = GetGinisScope($"GAdmDetailFactory.SaveDetail: {a_pozadavek.detail_name}"))
            {
                // This call is paired with DbCallSpgLogoutNextCloseTrans, which the finally block
                // below calls on every path out of the try.
                DbCallSpgLoginNextCloseTrans();

                // zahajeni aus
                string aus_store_action_name = "ADM.SAVE." + a_pozadavek.detail_name;
                string aus_store_action_comment = "Uložení dat do DB";
                short aus_store_action_type = 0;
                // The action name is reused as the object name. A save of "detail_ginsusr_full",
                // for example, is recorded as "ADM.SAVE.detail_ginsusr_full" in both places.
                string aus_store_object_name = aus_store_action_name;
                string aus_store_data_type = "SaveDataDetail";
                // The data reference is left empty, so the detail name reaches the audit record
                // only through the action and object names.
                string aus_store_data_reference = "";
                int aus_store_perf_evid_spec = 21300179;
                // The call returns the identifier of the opened audit record, and the same value
                // is passed to DbCallSpAusEndCloseTrans once the save succeeds.
                string ixs_aus = DbCallSpAusBeginCloseTrans(aus_store_action_name, aus_store_action_comment, aus_store_action_type, aus_store_object_name, aus_store_data_type, aus_store_data_reference, aus_store_perf_evid_spec);
                // Putting the identifier on the request context makes it part of the request that
                // SaveDetailInternal receives next.
                a_pozadavek.request_context.ixs_aus = ixs_aus;

                try
                {
                    // If this throws, odpoved keeps the empty response created at the start. The
                    // matching catch below then either sets the error on it or sends the exception
                    // up.
                    odpoved = SaveDetailInternal(a_pozadavek);

                    // zapis do deniku.. a notifikace o dits
                    DbCallSpAusEndCloseTrans(ixs_aus);
                    
                    // The commit comes after the audit record is closed. If closing it throws, a
                    // catch below runs before anything is committed here.
                    scope.Commit(false);

                    GGincobjEnumShort typ_obj;
                    // The cache is cleared only after the commit, and only when the response's
                    // object type, narrowed to short, is a key of GGincobjEnumShort.Enums. An
                    // unknown type leaves every cached table in place.
                    if (GGincobjEnumShort.Enums.TryGetValue((short)odpoved.typ_obj, out typ_obj))
                    {
                        // A blank table name identifies no cached table, so in that case nothing
                        // is removed.
                        if (!String.IsNullOrWhiteSpace(typ_obj.STabName))
                        {
                            // Removal is keyed by the table name of the saved object type, so only
                            // the cached table registered under that one name is dropped.
                            RemoveDataTableCached(typ_obj.STabName);
                        }
                    }
                }
                catch (GAdmDataRequestedSpecificationException ex)
                {
                    // The message is translated using the captions of this save, the detail name
                    // and the table name of MainDto's object type. When MainDto or its typ_obj is
                    // null, an empty table name is passed instead.
                    var message = GDataFieldResx.TranslateTextPart(ex.ShortMessage, _captions, a_pozadavek.detail_name, MainDto?.typ_obj?.STabName ?? "");
                    // The failure is reported as a data error together with the field named by the
                    // exception, and the exception goes no further, so the method still returns
                    // normally.
                    odpoved.SetSaveError(GSaveDataResultEnum.ErrorData, message, ex.field_name);
                }
                catch (GAppDataException ex)
                {
                    // Translation works as in the catch above. The two blocks differ only in the
                    // exception type they handle.
                    var message = GDataFieldResx.TranslateTextPart(ex.ShortMessage, _captions, a_pozadavek.detail_name, MainDto?.typ_obj?.STabName ?? "");
                    odpoved.SetSaveError(GSaveDataResultEnum.ErrorData, message, ex.field_name);
                }
                catch (GOperationAccessDeniedException ex)
                {
                    var message = GDataFieldResx.TranslateTextPart(ex.ShortMessage, _captions, a_pozadavek.detail_name, MainDto?.typ_obj?.STabName ?? "");
                    // Access denial gets its own result kind, ErrorAccess, and the field comes
                    // from the exception's Member rather than from a field_name.
                    odpoved.SetSaveError(GSaveDataResultEnum.ErrorAccess, message, ex.Member);
                }
                catch (GNonFatalException ex)
                {
                    // Non-fatal exceptions are passed up without being wrapped, so they do not
                    // reach the GException wrapping below.
                    throw ex;
                }
                catch (GArgumentException)
                {
                    // Argument exceptions are rethrown unwrapped, just as they came from the save.
                    throw;
                }
                catch (GException ex)
                {
                    // Any other GException is wrapped in a new GException with this code pair, and
                    // the original is handed to it as an argument.
                    throw new GException(21300724, 21300103, ex);
                }
                catch (Exception ex)
                {
                    // Everything else is wrapped the same way under a different first code.
                    // Nothing raised inside the try therefore leaves except GNonFatalException,
                    // GArgumentException or GException.
                    throw new GException(21300723, 21300103, ex);
                }
                finally
                {
                    // The finally block runs after success, after handled errors and after
                    // rethrown ones. The rollback comes first, so no open save work is carried
                    // into the logout call that follows.
                    Database.Rollback();
                    // This is the counterpart of the DbCallSpgLoginNextCloseTrans call made before
                    // the audit record was opened.
                    DbCallSpgLogoutNextCloseTrans();
                    // The commit comes after the logout call, so the rollback above never touches
                    // what that call did.
                    Database.Commit();
                }
                // This is reached after a successful save and after the three handled error kinds.
                // Rethrown or wrapped exceptions leave the block without it.
                scope.Complete();
            }
            // The response holds either the result of SaveDetailInternal or the error that one of
            // the catch blocks set on it.
            return odpoved;
        }
    }
}
