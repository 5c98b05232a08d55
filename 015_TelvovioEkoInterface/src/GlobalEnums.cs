/*
 * Defines enumerations shared across the interface layer; they hold no state or code. The Filter*,
 * Filtr* and *Filter enums number their members 0, 1, 2 … in declaration order, and one of them,
 * GEkohkonFilter, is the type argument of IGAdpHistory's list requests. The other enums describe
 * states, kinds, categories and modes with fixed, often gapped numbers. Other code knows a member
 * by its number. A member with an explicit number can move within its list without change, but a
 * member without one takes the previous value plus one and shifts if anything is inserted before
 * it.
 */
namespace Telvovio.Eko.Interface {
  /// <summary>
  /// default(Akce) is NovyRadek (0), so a field never assigned reads as that member.
  /// </summary>
  public enum Akce {
    NovyRadek = 0,
    Upravit = 1,
    Kopirovat = 2,
    Zrusit = 3,
  }

  public enum EditovatelnostPolicka {
    zadna = 0,
    uplna = 1,
    castecna = 2,
  }

  public enum FilDatovaVetaFragment {
    kod = 0,
  }

  public enum FilEkoDashboard {
    rok = 0,
    mesic = 1,
    ico = 2,
  }

  public enum FilEkoDokladyAg {
    rok = 0,
    ico = 1,
    cislo = 2,
    ixs_cia = 3,
    ixs_csl = 4,
    ixs_pla = 5,
    ixs_prr = 6,
    rok_od = 7,
    rok_do = 8,
    rok_srv = 9,
    typ = 10,
    aktivita = 11,
  }

  /// <summary>
  /// Shares davka to spoj_cislo (0-5) with FilterBucskps below; from 6 on the two differ, e.g. vs
  /// is 7 here and 6 there, so a value cannot be cast between them.
  /// </summary>
  public enum FilterBucdkps {
    davka = 0,
    cis_org = 1,
    rok_obd = 2,
    mes_obd = 3,
    kod_popl_sipo = 4,
    spoj_cislo = 5,
    ixp = 6,
    vs = 7,
    c_pre = 8,
    aktivita = 9,
    dat_zmena = 10,
    zmenu_prov = 11,
  }

  public enum FilterBucskps {
    davka = 0,
    cis_org = 1,
    rok_obd = 2,
    mes_obd = 3,
    kod_popl_sipo = 4,
    spoj_cislo = 5,
    vs = 6,
    c = 7,
    s_kps = 8,
    dat_zap = 9,
    ico = 10,
    ucs = 11,
    uus = 12,
    aktivita = 13,
    dat_zmena = 14,
    zmenu_prov = 15,
  }

  public enum FilterCfsVyjimka {
    ixs_sgx = 0,
  }

  public enum FilterCfuKonfigurace {
    cfu = 0,
  }

  public enum FilterDatovaVeta {
    kod = 0,
    gplus = 1,
  }

  public enum FilterDcfuKonfigurace {
    cfu = 0,
    rok = 1,
    urovenNum = 2,
    agenda = 3,
  }

  public enum FilterDdpastd {
    ixp = 0,
    rok = 1,
    mesic = 2,
  }

  public enum FilterDoplnkovyUdajEnum {
    aktivita = 0,
    pridruzene_ueaReg = 1,
    pridruzene_uebReg = 2,
    druh_sud = 3,
  }

  public enum FilterEkoPokMajsmaj {
    drh_id = 0,
    skupina_id = 1,
    ean = 2,
    mat_cis = 3,
    nazev_skp = 4,
    ixs_maj = 5,
  }

  public enum FilterEkockry {
    s_kry = 0,
    s_kry_txt = 1,
    s_kry_zkr = 2,
  }

  public enum FilterEkoclik {
    s_lik = 0,
    s_lik_txt = 1,
    s_lik_zkr = 2,
  }

  public enum FilterEkosden {
    ixp_den = 0,
    nazev = 1,
    typ_ag = 2,
    ktg_den = 3,
    typ_den = 4,
    nks = 5,
    ucs = 6,
    ico = 7,
    rok = 8,
    aktivita = 9,
    pouzeAktObd = 10,
    prefix = 11,
    suffix = 12,
    subrada = 13,
    // named by 016's GEkosden
    Denik,
    Rok_neex,
    J_rok,
  }

