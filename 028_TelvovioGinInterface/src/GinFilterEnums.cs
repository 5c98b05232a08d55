/*
 * Enumerations of filter keys for the Gin module, one enum per table, view or service: each member
 * names one condition a caller can set. Most enums write out their values, counting from 0 in
 * declaration order. The same number recurs across enums, so a key is identified only by its enum
 * type together with its value. Some members carry a GFilter attribute whose FilterColumn names
 * the column the condition applies to. Many enums declare no members at all.
 */
namespace Telvovio.Gin.Interface {

  /// <summary>
  /// Every value here is written out, 0 for tema through 9 for zmenu_prov, so a new member needs
  /// its own free value and does not shift the others.
  /// </summary>
  public enum ColGinsmas {
    tema = 0,
    gfilterpanel_aktivita = 1,
    typ_masky = 2,
    ixs_su = 3,
    ixs_fun = 4,
    filtrInddmTema = 5,
    filtrMasky = 6,
    ixs_mas = 7,
    ixs_tre = 8,
    zmenu_prov = 9,
  }

  /// <summary>
  /// An enum with no members still has the value 0 as its default, and no name stands for it; the
  /// same holds for each empty enum below.
  /// </summary>
  public enum ColGinsrzd {
  }

  public enum ColSeznamDoplnkuSpisoveZnacky {
  }

  public enum FilGindssuEnum {
  }

  /// <summary>
  /// Column filters of ginsbud, ginssbu and ginsmis: the servers use the member name as the column,
  /// so the members are the columns of the tables (as in the admin interface's twins).
  /// </summary>
  public enum FilGinsbud {
    /// <summary>
    /// ico 0 and budova_kod 1 hold the same places in FilGinsbud, FilGinssbu and FilGinsmis.
    /// However, aktivita is 2, 3 and 4 in them, so the same number names a different key in each of
    /// these enums.
    /// </summary>
    ico = 0,
    budova_kod = 1,
    aktivita = 2,
  }

  public enum FilGinsmis {
    ico = 0,
    budova_kod = 1,
    segment_kod = 2,
    mistnost_kod = 3,
    aktivita = 4,
  }

  public enum FilGinssbu {
    ico = 0,
    budova_kod = 1,
    segment_kod = 2,
    aktivita = 3,
  }

  public enum FilGinsfor {
  }

  public enum FilGinsfun {
    jmeno = 0,
    prijmeni = 1,
    tit_pred = 2,
    tit_za = 3,
    login_name = 4,
    mail = 5,
    login_name_ext = 6,
    IxsRefSLoginemAHeslem = 7,
    cs_nazev = 8,
  }

  public enum FilGinsins {
  }

  public enum FilGinsmsg {
    PosledniKontrola = 0,
    faze = 1,
    Aktivita = 2,
    DatOd = 3,
    DatDo = 4,
  }

  public enum FilGinsorj {
    cs_nazev = 0,
    IxsIsu = 1,
    IxsSu = 2,
    /// <summary>
    /// IXS_ORJ (3) and IxsOrj (5) are separate members, since C# names are case-sensitive. Code
    /// that picks a filter by its name must match the case exactly.
    /// </summary>
    IXS_ORJ = 3,
    ixs = 4,
    IxsOrj = 5,
  }

  public enum FilGinspod {
    IxsSu = 0,
  }

  public enum FilGinspso {
  }

  public enum FilGinsref {
    ixs_ref = 0,
    login = 1,
    cs_nazev = 2,
  }

  public enum FilGinsrev {
  }

  public enum FilGinsserEnum {
  }

  public enum FilGinsssuEnum {
    VlastniObsadena = 0,
  }

  public enum FilGinstre {
    typ_tre = 0,
  }

  public enum FilGinsunaEnum {
  }

  public enum FilGinsusr {
    FiltrGinvusrixsFun = 0,
  }

  public enum FilGinvmas {
  }

  public enum FilGinvovk {
    ixs_pane = 0,
    ixs_dokument = 1,
    typ_obj = 2,
    aktivita = 3,
  }

  public enum FilGinvovl {
    priz_ext_pan = 0,
    priz_ext_dok = 1,
    typ_obj = 2,
    aktivita = 3,
  }

  public enum FilGinvovp {
  }

