/*
 * Holds one record of the wflspid table as a flat set of settable properties and has no logic of
 * its own. Every member is an auto-property except one explicit interface member that forwards to
 * Permissions. The class is not partial and has no constructor, so everything it holds is declared
 * here, and a new instance starts with every property at its default. Most properties carry a
 * GFragment tag that names a group. Group membership does not follow declaration order: some
 * WFLSPID members are declared far below the main WFLSPID block.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Newtonsoft.Json;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The GTable attribute ties the class to the table name wflspid and sets DbRefresh to false.
    /// The class implements IGDto, a long set of Input interfaces and several other DTO interfaces,
    /// so an instance can be passed wherever any of those interface types is expected. Any property
    /// those interfaces require must keep its name and type here, or the class no longer compiles.
    /// Renaming a property is therefore riskier than it looks.
    /// </summary>
    [GTable("wflspid", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflspidDto : IGDto, IGWflMinimalDetailDto, IJeShodnyExterniSystemAJePovolenaAktivniPraceInput, IJeAktivniAMuzeBytOdlityInput, IJeAktivniAJeUlozenInput, IJePovolenaPraceVAgendeInput, IVlastniDokumentUzluInput, IKontrolovatVlastnikaFunkciInput, IVlastniDokumentFunkceInput, IJePovolenaPraceVAgendeAVlastnikAStavMaxUzavrenoInput, IGIconCalculatorNewEnumsDto, IGWflsixpDto, IGWflspidDto
    {
        /// <summary>
        /// typ_ag_txt and ixp are the only public properties without a GFragment tag, and
        /// typ_ag_txt carries no attribute at all. The numeric typ_ag lives separately in the
        /// WFLSPID group further down.
        /// </summary>
        public GString typ_ag_txt {
            get;
            set;
        }

        /// <summary>
        /// ixp is the only member marked GKey. GIxs(true) appears here and on ixp_spis, ixp_top,
        /// ixp_soucast and ixp_spis_prir. Most ixs-prefixed properties, plus zmenu_prov and the
        /// ZNEPRISTUPNENI and SERVISNI references, carry GIxs(false). ixp_tss and IxpTss carry no
        /// GIxs.
        /// </summary>
        [GKey]
		[GIxs(true)]
        public GString ixp {
            get; set;
        }

        /// <summary>
        /// The five properties tagged WFLSIXP (lic, rok, status_pis, typ_duv_del, dat_del) form a
        /// group of their own, separate from the WFLSPID block that follows. lic is text with a
        /// declared length of 4, while rok is a GInt16.
        /// </summary>
        [GLength(4)]
        [GFragment("WFLSIXP")]
        public GString lic
        {
            get;
            set;
        }

        [GFragment("WFLSIXP")]
        public GInt16 rok
        {
            get; set;
        }

        [GFragment("WFLSIXP")]
        public GWflcumpEnum status_pis {
            get;
            set;
        }

		[GFragment("WFLSIXP")]
        public GWflctddEnum typ_duv_del
        {
            get;
            set;
        }

		[GFragment("WFLSIXP")]
        public GDateTime dat_del
        {
            get;
            set;
        }

		/// <summary>
		/// ixp_spis opens WFLSPID, the largest group in the class, which runs down to
		/// ixp_spis_prir.
		/// </summary>
		[GIxs(true)]
        [GFragment("WFLSPID")]
        public GString ixp_spis {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GWflcpriEnum priz_spis {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_fun_akt {
            get; set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_su_akt {
            get;
            set;
        }

		/// <summary>
		/// Declared lengths differ per text property. The value is 100 here and on misto_vzniku, 50
		/// on akt_znacka, cs_akt_znacka, spis_znak, barcode and cj, 5 on spis_pl and poc_l_priloh,
		/// 1 on uzo and 2 on skar_znak. Nothing in this class trims or checks a value against its
		/// length.
		/// </summary>
		[GLength(100)]
        [GFragment("WFLSPID")]
        public GString nazev {
            get; set;
        }

		[GLength(50)]
        [GFragment("WFLSPID")]
        public GString akt_znacka {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GWflcstaEnum stav_dist {
            get;
            set;
        }

		/// <summary>
		/// Three similarly named state properties have different types and groups. status_pis is a
		/// GWflcumpEnum in WFLSIXP, stav_pis is a GWflcstpEnum in WFLSPID, and StavPisSpis is a
		/// plain GInt16 in SPIS_STAV. Code that compares or copies between them cannot assume they
		/// share a type.
		/// </summary>
		[GFragment("WFLSPID")]
        public GWflcstpEnum stav_pis {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 typ_ag {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 ktg_typ {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_typ {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GWflcsprEnum s_prij {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GWflcsslEnum s_ssl {
            get;
            set;
        }

		/// <summary>
		/// dat_zmena sits beside zmenu_prov, a GIxs(false) text reference. ZmenuProvedl, in its own
		/// ZMENU_PROVEDL group, holds a GGinszmpDto instead.
		/// </summary>
		[GFragment("WFLSPID")]
        public GDateTime dat_zmena {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString zmenu_prov {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GWflceleEnum s_ele {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GWflcfyzEnum s_fyz {
            get;
            set;
        }

		[GLength(100)]
        [GFragment("WFLSPID")]
        public GString misto_vzniku {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GWflcsgnEnum s_sgn {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GDateTime dat_pod {
            get;
            set;
        }

		[GLength(50)]
        [GFragment("WFLSPID")]
        public GString cs_akt_znacka {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 priz_view_ssl {
            get;
            set;
        }

		[GLength(1)]
        [GFragment("WFLSPID")]
        public GString uzo {
            get; set;
        }

		[GLength(5)]
        [GFragment("WFLSPID")]
        public GString spis_pl {
            get; set;
        }

		[GLength(50)]
        [GFragment("WFLSPID")]
        public GString spis_znak {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_fun_wfl {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GInt16 s_uloz {
            get;
            set;
        }

		/// <summary>
		/// dat_uloz is the only property typed GDate. Every other date-like property in the class,
		/// such as dat_zmena, dat_vyriz and dat_prenosu, is a GDateTime, so a value copied between
		/// them changes type.
		/// </summary>
		[GFragment("WFLSPID")]
        public GDate dat_uloz {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_su_wfl {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GInt16 s_odes {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GWflcpcjEnum priz_cj {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GDateTime dat_vyriz {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_cj {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GWflcpuvEnum puvod {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 s_schval {
            get;
            set;
        }

		[GLength(20)]
        [GFragment("WFLSPID")]
        public GString umisteni {
            get; set;
        }

		/// <summary>
		/// st_utaj_id is a GInt32, while st_utaj_id_orig beside it is typed GGincstuEnum, so
		/// assigning one to the other is not a plain copy.
		/// </summary>
		[GFragment("WFLSPID")]
        public GInt32 st_utaj_id {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GGincstuEnum st_utaj_id_orig {
            get;
            set;
        }

		[GLength(2)]
        [GFragment("WFLSPID")]
        public GString skar_znak {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 skar_lhuta {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 rok_spo_uda {
            get;
            set;
        }

		/// <summary>
		/// ixs_vsk declares a length of 12 but carries no GIxs, unlike the other ixs-prefixed
		/// properties around it.
		/// </summary>
		[GLength(12)]
        [GFragment("WFLSPID")]
        public GString ixs_vsk {
            get; set;
        }

		[GIxs(true)]
        [GFragment("WFLSPID")]
        public GString ixp_top {
            get; set;
        }

		[GIxs(true)]
        [GFragment("WFLSPID")]
        public GString ixp_soucast {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GWflctysEnum typ_spis {
            get;
            set;
        }

		[GLength(50)]
        [GFragment("WFLSPID")]
        public GString barcode {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GInt16 skar_lhuta_spra {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_ext {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GInt16 rok_skartace {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("WFLSPID")]
        public GString ixs_spu {
            get; set;
        }

		/// <summary>
		/// poc_listu (length 4) and poc_l_priloh (length 5) are text, while poc_stran, poc_kop and
		/// poc_priloh are GInt32. Code that combines these counts has to convert the text ones
		/// first.
		/// </summary>
		[GLength(4)]
        [GFragment("WFLSPID")]
        public GString poc_listu {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GInt32 poc_stran {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt32 poc_kop {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt32 poc_priloh {
            get;
            set;
        }

		[GLength(5)]
        [GFragment("WFLSPID")]
        public GString poc_l_priloh {
            get; set;
        }

		[GLength(50)]
        [GFragment("WFLSPID")]
        public GString cj {
            get;
            set;
        }

		[GLength(10)]
        [GFragment("WFLSPID")]
        public GString ico {
            get;
            set;
        }

		[GIxs(true)]
        [GFragment("WFLSPID")]
        public GString ixp_spis_prir {
            get; set;
        }

		/// <summary>
		/// The ZNEPRISTUPNENI group has six members: two GIxs(false) references, the GInt32
		/// por_cislo_obd, two GDateTime values and the GInt16 rok_kon_spu.
		/// </summary>
		[GIxs(false)]
        [GFragment("ZNEPRISTUPNENI")]
        public GString ixs_skr {
            get; set;
        }

		[GIxs(false)]
        [GFragment("ZNEPRISTUPNENI")]
        public GString ixs_obd {
            get; set;
        }

		[GFragment("ZNEPRISTUPNENI")]
        public GInt32 por_cislo_obd {
            get;
            set;
        }

		[GFragment("ZNEPRISTUPNENI")]
        public GDateTime dat_prenosu {
            get;
            set;
        }

		[GFragment("ZNEPRISTUPNENI")]
        public GDateTime dat_znepristupneni {
            get;
            set;
        }

		[GFragment("ZNEPRISTUPNENI")]
        public GInt16 rok_kon_spu {
            get;
            set;
        }

		/// <summary>
		/// The SPISOVNA group holds StavSul, PrizSkn, PrizVyp, IdExtArch, ixs_zup, ZupStavSul and
		/// the GInt32 named SPISOVNA declared much further down. PrizVBaliku is declared among them
		/// but belongs to its own SPISOVNA_V_BALIKU group.
		/// </summary>
		[GFragment("SPISOVNA")]
        public GInt16 StavSul {
            get;
            set;
        }

		[GFragment("SPISOVNA")]
        public GInt16 PrizSkn {
            get;
            set;
        }

		[GFragment("SPISOVNA")]
        public GInt16 PrizVyp {
            get;
            set;
        }

		[GFragment("SPISOVNA")]
        public GString IdExtArch {
            get; set;
        }

		[GFragment("SPISOVNA_V_BALIKU")]
        public GInt32 PrizVBaliku {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("SPISOVNA")]
        public GString ixs_zup {
            get; set;
        }


		[GFragment("SPISOVNA")]
        public GInt16 ZupStavSul {
            get;
            set;
        }

		[GFragment("PRILOHA_HLAVNI")]
        public GEmptyDto PrilohaHlavni {
            get; set;
        }

		/// <summary>
		/// Array properties such as Prilohy, PrilohyElektronicke, HistorieZmen, DotceneSubjekty and
		/// CislaJednaciHistoricka have no initializer, so they are null on a new instance rather
		/// than empty. Readers have to allow for both null and zero length.
		/// </summary>
		[GFragment("PRILOHY")]
        public GPrilohaDto[] Prilohy {
            get; set;
        }

		[GFragment("PRILOHY_ELEKTRONICKE")]
        public GPrilohaElektronickaDto[] PrilohyElektronicke {
            get; set;
        }

		[GFragment("EPK")]
        public GDokumentWflEpkPriznakyDto EpkDokument {
            get; set;
        }

		[GFragment("SKARTACNI_ZNAK")]
        public GSkartacniZnakDto SkartacniZnak {
            get; set;
        }

		[GFragment("VECNA_SKUPINA")]
        public GVecnaSkupinaDto VecnaSkupina {
            get; set;
        }

		[GFragment("UZIVATELSKA_POZNAMKA")]
        public GUzivatelskaPoznamkaDto UzivatelskaPoznamka {
            get; set;
        }

		[GFragment("RAK")]
        public GInt64 Rak {
            get;
            set;
        }

		[GLength(254)]
        [GFragment("SPOUSTECI_UDALOST")]
        public GString PopisSpoUda {
            get; set;
        }

		/// <summary>
		/// DuvodPozSkar, PrizPozSkar and RokDoPozSkar share POZASTAVENI_SKARTACNI_OPERACE. The
		/// group mixes one text value with a declared length of 254 and two GInt16 values.
		/// </summary>
		[GLength(254)]
        [GFragment("POZASTAVENI_SKARTACNI_OPERACE")]
        public GString DuvodPozSkar {
            get; set;
        }

		[GFragment("POZASTAVENI_SKARTACNI_OPERACE")]
        public GInt16 PrizPozSkar {
            get;
            set;
        }

		[GFragment("POZASTAVENI_SKARTACNI_OPERACE")]
        public GInt16 RokDoPozSkar {
            get;
            set;
        }

		[GFragment("SPIS_STAV")]
        public GInt16 StavPisSpis {
            get;
            set;
        }

		[GFragment("SERVISNI")]
        public GDateTime dat_mpd0 {
            get;
            set;
        }

		[GIxs(false)]
        [GFragment("SERVISNI")]
        public GString ixs_lpc {
            get; set;
        }

		/// <summary>
		/// Every uziv_sl property is text with a declared length of 254. They are split across
		/// three groups: six in UZIVATELSKE_SLOUPCE_SEZNAM (a to b3), four in
		/// UZIVATELSKE_SLOUPCE_HLEDANI (c to d2) and five in UZIVATELSKE_SLOUPCE_DETAIL (j to n).
		/// </summary>
		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_SEZNAM")]
        public GString uziv_sl_a {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_SEZNAM")]
        public GString uziv_sl_a2 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_SEZNAM")]
        public GString uziv_sl_a3 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_SEZNAM")]
        public GString uziv_sl_b {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_SEZNAM")]
        public GString uziv_sl_b2 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_SEZNAM")]
        public GString uziv_sl_b3 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_HLEDANI")]
        public GString uziv_sl_c {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_HLEDANI")]
        public GString uziv_sl_c2 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_HLEDANI")]
        public GString uziv_sl_d {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_HLEDANI")]
        public GString uziv_sl_d2 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_DETAIL")]
        public GString uziv_sl_j {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_DETAIL")]
        public GString uziv_sl_j2 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_DETAIL")]
        public GString uziv_sl_k {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_DETAIL")]
        public GString uziv_sl_k2 {
            get; set;
        }

		[GLength(254)]
        [GFragment("UZIVATELSKE_SLOUPCE_DETAIL")]
        public GString uziv_sl_n {
            get; set;
        }

		/// <summary>
		/// HistorieZmen and HistoriePoznamek are arrays, but HistorieRedistribuce holds a single
		/// GWflhupiDto. AktualniRedistribuce is an array of the same GWflstopDto type that
		/// Redistribuce, further down, holds singly.
		/// </summary>
		[GFragment("HISTORIE_ZMEN")]
        public GWflhpisDto[] HistorieZmen {
            get; set;
        }

		[GFragment("AKTUALNI_REDISTRIBUCE")]
        public GWflstopDto[] AktualniRedistribuce {
            get; set;
        }

		[GFragment("HISTORIE_REDISTRIBUCE")]
        public GWflhupiDto HistorieRedistribuce {
            get; set;
        }

		[GFragment("HISTORIE_POZNAMEK")]
        public GWfldpozIslDto[] HistoriePoznamek {
            get; set;
        }

		/// <summary>
		/// typ_entity_ico, technicke_vlastnosti_ico, pozice_spis_ico, stav_zpracovani_ico,
		/// termin_ico and doplnujici_informace_ico each sit in their own ICON-suffixed group.
		/// doplnujici_informace_ico is the only array among them.
		/// </summary>
		[GFragment("TYP_ENTITY_ICON")]
        public TypEntityIco typ_entity_ico {
            get;
            set;
        }

		[GFragment("NOT-USED")]
        public VlastnictviDoruceniIco vlastnictvi_doruceni_ico {
            get;
            set;
        }

		[GFragment("TECHNICKE_VLASTNOSTI_ICON")]
        public TechnickeVlastnostiIco technicke_vlastnosti_ico {
            get;
            set;
        }

		[GFragment("POZICE_SPIS_ICON")]
        public PoziceSpisIco pozice_spis_ico {
            get;
            set;
        }

		[GFragment("STAV_ZPRACOVANI_ICON")]
        public StavZpracovaniIco stav_zpracovani_ico {
            get;
            set;
        }

		[GFragment("NOT-USED")]
        public VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico {
            get;
            set;
        }

		[GFragment("TERMIN_ICON")]
        public TerminIco termin_ico {
            get;
            set;
        }

		[GFragment("DILCI_TERMIN")]
        public GDateTime dat_dtermin {
            get;
            set;
        }

		[GFragment("DOPLNUJICI_INFORMACE_ICON")]
        public DoplnujiciInformaceIco[] doplnujici_informace_ico {
            get; set;
        }

		/// <summary>
		/// PRIZNAK_KOPIE pairs a GInt32, priz_kop, with a text value, priz_kopie. EPK_TXT follows
		/// the same pattern with the GInt16 stav_epk0 beside stav_epk_txt.
		/// </summary>
		[GFragment("PRIZNAK_KOPIE")]
        public GInt32 priz_kop {
            get;
            set;
        }

		[GFragment("PRIZNAK_KOPIE")]
        public GString priz_kopie {
            get; set;
        }

		[GFragment("EPK_TXT")]
        public GInt16 stav_epk0 {
            get;
            set;
        }

		[GFragment("EPK_TXT")]
        public GString stav_epk_txt {
            get; set;
        }

		[GFragment("EPK_TXT")]
        public GString typ_pozad_pod_txt {
            get; set;
        }

		[GFragment("EPK_AVIZACE")]
        public GString epk_po_pozad_vyr {
            get; set;
        }

		/// <summary>
		/// DATUM_VYRIZENI holds four GDateTime values. They are distinct from dat_vyriz, which
		/// belongs to WFLSPID, so setting one leaves the others unchanged.
		/// </summary>
		[GFragment("DATUM_VYRIZENI")]
        public GDateTime dat_vyriz_do {
            get;
            set;
        }

		[GFragment("DATUM_VYRIZENI")]
        public GDateTime dat_vyriz_do_wflsdcj {
            get;
            set;
        }

		[GFragment("DATUM_VYRIZENI")]
        public GDateTime dat_vyriz_do_sslsdcj {
            get;
            set;
        }

		[GFragment("DATUM_VYRIZENI")]
        public GDateTime TerminVyrizeni {
            get;
            set;
        }

		[GFragment("ZPUSOB_VYRIZENI")]
        public GString ZpVyrizTxtDleIxsCj {
            get; set;
        }

		/// <summary>
		/// Vlastnictvi and vlastnik share the VLASTNICTVI group, but only vlastnik declares a
		/// length, 200.
		/// </summary>
		[GFragment("VLASTNICTVI")]
        public GString Vlastnictvi {
            get;
            set;
        }

		[GFragment("VLASTNICTVI")]
        [GLength(200)]
        public GString vlastnik {
            get; set;
        }

		[GFragment("CO_JSEM_ZAC")]
        public GIdentifikatorCoJsemZac CoJsemZac {
            get;
            set;
        }

		/// <summary>
		/// VlastnikFunkce and VlastnikAgendovyFunkce share the type GFunkcniMistoDto.
		/// VlastnikSpisovyUzel and VlastnikAgendovySpisovyUzel share GGinspodDto. Each of the four
		/// has its own group, so one of a pair can be set while the other stays at its default.
		/// </summary>
		[GFragment("VLASTNIK_FUNKCE")]
        public GFunkcniMistoDto VlastnikFunkce {
            get; set;
        }

		[GFragment("VLASTNIK_SPISOVY_UZEL")]
        public GGinspodDto VlastnikSpisovyUzel {
            get; set;
        }

		[GFragment("TYP_PISEMNOSTI")]
        public GTypDokumentuDto Sslstyp {
            get; set;
        }

		[GFragment("ZMENU_PROVEDL")]
        public GGinszmpDto ZmenuProvedl {
            get; set;
        }

		[GFragment("SPISOVY_PLAN")]
        public GSpisovyPlanDto SpisovyPlan {
            get; set;
        }

		[GFragment("SPISOVY_ZNAK")]
        public GSpisovyZnakDto SpisovyZnak {
            get; set;
        }

		[GFragment("VLASTNIK_AGENDOVY_FUNKCE")]
        public GFunkcniMistoDto VlastnikAgendovyFunkce {
            get; set;
        }

		[GFragment("VLASTNIK_AGENDOVY_SPISOVY_UZEL")]
        public GGinspodDto VlastnikAgendovySpisovyUzel {
            get; set;
        }

		[GFragment("CISLO_JEDNACI")]
        public GCisloJednaciDto CisloJednaci {
            get; set;
        }

		[GFragment("UMISTENI")]
        public GUmisteniDto UmisteniData {
            get; set;
        }

		/// <summary>
		/// Nazev__sslstyp and the three Predano properties belong to WFLSPID even though they are
		/// declared after many other groups, as are priz_zob_zast and ext_akt_znacka near the end.
		/// Sslstyp, in TYP_PISEMNOSTI, is a separate GTypDokumentuDto.
		/// </summary>
		[GFragment("WFLSPID")]
        public GString Nazev__sslstyp {
            get; set;
        }

		[GFragment("WFLSPID")]
        public GString Predano__uzlu {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GString Predano__osobe {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GString Predano__od__osoby {
            get;
            set;
        }

		[GFragment("TYP_SPOUSTECI_UDALOSTI")]
        public GTypSpousteciUdalostiDto TypSpousteciUdalosti {
            get; set;
        }

		[GFragment("PRIZ_KONFLIKT_SKA")]
        public GInt16 PrizKonfliktSka {
            get;
            set;
        }

		[GFragment("STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU")]
        public GGincsvyEnum StavVytezezniElektronickehoObrazu {
            get;
            set;
        }

		[GFragment("IXP_TSS")]
        public GString IxpTss {
            get; set;
        }

		[GFragment("SPISOVNA")]
        public GInt32 SPISOVNA {
            get; set;
        }

		[GFragment("IXP_TSS")]
        public GString ixp_tss {
            get; set;
        }

		/// <summary>
		/// Permissions is the single storage behind both the public property and the interface view
		/// declared next.
		/// </summary>
		[GFragment("PERMISSIONS")]
        public GWflspidPermissionsDto Permissions {
            get;
            set;
        }

        /// <summary>
        /// This explicit implementation of IGWflspidDto.Permissions is reachable only through that
        /// interface. It returns the public Permissions value, so both views always agree. It has
        /// no setter, so code holding only the interface cannot replace the permissions object.
        /// JsonIgnore marks it to be skipped by Newtonsoft.Json serialization.
        /// </summary>
        [JsonIgnore]
        IGWflspidPermissionsDto IGWflspidDto.Permissions { get { return Permissions; } }



		[GFragment("DOTCENE_SUBJEKTY")]
        public GDotcenySubjektDto[] DotceneSubjekty {
            get; set;
        }

		[GFragment("KLICOVA_SLOVA")]
        public GKeyWordDto[] KlicovaSlova {
            get; set;
        }

		[GFragment("FORMULARE")]
        public GFormularDto[] Formulare {
            get; set;
        }

		[GFragment("DORUCENI")]
        public GProfilDoruceniDto Doruceni {
            get; set;
        }

		[GFragment("REDISTRIBUCE")]
        public GWflstopDto Redistribuce {
            get; set;
        }

		[GFragment("SOUVISEJICI")]
        public GSeznamSouvisejicichDokumentuDto[] Souvisejici {
            get; set;
        }

		[GFragment("NOT-USED")]
        public GInt16 s_orig {
            get;
            set;
        }

		[GFragment("PRIZ_DUPLI")]
        public GInt16 priz_dupli {
            get;
            set;
        }

		[GFragment("TYP_AGENDY")]
        public GTypAgendyDto TypAgendy {
            get; set;
        }

		[GFragment("VLASTNOSTI")]
        public GGinVlastnostiDataDto Vlastnosti {
            get; set;
        }

		[GFragment("POZNAMKA_POSLEDNI")]
        public GString PoznamkaPosledni {
            get;
            set;
        }

		[GFragment("ICO_STATUS")]
        public GInt16 ico_status {
            get;
            set;
        }

		[GFragment("ULOZENO_LISTU")]
        public GWfldulpDto UlozenoListu {
            get; set;
        }

		[GFragment("UROVEN_PRISTUPU")]
        public GUrovenPristupuDto UrovenPristupu {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GInt16 priz_zob_zast {
            get;
            set;
        }

		[GFragment("WFLSPID")]
        public GString ext_akt_znacka {
            get; set;
        }

		/// <summary>
		/// CislaJednaciHistoricka is a GString array and is null until assigned. It sits alongside
		/// two other forms of related data: CisloJednaci, a GCisloJednaciDto, and cj, text with a
		/// declared length of 50.
		/// </summary>
		[GFragment("CISLO_JEDNACI_HISTORICKA")]
        public GString[] CislaJednaciHistoricka {
            get; set;
        }

		[GFragment("WFLSZNE")]
        public GWflszneDto Wflszne {
            get; set;
        }

    }
}