  /// <summary>
  /// Has the same members as FilterEkosden up to subrada, but ixs_fun takes 1, so each later shared
  /// member is one higher (nazev 2 here and 1 there, subrada 14 here and 13 there), and a value
  /// cast between the two lands on the neighbouring member.
  /// </summary>
  public enum FilterEkosdenAll {
    ixp_den = 0,
    ixs_fun = 1,
    nazev = 2,
    typ_ag = 3,
    ktg_den = 4,
    typ_den = 5,
    nks = 6,
    ucs = 7,
    ico = 8,
    rok = 9,
    aktivita = 10,
    pouzeAktObd = 11,
    prefix = 12,
    suffix = 13,
    subrada = 14,
    KtgDen280 = 15,
    CisGinsch = 16,
    SvaznostiFak = 17,
    PovinnostiAot = 18,
  }

  public enum FilterEkosose {
    ixs_ose = 0,
    ixs_kto = 1,
    nazev = 2,
    aktivita = 3,
  }

  public enum FilterEkosuvlKon {
    ExistujeKontaceVl = 0,
    ExistujeKontaceCi = 1,
    KtgTyp = 2,
    IxpSml = 3,
  }

  public enum FilterHloubkaRezervace {
    ucs = 0,
    ico = 1,
    rok = 2,
    aktivita = 3,
  }

  public enum FilterHloubkaRezervaceUcs {
    pouzePlatna = 0,
  }

  public enum FilterKofspol {
    kod_pol = 0,
    typ_pol = 1,
    nazev = 2,
    mat_cis = 3,
    mj = 4,
    cmj = 5,
    dan_proc = 6,
    obch_pri = 7,
    aktivita = 8,
    dat_zmena = 9,
    zmenu_prov = 10,
    dan_typ = 11,
    ico = 12,
    agenda = 13,
    BezServisnichKategorii = 14,
  }

  // Filter of the SU/AU register combinations and of the global code lists (GKombinaceSuAuRegFilterDto,
  // GGlobalniCiselnikFilterDto): their lists take no filter value.
  public enum FilterKombinaceSuAuRegEnum {
  }

  /// <summary>
  /// Since neither enum has members, default and any int cast to either are still legal values;
  /// they have no name, and Enum.IsDefined returns false for each.
  /// </summary>
  public enum FilterGlobalniCiselnikEnum {
  }

  public enum FilterKombinaceSuAuEnum {
    uea = 0,
    ueb = 1,
    rokOd = 2,
    rokDo = 3,
  }

  /// <summary>
  /// Shares several names with FilterEkoPokMajsmaj but not their numbers: ixs_maj is 0 here and 5
  /// there, drh_id 7 here and 0 there.
  /// </summary>
  public enum FilterMajsmajEko {
    ixs_maj = 0,
    inv_cis = 1,
    ser_cis = 2,
    evi_cis = 3,
    vyr_cis = 4,
    skp = 5,
    nazev_skp = 6,
    drh_id = 7,
    skupina_id = 8,
    mj = 9,
    tev = 10,
    tka = 11,
    mat_akt = 12,
    mat_cis = 13,
    sarze = 14,
    zev = 15,
    NemajItItemsKtereNemajiMaterialAktivaVSapu = 16,
  }

  public enum FilterNapovedaRozvrhu {
    aktivita_uct = 0,
    aktivita_roz = 1,
    aktivita_uctroz = 2,
  }

  public enum FilterOmezeniPristupu {
    ucs = 0,
  }

  public enum FilterOseTypy {
    FilterTypOseKs = 0,
    FilterTypAg = 1,
    FilterAktivita = 2,
  }

  public enum FilterPolozkaGlobalnihoCiselnikuEnum {
    sysalix = 0,
    naduroven = 1,
  }

  /// <summary>
  /// Numbered like FilterUctddrv and FilterUctddrvOld (0-4 in the same order), with uea_reg/ueb_reg
  /// where those have uea/ueb.
  /// </summary>
  public enum FilterRozsirenaVlastnostEnum {
    uea_reg = 0,
    ueb_reg = 1,
    druh_sud = 2,
    ma_default = 3,
    iZrusene = 4,
  }

  public enum FilterRozvrh {
    pouzeNavazane = 0,
    rok = 1,
    ucsNks = 2,
    ixs_roz = 3,
  }

  public enum FilterRozvrhRadek {
    ixs_roz = 0,
    Poradi = 1,
    Bupsrr = 2,
    Zd = 3,
    Nazev = 4,
    PrizNekumul = 5,
    AktivitaUct = 6,
    AktivitaRoz = 7,
    Dat_zmena = 8,
    ZmenuProv = 9,
    Popis = 10,
    cfu = 11,
  }

  public enum FilterRozvrhVlastnik {
    ixs_roz = 0,
  }

  public enum FilterRozvrhovyCiselnikEnum {
    maxDelka = 0,
  }

  public enum FilterRozvrhovyCiselnikHodnotaEnum {
    ixs_rci = 0,
    vcetneZrusenych = 1,
    VcetPrazdnychHodnot = 2,
  }