  public enum FilGinvtvl {
    Ixx = 0,
    Priznak = 1,
    ixs_typ = 2,
    aktivita = 3,
  }

  public enum FilGinvusr {
  }

  public enum FilGinvzas {
    ridici_ref = 0,
  }

  public enum FilterGGincbud {
    BudovaDruh = 0,
  }

  public enum FilterGinVlastnosti {
    Ixx = 0,
    Sxs = 1,
    TypObj = 2,
    IxsPro = 3,
    IxsStv = 4,
    IxsVla = 5,
    PorCislo = 6,
    Aktivita = 7,
    DruhVla = 8,
    FilterListProFilterOnlyDefinition = 9,
    /// <summary>
    /// Three pairs here are separate keys with their own values: ixs_pro (10) beside IxsPro (3),
    /// por_cislo (11) beside PorCislo (6), and ixs_stv (12) beside IxsStv (4).
    /// </summary>
    ixs_pro = 10,
    por_cislo = 11,
    ixs_stv = 12,
  }

  public enum FilterGincixs {
  }

  public enum FilterGinlixg {
  }

  public enum FilterGinsare {
  }

  public enum FilterListAllVla {
    vli_aktivita = 0,
    ixs_pro = 1,
    ixs_stv = 2,
    zobrazit = 3,
  }

  public enum FilterListPro {
    Ixs_Pro = 0,
    /// <summary>
    /// ixs_pro (1) is a different member from Ixs_Pro (0) above it.
    /// </summary>
    ixs_pro = 1,
    ixs_stv = 2,
    ixs_vla = 3,
  }

  public enum FilterListStv {
    ixs_pro = 0,
    ixs_vla = 1,
    aktivita_stv = 2,
  }

  public enum FilterListVla {
    Ixs_Rpp = 0,
    ixs_stv = 1,
  }

  public enum FilterOvl {
    ExtFilter = 0,
    NotExtFilter = 1,
    pane = 2,
    doc = 3,
    look = 4,
    val = 5,
    valZagrici = 6,
  }

  public enum FilterPopisy {
    Radek = 0,
    IxpDen = 1,
    AktivniTouJakDen = 2,
    AktivniTouJakFun = 3,
    Popis = 4,
  }

  public enum FilterTvl {
    typ_obj = 0,
    vsti = 1,
    ixs_rpp = 2,
  }

  public enum FilterVlastnostiCount {
    vla_aktivita = 0,
  }

  public enum FilterWfldkou {
  }

  public enum FilterWflvcer {
    ixs_cer = 0,
    velmik_ref = 1,
    ixspc_certifikat_ref = 2,
  }

  public enum GAIRecognizeRequestFilter {
    ixs_ulo = 0,
    stav_vytez = 1,
    dat_zmena = 2,
    zmenu_prov = 3,
  }

  public enum GAIRecognizedItemFilter {
    Ixs_ulo = 0,
    Por_cislo = 1,
    /// <summary>
    /// IxsUlo (2) is a different member from Ixs_ulo (0).
    /// </summary>
    IxsUlo = 2,
  }

  public enum GAIRecognizedItemGroupFilter {
    ixs_ulo = 0,
    por_cislo_skupina = 1,
  }

  public enum GAdmOAuthFilter {
  }

  public enum GAdsFilter {
    dat_posl_gener = 0,
  }

  public enum GAiRecognizerFilter {
  }

  public enum GAppActionTimerFilterEnum {
  }

  public enum GBlogClanekFilter {
    GidsClb = 0,
    IxsBlg = 1,
  }

  public enum GBlogClanekHistorieFilter {
  }

  public enum GBlogClanekPredchoziFilter {
  }

  public enum GBlogClanekUdalostiFilter {
    GidsClb = 0,
    Zmenu_prov = 1,
    Aktivita = 2,
    ixs_clb = 3,
    zmena_clb = 4,
    /// <summary>
    /// Zmenu_prov (1) and zmenu_prov (5), and likewise Aktivita (2) and aktivita (6), are separate
    /// members, so this enum has seven keys.
    /// </summary>
    zmenu_prov = 5,
    aktivita = 6,
  }

  public enum GBlogEditoriFilter {
    Aktivita = 0,
    IxsBlg = 1,
  }

  public enum GBlogFilter {
    IxsBlg = 0,
  }

