/*
 * Declares the shape of a data transfer object as get/set properties wrapped in library value
 * types such as GString, GInt16, GDateTime and generated enums, plus members inherited from
 * IGWflsixpDto and IGDto. Every property carries a GFragment attribute with a string argument.
 * Most arguments come from nameof on constants brought in by the static using of
 * GWflspidModelConstants, so the attribute receives the constant's identifier text, not its value.
 * Plain columns sit under WFLSPID, while nested DTOs, arrays and derived values sit under
 * fragments of their own. The interface declares no logic or state; GIxs and GLength only add
 * per-property markers.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationClient;
using static Telvovio.Wfl.Interface.GWflspidModelConstants;

namespace Telvovio.Wfl.Interface {
  /// <summary>
  /// Implementers must supply every property below plus all members of both base interfaces.
  /// Nothing here has a body, so each implementation decides how values are stored.
  /// </summary>
  public interface IGWflspidDto : IGWflsixpDto, IGDto {

    /// <summary>
    /// GIxs(true) appears on the ixp_ properties in the WFLSPID group (ixp_spis, ixp_top,
    /// ixp_soucast, ixp_spis_prir). The ixs_ properties and zmenu_prov use GIxs with no argument.
    /// The later ixp_tss and IxpTss carry no GIxs at all.
    /// </summary>
    [GIxs(true)]
    [GFragment(nameof(WFLSPID))]
    GString ixp_spis { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcpriEnum priz_spis { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_fun_akt { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_su_akt { get; set; }

    /// <summary>
    /// GLength appears only on GString properties; numeric, date, enum and DTO properties never
    /// carry it. Not every GString has one: PoznamkaPosledni, ext_akt_znacka and the IXP_TSS pair
    /// have none.
    /// </summary>
    [GLength(100)]
    [GFragment(nameof(WFLSPID))]
    GString nazev { get; set; }

    [GLength(50)]
    [GFragment(nameof(WFLSPID))]
    GString akt_znacka { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcstaEnum stav_dist { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcstpEnum stav_pis { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 typ_ag { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 ktg_typ { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_typ { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcsprEnum s_prij { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcsslEnum s_ssl { get; set; }

    [GFragment(nameof(WFLSPID))]
    GDateTime dat_zmena { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString zmenu_prov { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflceleEnum s_ele { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcfyzEnum s_fyz { get; set; }

    [GLength(100)]
    [GFragment(nameof(WFLSPID))]
    GString misto_vzniku { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcsgnEnum s_sgn { get; set; }

    [GFragment(nameof(WFLSPID))]
    GDateTime dat_pod { get; set; }

    [GLength(50)]
    [GFragment(nameof(WFLSPID))]
    GString cs_akt_znacka { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 priz_view_ssl { get; set; }

    [GLength(1)]
    [GFragment(nameof(WFLSPID))]
    GString uzo { get; set; }

    [GLength(5)]
    [GFragment(nameof(WFLSPID))]
    GString spis_pl { get; set; }

    [GLength(50)]
    [GFragment(nameof(WFLSPID))]
    GString spis_znak { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_fun_wfl { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 s_uloz { get; set; }

    /// <summary>
    /// dat_uloz is the only date property typed GDate; every other dat_ property and TerminVyrizeni
    /// use GDateTime.
    /// </summary>
    [GFragment(nameof(WFLSPID))]
    GDate dat_uloz { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_su_wfl { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 s_odes { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcpcjEnum priz_cj { get; set; }

    [GFragment(nameof(WFLSPID))]
    GDateTime dat_vyriz { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_cj { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflcpuvEnum puvod { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 s_schval { get; set; }

    [GLength(20)]
    [GFragment(nameof(WFLSPID))]
    GString umisteni { get; set; }

    /// <summary>
    /// The same name is carried twice with different types: st_utaj_id as a raw GInt32 and
    /// st_utaj_id_orig as the GGincstuEnum type.
    /// </summary>
    [GFragment(nameof(WFLSPID))]
    GInt32 st_utaj_id { get; set; }

    [GFragment(nameof(WFLSPID))]
    GGincstuEnum st_utaj_id_orig { get; set; }

    [GLength(2)]
    [GFragment(nameof(WFLSPID))]
    GString skar_znak { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 skar_lhuta { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 rok_spo_uda { get; set; }

    [GIxs(true)]
    [GFragment(nameof(WFLSPID))]
    GString ixp_top { get; set; }

    [GIxs(true)]
    [GFragment(nameof(WFLSPID))]
    GString ixp_soucast { get; set; }

    [GFragment(nameof(WFLSPID))]
    GWflctysEnum typ_spis { get; set; }

    [GLength(50)]
    [GFragment(nameof(WFLSPID))]
    GString barcode { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 skar_lhuta_spra { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_ext { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt16 rok_skartace { get; set; }

    [GIxs]
    [GFragment(nameof(WFLSPID))]
    GString ixs_spu { get; set; }

    /// <summary>
    /// poc_listu and poc_l_priloh are GString with a length marker, while poc_stran, poc_kop and
    /// poc_priloh are GInt32.
    /// </summary>
    [GLength(4)]
    [GFragment(nameof(WFLSPID))]
    GString poc_listu { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt32 poc_stran { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt32 poc_kop { get; set; }

    [GFragment(nameof(WFLSPID))]
    GInt32 poc_priloh { get; set; }

    [GLength(5)]
    [GFragment(nameof(WFLSPID))]
    GString poc_l_priloh { get; set; }

    [GLength(50)]
    [GFragment(nameof(WFLSPID))]
    GString cj { get; set; }

    [GLength(10)]
    [GFragment(nameof(WFLSPID))]
    GString ico { get; set; }

    [GIxs(true)]
    [GFragment(nameof(WFLSPID))]
    GString ixp_spis_prir { get; set; }

    /// <summary>
    /// Properties from here through rok_kon_spu use the ZNEPRISTUPNENI fragment instead of WFLSPID.
    /// </summary>
    [GIxs]
    [GFragment(nameof(ZNEPRISTUPNENI))]
    GString ixs_skr { get; set; }

    [GIxs]
    [GFragment(nameof(ZNEPRISTUPNENI))]
    GString ixs_obd { get; set; }

    [GFragment(nameof(ZNEPRISTUPNENI))]
    GInt32 por_cislo_obd { get; set; }

    [GFragment(nameof(ZNEPRISTUPNENI))]
    GDateTime dat_prenosu { get; set; }

    [GFragment(nameof(ZNEPRISTUPNENI))]
    GDateTime dat_znepristupneni { get; set; }

    [GFragment(nameof(ZNEPRISTUPNENI))]
    GInt16 rok_kon_spu { get; set; }

    /// <summary>
    /// Group membership comes from the attribute argument, so ixs_vsk is in WFLSPID even though it
    /// is declared after the ZNEPRISTUPNENI block. Its GFragment is written before GIxs here, the
    /// reverse of the other ixs_ properties.
    /// </summary>
    [GFragment(nameof(WFLSPID))]
    [GIxs]
    GString ixs_vsk { get; set; }

    /// <summary>
    /// The SPISOVNA fragment covers StavSul, PrizSkn, PrizVyp, IdExtArch, ixs_zup, ZupStavSul and
    /// the GInt32 property also named SPISOVNA further down. PrizVBaliku sits apart under
    /// SPISOVNA_V_BALIKU.
    /// </summary>
    [GFragment(nameof(SPISOVNA))]
    GInt16 StavSul { get; set; }

    [GFragment(nameof(SPISOVNA))]
    GInt16 PrizSkn { get; set; }

    [GFragment(nameof(SPISOVNA))]
    GInt16 PrizVyp { get; set; }

    [GFragment(nameof(SPISOVNA))]
    GString IdExtArch { get; set; }

    [GFragment(nameof(SPISOVNA_V_BALIKU))]
    GInt32 PrizVBaliku { get; set; }

    [GIxs]
    [GFragment(nameof(SPISOVNA))]
    GString ixs_zup { get; set; }

    [GFragment(nameof(SPISOVNA))]
    GInt16 ZupStavSul { get; set; }

    /// <summary>
    /// PrilohaHlavni is typed GEmptyDto, unlike the attachment arrays that follow, which have
    /// specific element types.
    /// </summary>
    [GFragment(nameof(PRILOHA_HLAVNI))]
    GEmptyDto PrilohaHlavni { get; set; }

    [GFragment(nameof(PRILOHY))]
    GPrilohaDto[] Prilohy { get; set; }

    [GFragment(nameof(PRILOHY_ELEKTRONICKE))]
    GPrilohaElektronickaDto[] PrilohyElektronicke { get; set; }

    [GFragment(nameof(EPK))]
    GDokumentWflEpkPriznakyDto EpkDokument { get; set; }

    [GFragment(nameof(SKARTACNI_ZNAK))]
    GSkartacniZnakDto SkartacniZnak { get; set; }

    [GFragment(nameof(VECNA_SKUPINA))]
    GVecnaSkupinaDto VecnaSkupina { get; set; }

    [GFragment(nameof(UZIVATELSKA_POZNAMKA))]
    GUzivatelskaPoznamkaDto UzivatelskaPoznamka { get; set; }

    /// <summary>
    /// Rak is the only GInt64 property in the interface.
    /// </summary>
    [GFragment(nameof(RAK))]
    GInt64 Rak { get; set; }

    [GLength(254)]
    [GFragment(nameof(SPOUSTECI_UDALOST))]
    GString PopisSpoUda { get; set; }

    /// <summary>
    /// The POZASTAVENI_SKARTACNI_OPERACE fragment groups three values: a GString of length 254 and
    /// two GInt16 fields.
    /// </summary>
    [GLength(254)]
    [GFragment(nameof(POZASTAVENI_SKARTACNI_OPERACE))]
    GString DuvodPozSkar { get; set; }

    [GFragment(nameof(POZASTAVENI_SKARTACNI_OPERACE))]
    GInt16 PrizPozSkar { get; set; }

    [GFragment(nameof(POZASTAVENI_SKARTACNI_OPERACE))]
    GInt16 RokDoPozSkar { get; set; }

    [GFragment(nameof(SPIS_STAV))]
    GInt16 StavPisSpis { get; set; }

    /// <summary>
    /// The SERVISNI fragment holds dat_mpd0 and ixs_lpc, which GIxs marks like the other ixs_
    /// properties.
    /// </summary>
    [GFragment(nameof(SERVISNI))]
    GDateTime dat_mpd0 { get; set; }

    [GFragment(nameof(SERVISNI))]
    [GIxs]
    GString ixs_lpc { get; set; }

    /// <summary>
    /// The user-column strings are split across three fragments by letter: a and b (with suffixes 2
    /// and 3) under UZIVATELSKE_SLOUPCE_SEZNAM, c and d under UZIVATELSKE_SLOUPCE_HLEDANI, and j, k
    /// and n under UZIVATELSKE_SLOUPCE_DETAIL. Each has length 254.
    /// </summary>
    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_SEZNAM))]
    GString uziv_sl_a { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_SEZNAM))]
    GString uziv_sl_a2 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_SEZNAM))]
    GString uziv_sl_a3 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_SEZNAM))]
    GString uziv_sl_b { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_SEZNAM))]
    GString uziv_sl_b2 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_SEZNAM))]
    GString uziv_sl_b3 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_HLEDANI))]
    GString uziv_sl_c { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_HLEDANI))]
    GString uziv_sl_c2 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_HLEDANI))]
    GString uziv_sl_d { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_HLEDANI))]
    GString uziv_sl_d2 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_DETAIL))]
    GString uziv_sl_j { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_DETAIL))]
    GString uziv_sl_j2 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_DETAIL))]
    GString uziv_sl_k { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_DETAIL))]
    GString uziv_sl_k2 { get; set; }

    [GLength(254)]
    [GFragment(nameof(UZIVATELSKE_SLOUPCE_DETAIL))]
    GString uziv_sl_n { get; set; }

    /// <summary>
    /// HistorieZmen, AktualniRedistribuce and HistoriePoznamek are arrays, but HistorieRedistribuce
    /// is a single GWflhupiDto. AktualniRedistribuce shares its element type GWflstopDto with the
    /// single Redistribuce property under REDISTRIBUCE.
    /// </summary>
    [GFragment(nameof(HISTORIE_ZMEN))]
    GWflhpisDto[] HistorieZmen { get; set; }

    [GFragment(nameof(AKTUALNI_REDISTRIBUCE))]
    GWflstopDto[] AktualniRedistribuce { get; set; }

    [GFragment(nameof(HISTORIE_REDISTRIBUCE))]
    GWflhupiDto HistorieRedistribuce { get; set; }

    [GFragment(nameof(HISTORIE_POZNAMEK))]
    GWfldpozIslDto[] HistoriePoznamek { get; set; }

    [GFragment(nameof(WFLSZNE))]
    GWflszneDto Wflszne { get; set; }

    /// <summary>
    /// Each icon property has its own *_ICON fragment, except the two vlastnictvi_ icons, which use
    /// the literal "NOT-USED".
    /// </summary>
    [GFragment(nameof(TYP_ENTITY_ICON))]
    TypEntityIco typ_entity_ico { get; set; }

    /// <summary>
    /// "NOT-USED" is a literal rather than a nameof expression, so renaming constants in
    /// GWflspidModelConstants never changes it. It is the same string on
    /// vlastnictvi_redistribuce_ico and s_orig, so all three share one fragment name.
    /// </summary>
    [GFragment("NOT-USED")]
    VlastnictviDoruceniIco vlastnictvi_doruceni_ico { get; set; }

    [GFragment(nameof(TECHNICKE_VLASTNOSTI_ICON))]
    TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }

    [GFragment(nameof(POZICE_SPIS_ICON))]
    PoziceSpisIco pozice_spis_ico { get; set; }

    [GFragment(nameof(STAV_ZPRACOVANI_ICON))]
    StavZpracovaniIco stav_zpracovani_ico { get; set; }

    [GFragment("NOT-USED")]
    VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico { get; set; }

    [GFragment(nameof(TERMIN_ICON))]
    TerminIco termin_ico { get; set; }

    [GFragment(nameof(DILCI_TERMIN))]
    GDateTime dat_dtermin { get; set; }

    /// <summary>
    /// doplnujici_informace_ico is the only icon property declared as an array.
    /// </summary>
    [GFragment(nameof(DOPLNUJICI_INFORMACE_ICON))]
    DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }

    /// <summary>
    /// PRIZNAK_KOPIE groups two similar names with different types: priz_kop as GInt32 and
    /// priz_kopie as GString.
    /// </summary>
    [GFragment(nameof(PRIZNAK_KOPIE))]
    GInt32 priz_kop { get; set; }

    [GFragment(nameof(PRIZNAK_KOPIE))]
    GString priz_kopie { get; set; }

    /// <summary>
    /// EPK_TXT pairs the numeric stav_epk0 with the two text properties that follow.
    /// </summary>
    [GFragment(nameof(EPK_TXT))]
    GInt16 stav_epk0 { get; set; }

    [GFragment(nameof(EPK_TXT))]
    GString stav_epk_txt { get; set; }

    [GFragment(nameof(EPK_TXT))]
    GString typ_pozad_pod_txt { get; set; }

    /// <summary>
    /// "EPK_AVIZACE" is written as a literal, so the compiler does not tie it to any constant as it
    /// does for the nameof arguments.
    /// </summary>
    [GFragment("EPK_AVIZACE")]
    GString epk_po_pozad_vyr { get; set; }

    /// <summary>
    /// DATUM_VYRIZENI groups four GDateTime values. dat_vyriz in WFLSPID stays in its own group.
    /// </summary>
    [GFragment(nameof(DATUM_VYRIZENI))]
    GDateTime dat_vyriz_do { get; set; }

    [GFragment(nameof(DATUM_VYRIZENI))]
    GDateTime dat_vyriz_do_wflsdcj { get; set; }

    [GFragment(nameof(DATUM_VYRIZENI))]
    GDateTime dat_vyriz_do_sslsdcj { get; set; }

    [GFragment(nameof(DATUM_VYRIZENI))]
    GDateTime TerminVyrizeni { get; set; }

    [GFragment(nameof(ZPUSOB_VYRIZENI))]
    GString ZpVyrizTxtDleIxsCj { get; set; }

    /// <summary>
    /// The VLASTNICTVI fragment holds two strings, Vlastnictvi and vlastnik.
    /// </summary>
    [GFragment(nameof(VLASTNICTVI))]
    GString Vlastnictvi { get; set; }

    [GFragment(nameof(VLASTNICTVI))]
    GString vlastnik { get; set; }

    [GFragment(nameof(CO_JSEM_ZAC))]
    GIdentifikatorCoJsemZac CoJsemZac { get; set; }

    /// <summary>
    /// VlastnikFunkce and VlastnikAgendovyFunkce share the type GFunkcniMistoDto, and the two
    /// spisovy uzel properties share GGinspodDto. Each pair is told apart only by property name and
    /// fragment.
    /// </summary>
    [GFragment(nameof(VLASTNIK_FUNKCE))]
    GFunkcniMistoDto VlastnikFunkce { get; set; }

    [GFragment(nameof(VLASTNIK_SPISOVY_UZEL))]
    GGinspodDto VlastnikSpisovyUzel { get; set; }

    [GFragment(nameof(TYP_PISEMNOSTI))]
    GTypDokumentuDto Sslstyp { get; set; }

    [GFragment(nameof(ZMENU_PROVEDL))]
    GGinszmpDto ZmenuProvedl { get; set; }

    [GFragment(nameof(SPISOVY_PLAN))]
    GSpisovyPlanDto SpisovyPlan { get; set; }

    [GFragment(nameof(SPISOVY_ZNAK))]
    GSpisovyZnakDto SpisovyZnak { get; set; }

    [GFragment(nameof(VLASTNIK_AGENDOVY_FUNKCE))]
    GFunkcniMistoDto VlastnikAgendovyFunkce { get; set; }

    [GFragment(nameof(VLASTNIK_AGENDOVY_SPISOVY_UZEL))]
    GGinspodDto VlastnikAgendovySpisovyUzel { get; set; }

    [GFragment(nameof(CISLO_JEDNACI))]
    GCisloJednaciDto CisloJednaci { get; set; }

    /// <summary>
    /// nameof(UMISTENI) yields the text "UMISTENI". The property is called UmisteniData, while the
    /// string umisteni declared earlier belongs to the WFLSPID fragment.
    /// </summary>
    [GFragment(nameof(UMISTENI))]
    GUmisteniDto UmisteniData { get; set; }

    [GFragment(nameof(TYP_SPOUSTECI_UDALOSTI))]
    GTypSpousteciUdalostiDto TypSpousteciUdalosti { get; set; }

    [GFragment(nameof(DOTCENE_SUBJEKTY))]
    GDotcenySubjektDto[] DotceneSubjekty { get; set; }

    [GFragment(nameof(KLICOVA_SLOVA))]
    GKeyWordDto[] KlicovaSlova { get; set; }

    [GFragment(nameof(FORMULARE))]
    GFormularDto[] Formulare { get; set; }

    [GFragment(nameof(DORUCENI))]
    GProfilDoruceniDto Doruceni { get; set; }

    [GFragment(nameof(REDISTRIBUCE))]
    GWflstopDto Redistribuce { get; set; }

    [GFragment(nameof(SOUVISEJICI))]
    GSeznamSouvisejicichDokumentuDto[] Souvisejici { get; set; }

    /// <summary>
    /// s_orig shares the "NOT-USED" fragment string with the two vlastnictvi_ icon properties.
    /// </summary>
    [GFragment("NOT-USED")]
    GInt16 s_orig { get; set; }

    [GFragment(nameof(PRIZ_DUPLI))]
    GInt16 priz_dupli { get; set; }

    [GFragment(nameof(TYP_AGENDY))]
    GTypAgendyDto TypAgendy { get; set; }

    [GFragment(nameof(VLASTNOSTI))]
    GGinVlastnostiDataDto Vlastnosti { get; set; }

    [GFragment(nameof(POZNAMKA_POSLEDNI))]
    GString PoznamkaPosledni { get; set; }

    [GFragment(nameof(ICO_STATUS))]
    GInt16 ico_status { get; set; }

    /// <summary>
    /// UlozenoListu and UrovenPristupu each carry a nested DTO under a fragment of their own.
    /// </summary>
    [GFragment(nameof(ULOZENO_LISTU))]
    GWfldulpDto UlozenoListu { get; set; }

    [GFragment(nameof(UROVEN_PRISTUPU))]
    GUrovenPristupuDto UrovenPristupu { get; set; }

    /// <summary>
    /// priz_zob_zast and ext_akt_znacka return to the WFLSPID fragment after the nested groups
    /// above.
    /// </summary>
    [GFragment(nameof(WFLSPID))]
    GInt16 priz_zob_zast { get; set; }

    [GFragment(nameof(WFLSPID))]
    GString ext_akt_znacka { get; set; }

    /// <summary>
    /// CislaJednaciHistoricka is a plain GString array, separate from the nested GCisloJednaciDto
    /// in CisloJednaci.
    /// </summary>
    [GFragment(nameof(CISLO_JEDNACI_HISTORICKA))]
    GString[] CislaJednaciHistoricka { get; set; }

    [GFragment(nameof(PRIZ_KONFLIKT_SKA))]
    GInt16 PrizKonfliktSka { get; set; }

    [GFragment(nameof(STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU))]
    GGincsvyEnum StavVytezezniElektronickehoObrazu { get; set; }

    /// <summary>
    /// IxpTss and ixp_tss differ only in letter case and both use the IXP_TSS fragment. C# is
    /// case-sensitive, so they are distinct members and implementers must provide both.
    /// </summary>
    [GFragment(nameof(IXP_TSS))]
    GString IxpTss { get; set; }

    /// <summary>Záznamů ve spisovně (spivzup) k dokumentu; 1 = dokument je ve spisovně.</summary>
    [GFragment(nameof(SPISOVNA))]
    GInt32 SPISOVNA { get; set; }

    /// <summary>ixp_tss záznamu ve spisovně (spivzup).</summary>
    [GFragment(nameof(IXP_TSS))]
    GString ixp_tss { get; set; }

    /// <summary>
    /// Permissions has only a getter, so code holding this interface can read the permissions DTO
    /// but cannot assign it through this contract.
    /// </summary>
    [GFragment(nameof(PERMISSIONS))]
    IGWflspidPermissionsDto Permissions { get; }

  }

}