  public enum FilterRozvrhovyCiselnikPravaEnum {
    ixs_rci = 0,
  }

  public enum FilterRozvrhovyCiselnikVazbaEnum {
    ixs_rci = 0,
  }

  public enum FilterRozvrhovyCiselnikVetevEnum {
    ixs_rci = 0,
    ixs_roz = 1,
  }

  public enum FilterSeznamRp {
    uea_reg = 0,
    ueb_reg = 1,
    uex_reg = 2,
    ico = 3,
    ucs = 4,
    uus = 5,
    nks = 6,
    ktg_ueab = 7,
    rok = 8,
    mesic = 9,
    registrovane = 10,
    neregistrovane = 11,
    nenulove = 12,
    UpozorneniDatum1 = 13,
    UpozorneniDatum2 = 14,
    UpozorneniDatum3 = 15,
    UpozorneniDatum4 = 16,
    UzivatelskaPromenna1 = 17,
    UzivatelskaPromenna2 = 18,
  }

  /// <summary>
  /// Names shared with FilterSmlSeznam below carry other numbers: sVyhovujicimiPolozkami is 5 here
  /// and 17 there, PLATNE_POLOZKY 9 here and 32 there.
  /// </summary>
  public enum FilterSmlPolSeznam {
    ixp = 0,
    ico = 1,
    rok = 2,
    cislo = 3,
    priz_zaz = 4,
    sVyhovujicimiPolozkami = 5,
    sVyhovPolKNavazani = 6,
    sVyhovujicimiPolozkamiHpl = 7,
    sVyhovPolKNapojeniHpl = 8,
    PLATNE_POLOZKY = 9,
    PLATNE_POLOZKY_VE_SMLOUVE_RYCLY = 10,
    UCS = 11,
  }

  /// <summary>
  /// Runs 0 to 50 with no gap, so a new member appended after CIS_AG_ESOP gets 51 only if written
  /// explicitly as such.
  /// </summary>
  public enum FilterSmlSeznam {
    num_obj = 0,
    ktg_typ = 1,
    ixs_fun_ref = 2,
    ixs_fun_vyriz = 3,
    ixs_fun_akt = 4,
    ixp_sml_pri = 5,
    uus = 6,
    ico = 7,
    ucs = 8,
    nks = 9,
    rok = 10,
    agendoveCislo = 11,
    evidencniCislo = 12,
    knihaSml = 13,
    realizator = 14,
    dodavatel = 15,
    sml_stav = 16,
    sVyhovujicimiPolozkami = 17,
    sVyhovPolKNavazani = 18,
    vratkaPrijmy = 19,
    vratkaVydaje = 20,
    novaPolozka = 21,
    typSmlouvyDodOdb = 22,
    smlouvyObjednavky = 23,
    schvalenePolozky = 24,
    polozkySDisponibilitou = 25,
    IXS_FUN = 26,
    USER_EKO = 27,
    IXS_ESU = 28,
    NAIL_KTG_TYP = 29,
    NAIL_KTG_TYP_ROZPIS = 30,
    NAIL_PLATNE_POLOZKY = 31,
    PLATNE_POLOZKY = 32,
    NAIL_PLATNOST_NETERMINOVANA_LPR = 33,
    NAIL_PLATNOST_NETERMINOVANA_LPR_JEN_CEPO = 34,
    USER_MANAGER_IXS_FUN_VYRIZ = 35,
    USER_MANAGER_IXS_FUN_REF = 36,
    IXP_SML = 37,
    AC_SML = 38,
    AC = 39,
    IXP_DEN = 40,
    CIS_REAL = 41,
    SML_SIGN = 42,
    SML_SIGN_MAN = 43,
    SML_SIGN_FIANCATOR = 44,
    IXS_FUN_PRA = 45,
    IXS_FUN_UZI = 46,
    IXP = 47,
    CIS = 48,
    SML_ROK_CFU = 49,
    CIS_AG_ESOP = 50,
  }

  public enum FilterUctcdrv {
    ktg_ueab = 0,
    ktg_ueab_txt = 1,
  }

  public enum FilterUctcsud {
    druh_sud = 0,
    druh_sud_txt = 1,
  }

  /// <summary>
  /// Identical to FilterUctddrvOld member for member, names and numbers, so a value passes between
  /// the two unchanged through an int cast.
  /// </summary>
  public enum FilterUctddrv {
    uea = 0,
    ueb = 1,
    druh_sud = 2,
    ma_default = 3,
    iZrusene = 4,
  }

  public enum FilterUctddrvOld {
    uea = 0,
    ueb = 1,
    druh_sud = 2,
    ma_default = 3,
    iZrusene = 4,
  }