  public enum GBlogKonfigSkupinyFilter {
    Aktivita = 0,
    IxsBlg = 1,
  }

  public enum GCalendarNotificationFilter {
    nazev_udal = 0,
    ixs_fun = 1,
    dat_avizace = 2,
    ixs_oka = 3,
  }

  public enum GCertificateAuthorityFilterEnum {
  }

  public enum GCertificateFilterEnum {
  }

  public enum GColGinvfms {
    PRONOM_ID_PUV = 0,
    PRONOM_ID_KONC = 1,
    PRIORITA = 2,
  }

  public enum GDashboardJsonFileFilter {
  }

  public enum GDashboardPanelFilter {
    Panel = 0,
    Activity = 1,
    Panelphase = 2,
    PanelOwnerId = 3,
    ActivityValue = 4,
    SharedPanel = 5,
  }

  public enum GDashboardRestFilter {
  }

  public enum GDashboardRssFilter {
    url = 0,
    cat = 1,
  }

  public enum GDashboardSharedPanelFilter {
    Panel_Rel = 0,
    Panelphase = 1,
    Source = 2,
    PanelOwnerId = 3,
    PanelId = 4,
    PanelActive = 5,
    PanelIxsFun = 6,
    /// <summary>
    /// PanelPhase (7) is a different member from Panelphase (1).
    /// </summary>
    PanelPhase = 7,
  }

  public enum GDashboardSqlFilter {
  }

  public enum GDashboardSsrsFilter {
  }

  public enum GDashboardTaskFilter {
    PrevZobrazit = 0,
    IxsUpa = 1,
    Aktivita = 2,
  }

  public enum GDashboardViewFilter {
    Active = 0,
    Kategorie = 1,
    ZoneViewId = 2,
    ZoneViewActive = 3,
  }

  public enum GDashboardViewTemplateFilter {
    TaskId = 0,
    ObjectType = 1,
    Type = 2,
    IxsUpo = 3,
    TemplateId = 4,
    Activity = 5,
    IxsLong = 6,
    Modified = 7,
  }

  public enum GDashboardXrgFilters {
  }

  public enum GDashboardZoneFilter {
    IdZapz = 0,
    ShowZona = 1,
    IdZona = 2,
    IdZonaOrder = 3,
    ProviderZonaOption = 4,
    IxsPanel = 5,
    IxsFun = 6,
    Active = 7,
    IpadupoIxs_Upo = 8,
    /// <summary>
    /// GIpadzfuFilter below shares names with this enum but not their values: PanelId is 9 here and
    /// 15 there, ZoneId 13 here and 19 there.
    /// </summary>
    PanelId = 9,
    ZoneActive = 10,
    ZoneFun = 11,
    ZonePocet = 12,
    ZoneId = 13,
    ZoneUpo = 14,
    ZonePhase = 15,
  }

  public enum GFilterGArticleFile {
  }

  public enum GFormularFilter {
    /// <summary>
    /// No values are written, so they follow declaration order from 0: ixp 0, ixs_frm_gform 1, ixb
    /// 2, dat_zmena 3, zmenu_prov 4. Reordering the members changes the values.
    /// </summary>
    ixp,
    ixs_frm_gform,
    ixb,
    dat_zmena,
    zmenu_prov,
  }

  public enum GFunkcniMistoFilter {
    ReferentJmeno = 0,
    ReferentPrijmeni = 1,
    ReferentTitPred = 2,
    ReferentTitZa = 3,
    ReferentLoginName = 4,
    ReferentMail = 5,
    ReferentLoginNameExt = 6,
    LoginNameNeboNameExt = 7,
    sCsExpression = 8,
    IxsRefEqual = 9,
  }

  public enum GGinbchFilter {
  }

  public enum GGindmbxFilter {
  }

  public enum GGindpozFilter {
    ActiveNoteFilter = 0,
    SxsFilter = 1,
    TypObjFilter = 2,
  }

  public enum GGinisLastSessionsFilterEnum {
  }

  public enum GGinsaivFilter {
    ixs_aiv = 0,
    /// <summary>
    /// Only aktiv carries a FilterColumn, which points its condition at column aktivita; the member
    /// name does not show that column.
    /// </summary>
    [Telvovio.General.GFilter(FilterColumn = "aktivita")] aktiv = 1,
    ico = 2,
    aiv_poskyt = 3,
  }