  public enum FilterUctdreg {
    ico = 0,
    ucs = 1,
    uea_reg = 2,
    ueb_reg = 3,
    uex_reg = 4,
    ixs_sud = 5,
    aktivita = 6,
  }

  public enum FilterUctdroz {
    ixs_roz = 0,
    uroven_kon = 1,
    SuUcty = 2,
    nazev = 3,
  }

  public enum FilterUctdtra {
    ico = 0,
    ucs = 1,
    uea_reg = 2,
    ueb_reg = 3,
    popis = 4,
  }

  public enum FilterUctssud {
    zkratka = 0,
    nazev = 1,
    pov_sud = 2,
    sud_rep = 3,
    aut_sud = 4,
    typ_sud = 5,
    aktivita = 6,
    pridruzene_ueaReg = 7,
    pridruzene_uebReg = 8,
    druh_sud = 9,
  }

  /// <summary>
  /// The first four members match FiltrCBAEkodpeb (0-3); s_deb = 4 exists only here.
  /// </summary>
  public enum FiltrCBADavkaHlavicka {
    ixp = 0,
    typ_phl = 1,
    cis_dav = 2,
    s_zprac_eb = 3,
    s_deb = 4,
  }

  public enum FiltrCBAEkodpeb {
    ixp = 0,
    typ_phl = 1,
    cis_dav = 2,
    s_zprac_eb = 3,
  }

  public enum FiltrCBAEkodzsb {
    cis_zad = 0,
    sk_ci = 1,
    bu_ci = 2,
    idEb = 3,
    priz_poz = 4,
  }

  public enum FiltrEkosaeb {
    id_eb = 0,
    bu_ci = 1,
    sk_ci = 2,
  }

  /// <summary>
  /// AI is 0, so an unset source reads as AI.
  /// </summary>
  public enum GAIRecognizedItemSource {
    AI = 0,
    QR = 1,
    ISDOC = 2,
    GAI = 3,
  }

  public enum GAkcePorizovackyNaNapovedu {
    zobrazitTabulku = 0,
    kontrolaNapovedy = 1,
    neniNapoveda = 2,
    vzoceptextFunction = 3,
  }

  public enum GDeficeRozvrhuFilter {
    ixs_roz = 0,
    uroven_kon = 1,
  }

  /// <summary>
  /// Only 0-1 and 10-12 have members; a cast from 2-9 gives an unnamed value.
  /// </summary>
  public enum GEAdpHistoreZdroj {
    RUCNE = 0,
    DAVKA = 1,
    IMPORT = 10,
    EXPORT = 11,
    EXPORTSQL = 12,
  }

  /// <summary>
  /// IGAdpHistory.Create takes one of these together with a GEAdpHistoreZdroj.
  /// </summary>
  public enum GEAdpHistoriAkce {
    INSERT = 0,
    DELETE = 1,
    UPDATE = 2,
    SPECIALNI_ZMENA = 3,
  }

  /// <summary>
  /// The members are not declared in numeric order. MAJ and MUD both equal 260, so they compare
  /// equal, a stored 260 cannot tell which was meant, and Enum.ToString on 260 may return either
  /// name.
  /// </summary>
  public enum GEAgenda {
    NONE = 0,
    EKO = 1,
    UCT = 40,
    ROZ = 50,
    ADP = 280,
    FUC = 330,
    PCN = 630,
    KDF = 70,
    KOF = 80,
    POU = 180,
    PRE = 230,
    POK = 90,
    MAJ = 260,
    MUD = 260,
    MAT = 60,
    INT = 300,
  }

  /// <summary>
  /// No member is 0, so default(GEAktivitaDokladu) and an unassigned field hold an unnamed value;
  /// the members rise 100, 500, 800, 900 in declaration order.
  /// </summary>
  public enum GEAktivitaDokladu {
    Aktivni = 100,
    Storno = 500,
    Uzavren = 800,
    Zrusen = 900,
  }

  /// <summary>
  /// Nenastaveno is -1, so the default value 0 is BezneUctovani, not Nenastaveno; code that needs
  /// the unset state must assign -1 explicitly.
  /// </summary>
  public enum GEDruhDokladu {
    Nenastaveno = -1,
    BezneUctovani = 0,
    PocatecniStavyUcetnictvi = 1,
    SchvalenyRozpocet = 2,
    UpravaRozpoctu = 3,
    ZaverecneUcetniZapisy = 4,
    UzavreniUcetnichKnih = 5,
    RezervaceRozpoctovychProstredku = 6,
    UpravaRozpoctuSchvaleneMF = 7,
    UpravaRozpoctuUsneseniVlady = 8,
    PozadavekNaRozpocet = 9,
    Smlouvy = 10,
    SmlouvyVazaneNaVerejnouZakazku = 11,
    VerejneZakazky = 12,
    OcekavanaSkutecnost = 13,
    VazaniVydaju = 14,
    ObjednavkyVazanePrimoNaPlan = 15,
    ObjednavkyVazaneNaSmlouvu = 16,
    ObjednanoBLK = 17,
    RezervovanoSML = 18,
    TvorbaENNV = 22,
    UpravaMimorozpoctovychZdroju = 23,
    UzavreniRozpoctu = 24,
    PrevodMimorozpoctovychZdroju = 25,
    ZmenyMaximalnihoLimituBU = 30,
    ZmenyLimituBU = 31,

    /// <summary>
    /// The numbering jumps from 31 to 63 and then to 202; 19-21, 26-29, 32-62 and 204-206 have no
    /// member.
    /// </summary>
    ProvizoriumUpravaRozpoctu = 63,
    SchvalenyLimit = 202,
    UpravenyLimitVKompetenciKAP = 203,
    UpravenyLimitVKompetenciMF = 207,
    UpravenyLimitVKompotenciVladyCR = 208,
  }

  public enum GEFilterdkonDto {
    ixs_kon = 0,
    radek = 1,
  }

  public enum GEFiltrPredkontace {
    Pevnyfiltr = 0,
    TypAgendy = 1,
    IDVarianty = 2,
  }

  public enum GEKHPrava {
    Prohlizeni = 0,
    Oprava = 1,
  }

  /// <summary>
  /// Four-digit codes declared out of numeric order; Enum.GetValues still returns them sorted by
  /// value, so 1197/1198 come before 1306. No member is 0, so the default value is unnamed.
  /// </summary>
  public enum GEKategorieDokladu {
    UcetniDoklad = 1000,
    UcetniDokladDanovy = 1001,
    InsolvencniDanovyDoklad = 1005,
    InsolvencniDanovyDokladDlePar46 = 1006,
    OpravaUcetnihoDokladu = 1010,
    OpravaUcetnihoDokladuDanoveho = 1011,

    RozpoctovyDoklad = 1100,
    RODecentralni = 1130,
    OpravneROCentralni = 1160,
    OpravneROCentralniMimoISPROFIN = 1170,

    OpravneROCentralniSouvisejiciSISPROFIN = 1180,
    OpravneRozhodnutiOPouzitiENNV = 1184,
    RozhodnutiOPouzitiENNV = 1185,
    OtevreniLimituBankovnihoUctu = 1390,

    OpravaOtevreniLimituBankovnihoUctu = 1395,
    ZaverecneRozpoctoveOpatreni = 1197,
    OpravneZaverecneRozpoctoveOpatreni = 1198,
    DokladNesparovanychPlateb = 1790,

    DokladNesparovanychPlatebVydej = 1791,
    DokladNesparovanychPlatebPrijem = 1792,
    DokladNesparovanychPlatebVydejDanovy = 1793,
    DokladNesparovanychPlatebPrijemDanovy = 1794,


    /// <summary>
    /// Declared after 1794 but numbered 1135-1138, so by value they sit between RODecentralni
    /// (1130) and OpravneROCentralni (1160).
    /// </summary>
    LimitovanyPrislib = 1135,
    IndividualniPrislib = 1136,
    OpravnyLimitovanyPrislib = 1137,
    OpravnyIndividualniPrislib = 1138,

    OpravnyDanovyDokladKDF = 1306,
    OpravnyDanovyDokladKOF = 1406,
    DockDF = 1795,
    DockDD = 1796,
  }

  public enum GEKontrolaPolozkyPlanu {
    Ne = 0,
    Ano_Aktiv = 1,
    Ano_Vse = 2,
    Ano_Kom = 3,
  }

  /// <summary>
  /// No member has 3; the numbers go 0, 1, 2, 4, and Nenastaveno is the default.
  /// </summary>
  public enum GEOdpovedIISSP {
    Nenastaveno = 0,

    Evidovano = 1,

    Navrh = 2,

    Zamitnuto = 4,
  }

  /// <summary>
  /// Steps of 10 from Realizace = 0, which is also the default.
  /// </summary>
  public enum GEOperacePoSchvaleni {
    Realizace = 0,
    OdeslaniDoIissp = 10,
    InterniValidace = 20,
    VracenoKOprave = 30,
  }

  public enum GEPovoleniPrevoduPredkontace {
    Nepovoleno = 0,
    PouzeVlastni = 1,
    VlastniACizi = 2,
  }

  public enum GEPovoleniUzivatelskePredkontace {
    Nepovoleno = 0,
    VlastniAVerejne = 1,
    Vsechny = 2,
  }