  public enum GGinsmbxFilter {
  }

  public enum GGinspodFilter {
  }

  public enum GGinszmpFilter {
  }

  public enum GHledaniIxsInfoFilter {
  }

  public enum GIcsFilter {
  }

  public enum GIpaIslViewTemplateFilter {
  }

  public enum GIpadupoDtoFilter {
    IxsUpo = 0,
    Activity = 1,
  }

  public enum GIpadzfuFilter {
    idZapz = 0,
    stavZona = 1,
    ixsUlo = 2,
    idZonyPoradi = 3,
    idProvider = 4,
    Panel = 5,
    Activity = 6,
    FunctionID = 7,
    Panelphase = 8,
    IpadupoIxs_Upo = 9,
    Zona = 10,
    PorCislo = 11,
    Panel_Ixs_Nas = 12,
    AktFun = 13,
    AktFaze = 14,
    PanelId = 15,
    ZoneActive = 16,
    ZoneFun = 17,
    ZonPocet = 18,
    ZoneId = 19,
    ZoneUpo = 20,
    ZonePhase = 21,
  }

  public enum GIpasnasFilter {
    Panel = 0,
    Activity = 1,
    PanelOwnerId = 2,
    Panelphase = 3,
  }

  /// <summary>Filters of 029's view templates; VytvorWhere applies them to the columns named here.</summary>
  public enum GIpaspohDtoFilter {
    [Telvovio.General.GFilter(FilterColumn = "aktivita")] FilterActivity = 0,
    /// <summary>
    /// FilterIxsLong is the only member here without a FilterColumn. GIpasupoDtoFilter repeats this
    /// enum member for member, values and columns included, so a change made to one is not carried
    /// into the other.
    /// </summary>
    FilterIxsLong = 1,
    [Telvovio.General.GFilter(FilterColumn = "ixs_poh")] FilterTemplatId = 2,
    [Telvovio.General.GFilter(FilterColumn = "dat_zmena")] FilterModified = 3,
  }

  public enum GIpasupaDtoFilter {
    Cislo = 0,
    AktivityCiselnik = 1,
  }

  /// <summary>Filters of 029's view templates; VytvorWhere applies them to the columns named here.</summary>
  public enum GIpasupoDtoFilter {
    [Telvovio.General.GFilter(FilterColumn = "aktivita")] FilterActivity = 0,
    FilterIxsLong = 1,
    [Telvovio.General.GFilter(FilterColumn = "ixs_poh")] FilterTemplatId = 2,
    [Telvovio.General.GFilter(FilterColumn = "dat_zmena")] FilterModified = 3,
  }

  /// <summary>Filters of 029's shared panels; VytvorWhere applies them to the columns named here.</summary>
  public enum GIpavfnaFilter {
    /// <summary>
    /// Global_rsp_id's column is ixs_nas, which its name does not show. Each of the four members
    /// here names its column.
    /// </summary>
    [Telvovio.General.GFilter(FilterColumn = "ixs_nas")] Global_rsp_id = 0,
    [Telvovio.General.GFilter(FilterColumn = "aktivita")] Active = 1,
    [Telvovio.General.GFilter(FilterColumn = "ixs_fun")] IxsFun = 2,
    [Telvovio.General.GFilter(FilterColumn = "faze")] Stage = 3,
  }

  public enum GIslEntityCustomViewGeneratorFilter {
  }

  public enum GKonfiguracniSkupinyFilter {
  }

  public enum GLAiChatAppRepoFilter {
    /// <summary>
    /// Values start at 1, so 0, the default of this enum, names no member.
    /// </summary>
    LgPromptType = 1,
    AppIxs = 2,
  }

  public enum GLAiChatScenarioRepoFilter {
    Lap = 0,
    Activity = 1,
    ScenarioActivity = 2,
  }

  public enum GNotificationOrdersFilter {
  }

  public enum GPersonSignatureImageFilter {
  }

  public enum GPublicUserDelegationFilter {
    /// <summary>
    /// No values are written, so ixs_exu is 0, ixs_exu_zas 1 and por_cis_zas 2, in declaration
    /// order.
    /// </summary>
    ixs_exu,
    ixs_exu_zas,
    por_cis_zas,
  }

  public enum GRevizeFilter {
  }
}