  public enum GEPovoleniVazbyDokladu {
    nelze = 0,
    nepovinne = 1,
    povinne = 2,
  }
  /// <summary>
  /// No explicit numbers: zadnaPredkontace is 0 and each member is one more than the one before, so
  /// kopieSuDoAuPAPZNteho is 18; moving or inserting a member renumbers everything after it.
  /// </summary>
  public enum GEPredkontaceAkceBunka {
    zadnaPredkontace,
    nic,
    prednastaveneNs,
    vlastniNs,
    kopieZPredchoziho,
    kopieZNteho,
    kopieZPredchozihoMinus,
    kopieZNtehoMinus,
    hodnota,
    vyrovnaniCastek,
    napoveda,
    kopieZHlavicky,
    kopieZHlavickyMinus,
    kopieZNtehoZOpacneStranyMinus,
    kopieZPredchozihoZOpacneStranyMinus,
    kopieZNtehoZOpacneStrany,
    kopieZPredchozihoZOpacneStrany,
    kopieSuDoAuPAPZPredchoziho,
    kopieSuDoAuPAPZNteho,
    // 19-36: the action texts 014 GPredkontaceItem keys (no char code of a cell gives them)
    StiskPocetCisteUcty,
    StiskCisteUcty,
    StiskPocetUcty,
    StiskPocetUd,
    StiskPocetStred,
    StiskNarodosp,
    StiskEval,
    StiskRozdel,
    StiskUdalost,
    StiskPocetSml,
    StiskCisteSml,
    StiskUSml,
    StiskPocetSté,
    StiskArchiv,
    StiskAdresar,
    StiskVyhledat,
    StiskLog,
    StiskCisloSi
  };

  /// <summary>
  /// Prohlizeni 0 and Oprava 1 match GEKHPrava; PorizovaniAOprava (2) has no counterpart there.
  /// </summary>
  public enum GEPredkotaceUrovewPristupu {
    Prohlizeni = 0,
    Oprava = 1,
    PorizovaniAOprava = 2,
  }

  /// <summary>
  /// Values run 10-40 in steps of 10; 0 is not a member, so an unset result is unnamed rather than
  /// OK.
  /// </summary>
  public enum GEResultOfProcessingTheMessage {
    OK = 10,
    Error = 20,
    Repeat = 30,
    NoServed = 40,
  }

  /// <summary>
  /// Same names and numbers as GRezimPraceSVazbami; because they are separate types, a value moves
  /// between them only through a cast.
  /// </summary>
  public enum GERezimPraceSVazbami {
    VazbaSekundaruNaPrimarni = 0,
    VazbaPrimarnihoNaSekundar = 1,
    Nenastaven = 2,
  }
  /// <summary>
  /// Schvaleno is 0 and so the default; the other states start at 50 and rise by 10 to 120.
  /// </summary>
  public enum GEStavKomunikaceIISSP {
    Schvaleno = 0,
    Chyba = 50,
    BezZalogovaniVysl = 60,
    OfflineKVlozeni = 70,
    OfflineVlozeno = 80,
    SchvalenoVyhrada = 90,
    Zamitnuto = 100,
    Priprava = 110,
    KomunikacniChyba = 120
  }

  public enum GEStavSmlouvy {
    Navrh = 0,
    Evidovano = 1,
    Schvaleno = 2,
    Neukonceno = 3,
    Ukonceno = 4,
    Neurceno = 5,
    SmlouvaZalozena = 6,
    SmlouvaUzavrena = 7,
    SmlouvaVyrizovana = 8,
    SmlouvaVymazana = 9,
  }

  /// <summary>
  /// Neevidovano is -1, so default(GEStavyDokladu) is Nezauctovano (0). The values are not
  /// contiguous: 0-5, 10, 30, 34-38, 40, 50, 90, then 111-115.
  /// </summary>
  public enum GEStavyDokladu {
    Neevidovano = -1,
    Nezauctovano = 0,
    Podano = 1,
    Evidovano = 2,
    Jinde = 3,
    Polozky = 4,
    Navrh = 5,
    ZauctovanoCastecne = 10,
    Schvaleno = 30,
    OdeslanoKValidaci = 34,
    VracenoKOprave = 36,
    Zamitnuto = 37,
    Validovano = 38,
    Zauctovano = 40,
    Uzavreno = 50,
    Storno = 90,
    Neprecteno = 111,
    Precteno = 112,
    Predano = 113,
    Nehotovy = 114,
    NaListu = 115,
  }

  /// <summary>
  /// Values are 0, 5, 10, 20, 21: Neprobiha takes the number right after Zamitnuta.
  /// </summary>
  public enum GEStavyFinancniKontroly {
    Navrh = 0,
    Probiha = 5,
    Schvalena = 10,
    Zamitnuta = 20,
    Neprobiha = 21,
  }

  public enum GETypPolickaPredkontace {
    NS = 0,
    EKO = 1,
    Au = 2,
    Smlouva = 3,
    Popis = 4,
    Castka = 5,
  }


  /// <summary>
  /// Numbered differently from GEVlastnikPredkontaci: Cizi is 0 here and 2 there, and Verejna is 2
  /// here while Verejne is 3 there. Only Vlastni is 1 in both, so a cast between the two mismatches
  /// the other members.
  /// </summary>
  public enum GETypPredkontace {
    Cizi = 0,
    Vlastni = 1,
    Verejna = 2,
    Neurceno = 3,
    Nenaklady = 4,
    Vynosy = 5
  }

  /// <summary>
  /// Negative members are declared first, zero and positive ones after. Declared order is not
  /// numeric: ExceptionMessage -15 precedes WarningMessage -10, ReportShow 12 precedes
  /// ReportQuestionMessage 11, and ReportTestMessage 10 comes after 20.
  /// </summary>
  [System.Serializable]
  public enum GETypeTransferMessage {
    ErrorMessage = -1,
    ErrorValidation = -2,
    ExceptionMessage = -15,
    WarningMessage = -10,

    ReportErrorMessage = -20,
    ReportErrorQuestionMessage = -25,

    OkMessage = 0,
    InfoMessage = 1,
    DecisionQuestionMessage = 4,
    QuestionMessage = 5,
    WarningQuestionMessage = 6,

    InputText = 7,
    ReportShow = 12,
    ReportQuestionMessage = 11,
    ReportBeforeQuestionMessage = 15,
    ReportAllQuestionMessage = 20,
    ReportTestMessage = 10,

    UserMessage = 100,
  }

  public enum GEVZFilter {
    ixs_pri = 0,
    ico = 1,
    ucs = 2,
    c_sch = 3,
    c = 4,
    dat_pri = 5,
    dat_real_s = 6,
    dat_uza_s = 7,
    ixs_fun_komp_txt = 8,
    cis_real = 9,
    fin_od = 10,
    fin_do = 11,
    s_vz = 12,
    ac_ver_zak = 13,
    nazev = 14,
    poznamka = 15,
    ac_ag = 16,
    rc_esu = 17,
    ixs_esu_txt = 18,
    ico_esu = 19,
    bu_ci = 20,
    sk_ci = 21,
    soutez = 22,
    ixs_esu = 23,
    ixp_den = 24,
    rok_zal = 25,
    rokFinancovani = 26,
    Ucastnik = 27
  }

  /// <summary>
  /// Declared 1, 3, 2; 0 is not a member, so the default value has no name.
  /// </summary>
  public enum GEVlastnikPredkontaci {
    Vlastni = 1,
    Verejne = 3,
    Cizi = 2,

  }

  /// <summary>
  /// The numbers cluster by tens: 1 alone, then 10-12, 30-32 and 40-44; 0 is not a member.
  /// </summary>
  public enum GEVyberPredkontaci {
    PouzeVlastni = 1,
    Verejne = 10,
    VsechnyVerejne = 11,
    VlastniAVerejne = 12,
    Cizi = 30,
    CiziAVlastni = 31,
    CiziAVerejne = 32,
    Vsechny = 40,
    Zadne = 41,
    Nevybrano = 42,
    VsechnyNeuzivatelske = 43,
    VsechnyUzivatelske = 44
  }

  public enum GEkoAgendaFiltrEnum {
    typ_ag = 0,
    nazev = 1,
    zkratka = 2,
  }

  /// <summary>
  /// NEOBSAZENO (0) is the default; the rest ascend 100, 300, 400, 500, 900 in declaration order.
  /// </summary>
  public enum GEkoAktivitaKnihyEnum {
    NEOBSAZENO = 0,
    OTEVRENO = 100,
    PRIPRAVENO_K_UZAVRENI = 300,
    UZAVRENO_NEODLITO = 400,
    UZAVRENO_ODLITO = 500,
    ZRUSENO = 900
  }

  public enum GEkoBookVariant {
    Unknown = 0,
    One = 1,
    Year = 2,
    All = 3,
  }

  public enum GEkoFilePreviewEnum {
    DokladOZauctovani = 0,
  }

  public enum GEkoKnihaFiltrEnum {
    ixp_den = 0,
    uus = 1,
    ucs = 2,
    subrada = 3,
    rok = 4,
    aktivita = 5,
    nazev = 6,
    zkratka = 7,
    akt_subrady = 8,
  }

  public enum GEkoTypyUzaverekKnihEnum {
    UZAVRENI_KNIHY = 0,
    ZNOVUOTEVRENI_KNIH = 1,
    PRIPRAVA_K_UZAVRENI = 2,
    ZRUSIT_PRIPRAVU_K_UZAVRENI = 3
  }

  public enum GEkohkonFilter {
    ser_cislo = 0,
    typ_ag = 1,
    typ_info = 2,
    id = 3,
    popis = 4,
    dat_zmena = 5,
    zmenu_prov = 6,
  }

  public enum GFilter {
    ico = 0,
    ucs = 1,
    uus = 2,
    lic = 3,
    aktivita = 4,
    arw = 5,
    poznamka = 6,
    dat_od = 7,
    dat_do = 8,
    nazev = 9,
    zkratka = 10,
    dat_zmena = 11,
    zmenu_prov = 12,
    ixs_su = 13,
    ixs_esu = 14,
    rok_od = 15,
    rok_do = 16,
    akt_prohl = 17,
    rezim_fin = 18,
    ico_ext = 19,
    ucs_ext = 20,
    uus_ext = 21,
    id_okres = 22,
    fm_iissp = 23
  }

  public enum GKumulaceEnum {
    bezKumulace = 0,
    bezRozliseni = 1,
    nevyrovnane = 2,
  }

  /// <summary>
  /// The ue* and te* members interleave: uea-uej are 7-16, te0-te4 17-21, uek-uen 22-25 and te5-te9
  /// 26-30, followed by Aktivita at 31.
  /// </summary>
  public enum GPozadavkyFilter {
    ixp_prim = 0,
    rok_srv = 1,
    ixp = 2,
    radek_z = 3,
    ixs_pri = 4,
    rok = 5,
    nks = 6,
    uea = 7,
    ueb = 8,
    uec = 9,
    ued = 10,
    uee = 11,
    uef = 12,
    ueg = 13,
    ueh = 14,
    uei = 15,
    uej = 16,
    te0 = 17,
    te1 = 18,
    te2 = 19,
    te3 = 20,
    te4 = 21,
    uek = 22,
    uel = 23,
    uem = 24,
    uen = 25,
    te5 = 26,
    te6 = 27,
    te7 = 28,
    te8 = 29,
    te9 = 30,
    Aktivita = 31,
    dilciId = 32,
    identifikatorOrgan = 33,
    Ucs = 34,
    DorucitelXP = 35,
  }

  public enum GRezimPraceSVazbami {
    VazbaSekundaruNaPrimarni = 0,
    VazbaPrimarnihoNaSekundar = 1,
    Nenastaven = 2,
  }

  /// <summary>
  /// Shares ico (1) and ucs (2) with GEVZFilter, but other common names differ: cis_real is 12 here
  /// and 9 there, nazev 19 here and 14 there.
  /// </summary>
  public enum GSMLFilter {
    ixp_sml_pri = 0,
    ico = 1,
    ucs = 2,
    nks = 3,
    c_mena = 4,
    c = 5,
    mena_txt = 6,
    dat_uzavreni = 7,
    dat_ucinnost = 8,
    dat_platnost = 9,
    ixs_fun_vyriz_txt = 10,
    ixs_fun_ref_txt = 11,
    cis_real = 12,
    fin_od = 13,
    fin_do = 14,
    sml_stav = 15,
    sgn_stav = 16,
    ac_ver_zak = 17,
    popis = 18,
    nazev = 19,
    ac_sml = 20,
    popis2 = 21,
    rc_esu = 22,
    ixs_esu_txt = 23,
    ico_esu = 24,
    bu_ci = 25,
    sk_ci = 26,
    ktg_sml = 27,
    bu_vl = 28,
    sk_vl = 29,
    rokFinancovani = 30,
    rok = 31,
    ixp_den = 32,
    ixs_esu = 33
  }

  public enum GSynchronizacePopisuEnum {
    zAgendyDoObecnychVcetneExistujicich = 0,
    zObecnychDoAgendyVcetneExistujicich = 1,
    zAgendyDoObecnychVyjmaExistujicich = 2,
  }

  public enum GTypInstalaceDB {
    centralni = 0,
    decentralni = 1,
    samostatna = 2,
  }

  public enum GTypSmlouvyDodOdb {
    Dodavatelske = 0,
    Odberatelske = 1,
    Vse = 2,
  }

  /// <summary>
  /// Values are 20, 30, 90, 91: zrusitStorno takes the number right after stornovat.
  /// </summary>
  public enum GVecnyProfilOperace {
    evidovat = 20,
    schvalit = 30,
    stornovat = 90,
    zrusitStorno = 91,
  }
}
