using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Newtonsoft.Json;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
    #region FR_FILTERS

    /// <summary>
    /// The first six members must keep their order. GWflspidFilter repeats them with the same
    /// names, so both enums give them the values 0 to 5.
    /// </summary>
    public enum GWflsixpFilter
    {
        /// <summary>
        /// Implicit values start at 0 here. Inserting a member before dat_del renumbers every
        /// member after it.
        /// </summary>
        ixp,
        lic,
        rok,
        status_pis,
        typ_duv_del,
        dat_del
    }

    /// <summary>
    /// This holds only the fragment name for the WFLSIXP list. GWflspidStatic repeats the same
    /// string, so the two constants must stay equal.
    /// </summary>
    public static class GWflsixpStatic
    {
        /// <summary>
        /// This must match GWflspidStatic.FRAGMENT_WFLSIXP. Code from either class should resolve
        /// to the same fragment.
        /// </summary>
        public const string FRAGMENT_WFLSIXP = "WFLSIXP";
    }

    /// <summary>
    /// This is a superset of GWflsixpFilter. The shared members come first, and the document
    /// columns start at 1000 so they can never collide with those first six values.
    /// </summary>
    public enum GWflspidFilter
    {
        /// <summary>
        /// The members from ixp to dat_del copy GWflsixpFilter in the same order. They get 0 to 5,
        /// so a value cast between the two enums keeps its meaning.
        /// </summary>
        ixp,
        lic,
        rok,
        status_pis,
        typ_duv_del,
        dat_del,
        /// <summary>
        /// The explicit 1000 restarts numbering, so nazev is 1004 and each later member counts up
        /// by one. Add new members only at the end, because an insertion shifts the value of
        /// everything after it.
        /// </summary>
        ixp_spis = 1000,
        priz_spis,
        ixs_fun_akt,
        ixs_su_akt,
        nazev,
        akt_znacka,
        stav_dist,
        stav_pis,
        typ_ag,
        ktg_typ,
        ixs_typ,
        s_prij,
        s_ssl,
        dat_zmena,
        zmenu_prov,
        s_ele,
        s_fyz,
        misto_vzniku,
        s_sgn,
        dat_pod,
        cs_akt_znacka,
        priz_view_ssl,
        uzo,
        spis_pl,
        spis_znak,
        ixs_fun_wfl,
        s_uloz,
        dat_uloz,
        ixs_su_wfl,
        s_odes,
        priz_cj,
        dat_vyriz,
        ixs_cj,
        puvod,
        s_schval,
        umisteni,
        st_utaj_id,
        st_utaj_id_orig,
        skar_znak,
        skar_lhuta,
        rok_spo_uda,
        ixs_vsk,
        ixp_top,
        typ_spis,
        barcode,
        skar_lhuta_spra,
        ixs_ext,
        rok_skartace,
        ixs_spu,
        poc_listu,
        poc_stran,
        poc_kop,
        poc_priloh,
        poc_l_priloh,
        cj,
        ico,
        StavSul,
        PrizSkn,
        PrizVyp,
        PrizVBaliku,
        ixs_zup,
        Rak,
        PopisSpoUda,
        DuvodPozSkar,
        PrizPozSkar,
        RokDoPozSkar,
        StavPisSpis,
        dat_mpd0,
        ixs_lpc,
        uziv_sl_a,
        uziv_sl_a2,
        uziv_sl_a3,
        uziv_sl_b,
        uziv_sl_b2,
        uziv_sl_b3,
        uziv_sl_c,
        uziv_sl_c2,
        uziv_sl_d,
        uziv_sl_d2,
        uziv_sl_j,
        uziv_sl_j2,
        uziv_sl_k,
        uziv_sl_k2,
        uziv_sl_n,
        typ_entity_ico,
        CoJsemZac,
        fulltext,
        VyrizenaZadostVRak,
        //fiktivni sloupce
        DilciTermin,
        /// <summary>
        /// These names carry a table suffix such as wflstop, wflhtop or wflhupi. They are ordinary
        /// members, numbered after DilciTermin in declaration order.
        /// </summary>
        ixs_fun_akt_wflstop,
        ixs_su_akt_wflstop,
        IxsFunPredavajici,
        IxsSuPredavajici,
        IxsOrjPredavajici,
        ixs_fun_cil_wflstop,
        ixs_su_do_wflstop,
        ixs_su_cil_wflhtop,
        ixs_fun_cil_wflhtop,
        dat_cil_wflhtop,
        stav_top_wflhtop,
        ixs_su_start_wflhtop,
        ixs_fun_start_wflhtop,
        dat_zmena_wflhupi,
        typ_upi_wflhupi,
        priz_spis_wflhupi,
        ixs_fun_od_wflhupi,
        ixs_su_od_wflhupi,
        ixs_su_do_wflhupi,
        ixs_fun_do_wflhupi,
        NepredanoFunkciSamaNaSebeWflhupi,
        IxsFunPrebirajici,
        IxsSuPrebirajici,
        IxsOrjPrebirajici,
        RedistribucePredavajiciVlastnictvi,
        RedistribucePrebirajiciVlastnictvi,
        IDokumentyNaCeste,
        ixb_wflsepx,
        SOhledemNaAgendu,
        DatumovyIntervalValue,
        DatumovyIntervalFactor,
        Vlastni,
        dat_vyriz_do_wflsdcj,
        stav_cj_wflsdcj,
        sslden_wflsdcj,
        rok_wflsdcj,
        por_cislo_wflsdcj,
        DokumentAktualnihoUzlu,
        s_orig,
        IxsFunVsechnyFunkcePrebirajiciho,
        ProEkoAgendy,
        KategorieTypuDokumentuDleTypuAgendy,
        ico_status,
        ixs_car_wflspri,
        /// <summary>
        /// The PrehledRedistribuce members follow one after another, so their values are
        /// consecutive. Reordering them changes the numbers.
        /// </summary>
        PrehledRedistribuceTyp, //typ redistribuce (nahrazeni spisu, predani spisu, predani pisemnosti)
        PrehledRedistribuceSubjectIxs, //identifikator subjektu predavajiciho/prebirajiciho podle typu redistribuce
        PrehledRedistribuceSubjectTypeIxs, //jaky je typ subjektu predavajiciho/prebirajiciho podle typu redistribuce
        PrehledRedistribuceIxsSuDo, //distribuceni uzel redistribuovane pisemnosti
        PrehledRedistribuceIxsFunDo, //vlastnik redistribuovane pisemnosti
        PrehledRedistribuceIxsFunOd, //predavajici funkce - bud kvuli pisemnostem ze spisu nebo rucne
        PrehledRedistribuceCileneNotFyzicky, //cilena redistribuce nesmi byt fyzicka
        PrehledRedistribuceDateInterval, //datum redistribuce od - do Default nastaveno na posledni den
        ixs_skr,
        ixs_obd,
        por_cislo_obd,
        dat_prenosu,
        dat_znepristupneni,
        rok_kon_spu,
        VlastnictviVsechnyFunkceReferenta,
        cs_cj_doc_ssldspi,
        /// <summary>
        /// The trailing comma is allowed. Append new members after this one so existing values stay
        /// the same.
        /// </summary>
        DefinovaneSpisoveZnaky,
        // filtry, které 057 GWflspidService zpracovává zvlášť
        RedistribuceSubTask, RedistribuceTxtPol, RedistribuceEnumTyp, RedistribuceCisloJednaci, RedistribuceCisloJednaciPuvodni, RedistribuceIxpIxs,
        // filtry starší generace, které jmenuje 057 GWflspidStaticService (.ApplyWhereInternal, .FulltextAGdpr, .NaplnEleDleFunAPomocne) a GWflspidService.Hledani
        CsFulltext,
        DatOhledDo,
        DatOhledOd,
        DatPlatnostiOd,
        DatPodani,
        DatPredaniOd,
        DatPrednostDo,
        DatPrednostOd,
        DatPrevzetiOddDo,
        DatPrevzetiOddOd,
        DatVypraveniOd,
        DatVyrizeni,
        DatZalozeni,
        DefinovaneSpisoveZnakyFilterDto,
        EleIdGran,
        EleIdVypravny,
        ElekDoruceniDo,
        ElekDoruceniOd,
        ElekSpis,
        FunkceViewer,
        Infosystem,
        JenFunkce,
        JinaFunkceVOhledu,
        MaKatalog,
        MaUkoly,
        NazevCs,
        OdeslaniDo,
        OdmitnoutSpatnouAKZaNepreukazatelne,
        OhledFunkceDo,
        OhledFunkceOd,
        OhledNaAgendu,
        OhledNaAgenduSubjekt,
        OhledNaAgenduWithoutSubjFun,
        OhledSubjektDo,
        OhledSubjektOd,
        PodleState,
        PomociShoda,
        PouzePripojeneSpisy,
        PrirazeneKeStudiu,
        RezimInformaceSystem,
        RezimProcesu,
        RozeslatZpOd,
        RypCilSpis,
        SeriovaCisla,
        Shoda,
        SouvisejiciDokumentyPominout,
        SouvisejiciDokumentyPoruseni,
        SpisovyZnak,
        SpusteniUdalostiOd,
        SpusteniUdalostiOdOpak,
        SsldspiCsCjDocSpisovyZnak,
        StornoMoznosti,
        SubjektDoOhledu,
        SubjektDoOhleduA,
        SubjektDoOhleduViewer,
        SubjektViewer,
        TarViewerOd,
        TarViewerOdOpak,
        TerminDo,
        TransSu,
        TypSpisu,
        TypSpisuProtokol,
        VZTustouLhutou,
        ZJePripojenySpis,
        ZmenilDispo,
        ZuctovatPiznakNevyrizene,
        RedistribuceVyhledatJenUkolyUzluNeboSdilHystUzlu, RedistribuceObdobiOd, LazyFulltext, PidZde,
    }

    public static class GWflspidStatic
    {
        //FST ATTRIBUTES
        public const string FRAGMENT_WFLSIXP = "WFLSIXP";
        /// <summary>
        /// This name is shared with GWflsixpStatic.FRAGMENT_WFLSIXP. Changing only one of them
        /// makes the two classes disagree.
        /// </summary>
        public const string FRAGMENT_WFLSPID = "WFLSPID";
        /// <summary>
        /// Each constant's value equals its name without the FRAGMENT_ prefix. Keep that pattern
        /// when adding more.
        /// </summary>
        public const string FRAGMENT_SPISOVNA = "SPISOVNA";
        public const string FRAGMENT_SPISOVNA_V_BALIKU = "SPISOVNA_V_BALIKU";
        public const string FRAGMENT_PRILOHA_HLAVNI = "PRILOHA_HLAVNI";
        public const string FRAGMENT_PRILOHY = "PRILOHY";
        public const string FRAGMENT_PRILOHY_ELEKTRONICKE = "PRILOHY_ELEKTRONICKE";
        public const string FRAGMENT_EPK = "EPK";
        public const string FRAGMENT_EPK_TXT = "EPK_TXT";
        public const string FRAGMENT_EPK_AVIZACE = "EPK_AVIZACE";
        public const string FRAGMENT_RAK = "RAK";
        public const string FRAGMENT_POZASTAVENI_SKARTACNI_OPERACE = "POZASTAVENI_SKARTACNI_OPERACE";
        public const string FRAGMENT_SPIS_STAV = "SPIS_STAV";
        public const string FRAGMENT_SERVISNI = "SERVISNI";
        public const string FRAGMENT_SPOUSTECI_UDALOST = "SPOUSTECI_UDALOST";
        public const string FRAGMENT_UZIVATELSKE_SLOUPCE_SEZNAM = "UZIVATELSKE_SLOUPCE_SEZNAM";
        public const string FRAGMENT_UZIVATELSKE_SLOUPCE_HLEDANI = "UZIVATELSKE_SLOUPCE_HLEDANI";
        public const string FRAGMENT_UZIVATELSKE_SLOUPCE_DETAIL = "UZIVATELSKE_SLOUPCE_DETAIL";
        public const string FRAGMENT_HISTORIE_ZMEN = "HISTORIE_ZMEN";
        public const string FRAGMENT_AKTUALNI_REDISTRIBUCE = "AKTUALNI_REDISTRIBUCE";
        public const string FRAGMENT_HISTORIE_REDISTRIBUCE = "HISTORIE_REDISTRIBUCE";
        public const string FRAGMENT_HISTORIE_POZNAMEK = "HISTORIE_POZNAMEK";
        public const string FRAGMENT_WFLSZNE = "WFLSZNE";
        public const string FRAGMENT_CO_JSEM_ZAC = "CO_JSEM_ZAC";
        public const string FRAGMENT_TYP_ENTITY_ICON = "TYP_ENTITY_ICON";
        public const string FRAGMENT_TECHNICKE_VLASTNOSTI_ICON = "TECHNICKE_VLASTNOSTI_ICON";
        public const string FRAGMENT_POZICE_SPIS_ICON = "POZICE_SPIS_ICON";
        public const string FRAGMENT_STAV_ZPRACOVANI_ICON = "STAV_ZPRACOVANI_ICON";
        public const string FRAGMENT_TERMIN_ICON = "TERMIN_ICON";
        public const string FRAGMENT_DOPLNUJICI_INFORMACE_ICON = "DOPLNUJICI_INFORMACE_ICON";
        public const string FRAGMENT_DILCI_TERMIN = "DILCI_TERMIN";
        public const string FRAGMENT_PRIZNAK_KOPIE = "PRIZNAK_KOPIE";
        public const string FRAGMENT_DATUM_VYRIZENI = "DATUM_VYRIZENI";
        public const string FRAGMENT_ZPUSOB_VYRIZENI = "ZPUSOB_VYRIZENI";
        public const string FRAGMENT_VLASTNICTVI = "VLASTNICTVI";
        public const string FRAGMENT_VALIDATORS = "VALIDATORS";
        public const string FRAGMENT_DOTCENE_SUBJEKTY = "DOTCENE_SUBJEKTY";
        public const string FRAGMENT_KLICOVA_SLOVA = "KLICOVA_SLOVA";
        public const string FRAGMENT_FORMULARE = "FORMULARE";
        public const string FRAGMENT_DORUCENI = "DORUCENI";
        public const string FRAGMENT_REDISTRIBUCE = "REDISTRIBUCE";
        public const string FRAGMENT_SOUVISEJICI = "SOUVISEJICI";
        public const string FRAGMENT_SPISOVY_PLAN = "SPISOVY_PLAN";
        public const string FRAGMENT_SPISOVY_ZNAK = "SPISOVY_ZNAK";
        public const string FRAGMENT_VLASTNIK_FUNKCE = "VLASTNIK_FUNKCE";
        public const string FRAGMENT_VLASTNIK_SPISOVY_UZEL = "VLASTNIK_SPISOVY_UZEL";
        public const string FRAGMENT_TYP_PISEMNOSTI = "TYP_PISEMNOSTI";
        public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";
        public const string FRAGMENT_VLASTNIK_AGENDOVY_FUNKCE = "VLASTNIK_AGENDOVY_FUNKCE";
        public const string FRAGMENT_VLASTNIK_AGENDOVY_SPISOVY_UZEL = "VLASTNIK_AGENDOVY_SPISOVY_UZEL";
        public const string FRAGMENT_CISLO_JEDNACI = "CISLO_JEDNACI";
        public const string FRAGMENT_UMISTENI = "UMISTENI";
        public const string FRAGMENT_EXTERNI_SYSTEM = "EXTERNI_SYSTEM";
        public const string FRAGMENT_TYP_SPOUSTECI_UDALOSTI = "TYP_SPOUSTECI_UDALOSTI";
        public const string FRAGMENT_PERMISSIONS = "PERMISSIONS";
        public const string FRAGMENT_PERMISSIONS_ACTIONS = "PERMISSIONS_ACTIONS";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_DORUCENI = "PERMISSIONS_ACTIONS_DORUCENI";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_EPK = "PERMISSIONS_ACTIONS_EPK";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_CISLO_JEDNACI = "PERMISSIONS_ACTIONS_CISLO_JEDNACI";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_REDISTRIBUCE = "PERMISSIONS_ACTIONS_REDISTRIBUCE";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_SPISOVNA = "PERMISSIONS_ACTIONS_SPISOVNA";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_TYP_PISEMNOSTI = "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK = "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_EPK_SPIS_STAV = "PERMISSIONS_ACTIONS_EPK_SPIS_STAV";
        public const string FRAGMENT_PERMISSIONS_ACTIONS_SPIS_STAV = "PERMISSIONS_ACTIONS_SPIS_STAV";
        public const string FRAGMENT_PERMISSIONS_FIELDS = "PERMISSIONS_FIELDS";
        public const string FRAGMENT_PERMISSIONS_FIELDS_SPIS_STAV = "PERMISSIONS_FIELDS_SPIS_STAV";
        public const string FRAGMENT_PERMISSIONS_FIELDS_SPISOVNA = "PERMISSIONS_FIELDS_SPISOVNA";
        public const string FRAGMENT_PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA = "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA";
        public const string FRAGMENT_PRIZ_DUPLI = "PRIZ_DUPLI";
        public const string FRAGMENT_TYP_AGENDY = "TYP_AGENDY";
        public const string FRAGMENT_SKARTACNI_ZNAK = "SKARTACNI_ZNAK";
        public const string FRAGMENT_UZIVATELSKA_POZNAMKA = "UZIVATELSKA_POZNAMKA";
        public const string FRAGMENT_VLASTNOSTI = "VLASTNOSTI";
        public const string FRAGMENT_POZNAMKA_POSLEDNI = "POZNAMKA_POSLEDNI";
        public const string FRAGMENT_OBRAZEK_NA_DETAILU = "OBRAZEK_NA_DETAILU";
        public const string FRAGMENT_ICO_STATUS = "ICO_STATUS";
        public const string FRAGMENT_ULOZENO_LISTU = "ULOZENO_LISTU";
        public const string FRAGMENT_UROVEN_PRISTUPU = "UROVEN_PRISTUPU";
        public const string FRAGMENT_SPIS_PORADI = "SPIS_PORADI";
        public const string FRAGMENT_ZNEPRISTUPNENI = "ZNEPRISTUPNENI";
        public const string FRAGMENT_VECNA_SKUPINA = "VECNA_SKUPINA";
        public const string FRAGMENT_CISLO_JEDNACI_HISTORICKA = "CISLO_JEDNACI_HISTORICKA";
        public const string FRAGMENT_PRIZ_KONFLIKT_SKA = "PRIZ_KONFLIKT_SKA";
        public const string FRAGMENT_STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU = "STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU";
        public const string FRAGMENT_IXP_TSS = "IXP_TSS";
    }

    /// <summary>
    /// Implicit values 0 to 5 follow declaration order, so appending is the only change that keeps
    /// stored values.
    /// </summary>
    public enum GWflstomFilter
    {
        typ_mailu,
        nazev,
        aktivita,
        dat_zmena,
        zmenu_prov,
        mail_subject
    }

    /// <summary>
    /// There are no explicit values, so ixp is 0 and ixs_lpc is 19. Inserting a member renumbers
    /// every member after it.
    /// </summary>
    public enum GWflstopFilter
    {
        ixp,
        lic,
        ucel_dist,
        ucel_dist_txt,
        ixs_fun_start,
        ixs_su_start,
        ixs_fun_akt,
        ixs_su_akt,
        ixs_su_do,
        nazev_su_do,
        ixs_fun_cil,
        nazev_rf_cil,
        ixs_su_cil,
        nazev_su_cil,
        dat_start,
        spis_graf,
        dat_zmena,
        zmenu_prov,
        typ_vlast,
        ixs_lpc
    }

    /// <summary>
    /// typ_soub is 0 and aktivita is 1.
    /// </summary>
    public enum GWflstysFilter
    {
        typ_soub,
        aktivita
    }

    /// <summary>
    /// Values 0 to 5 follow declaration order.
    /// </summary>
    public enum GWflszneFilter
    {
        ixp,
        duvod,
        dat_znepristupneni,
        ixs_zmp,
        dat_zmena,
        zmenu_prov
    }

    /// <summary>
    /// Values 0 to 2 follow declaration order.
    /// </summary>
    public enum GZasilkyFilter
    {
        ixp,
        sxs,
        id_dorucenky
    }

    /// <summary>
    /// The values are spaced by 10, so a new single step can fit between existing ones without
    /// renumbering. 400 and 500 are separate members, not bitwise sums of the smaller values. For
    /// example, 10 | 40 is 42, not 400.
    /// </summary>
    public enum GinckriEnum
    {
        /// <summary>
        /// neurceno is 0, so default(GinckriEnum) and an uninitialised field both read as neurceno.
        /// </summary>
        neurceno = 0,
        stahovaniZprav = 10,
        mazaniZprav = 20,
        odeslaniPotvrzeni = 30,
        odesilaniZprav = 40,
        stahovaniDorucenek = 50,
        stahovaniZpravOdesilaniZprav = 400,
        stahovaniZpravStahovaniDorucenek = 500,
        cr_doruc = 501
    }

    /// <summary>
    /// neurceno is 2, not 0. An uninitialised field or default(GinsspuEnum) therefore reads as
    /// uzavreniEntity.
    /// </summary>
    public enum GinsspuEnum
    {
        uzavreniEntity = 0,
        zadaniUzivatelem = 1,
        neurceno = 2
    }

    /// <summary>
    /// Algoritmus pro hash
    /// </summary>
    public enum HashAlgEnum
    {
        /// <summary>
        /// Algoritmus SHA 1
        /// </summary>
        SHA1,
        /// <summary>
        /// Algoritmus SHA 256
        /// </summary>
        SHA256,
        // digesty, které 057 GWflspri počítá k podepsanému PDF (jen v procesu)
        LAT, CZ,
        // digesty, které 057 GWflEle počítá k podpisu a vazbě (jen v procesu)
        SHA384, SHA512,
    }

    /// <summary>
    /// Values 0 to 5 follow declaration order. Only appending keeps the existing numbers.
    /// </summary>
    public enum HashUloFilterParEnum
    {
        ElObraz,
        Priloha,
        Ostatni,
        PouzeAktivni,
        VazbaNaPid,
        HashNevyplnen,
    }

    /// <summary>
    /// The numbering starts at 1, so default(HledaniFilterComparisonEnum), which is 0, is not a
    /// named member. Code that switches on this enum meets 0 only for an unset value.
    /// </summary>
    public enum HledaniFilterComparisonEnum
    {
        Date = 1,
        String = 2,
        Gincpan = 3,
        VyberEsu = 4,
        Gincstu = 5,
        Skupina = 6,
        Sslsspz = 7,
        Sslstyp = 8,
        Ginctag = 9,
        Sslctvy = 10,
        Sslsumi = 11,
        Ginspodfun = 12,
        Sslcvsp = 13,
        Wflczpd = 14,
        Sslszvs = 15,
        Vyriz = 16,
        /// <summary>
        /// This value is separate from Vyriz, which is 16. It is not a flag combination with it.
        /// </summary>
        VyrizUzav = 17, //vyrizeni + uzavreni spisu
        Wflcstp = 18,
        Wflcpcj = 19,
        Wflcpuv = 20,
        Wflscer = 21,
        Wflctys = 22,
        Uzo = 23,
        Wflcstv = 24,
        RakStav = 25,
        EpkStav = 26,
        Rok = 27,
        WflspidForm = 28,
        /// <summary>
        /// The values are explicit and consecutive up to 33. A new member should take 34, so
        /// existing ones keep their numbers.
        /// </summary>
        PublicationState = 29, //Stav zveřejněných
        Wflcdrz = 30,
        Wflcdzz = 31,
        Sslcspi = 32,
        Ginsskr = 33,
    }

    /// <summary>
    /// The numbering starts at 1, so 0 is not a named member. The values from 8 to 11 are unused
    /// because NotLike is set to 12 explicitly.
    /// </summary>
    public enum HledaniFilterFactorEnum
    {
        EqualLessGreater = 1,
        LikeEqual = 2,
        Equal = 3,
        LikeEqualContains = 4, //String = removes query
        ContainsWord = 5,
        Contains = 6,
        OnlyEqual = 7,
        /// <summary>
        /// 12 is set explicitly. A member added after it without a value would get 13.
        /// </summary>
        NotLike = 12,
    }

    /// <summary>
    /// Vse is 0, so an unset value reads as Vse.
    /// </summary>
    public enum HledaniSkupinaEnum
    {
        Vse = 0,
        Pisemnost = 1,
        PisemnostCizi = 2,
        PisemnostVlastni = 3,
        PisemnostJeVeSpisu = 4,
        PisemnostNeniVeSpisu = 5,
        Spis = 6,
        Doruceno = 7,
        CoIsemDostloNepodepsal = 8,
        CoMiDostaliNepodepsal = 9,
        Spisovna = 10,
        Rozpracovano = 11,
        Odeslano = 12,
        VlastniSoubory = 13,
        PrichoziAVlastniSoubory = 14,
        OdchoziAVlastniSoubory = 15,
        Spisy = 16,
        Odchozi = 17,
        Prichozi = 18
    }

    #endregion

    #region FR_SERVICES

    /// <summary>
    /// The activation name is a plain string. Renaming the implementing type is not caught at
    /// compile time, and the same applies to every ActivatedObject below.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GAdminUzivSloupcu")]
    public interface IGAdminUzivSloupcu : IGAppLogic
    {
        /// <summary>
        /// Reset seznamu sloupcu do defaultniho nastaveni
        /// </summary>
        UzivSloupceSeznamuDataSet.SeznamDataTable SeznamVsechSloupcu();

        /// <summary>
        /// Získání sloupců definovaném vlastním nastavením uživatele
        /// </summary>
        /// <param name="_IdSeznamu">Z číselníku CKS  s kategorií SLOUPCE_SKUPINY nalezněte svou cílovou skupinu kterou chcete mít načtenou do seznamu</param>
        [System.Obsolete("Pouzijete metodu GetListColumns a predejte ji nactene sloupce z usersettings dle typu aplikace")]
        UzivSloupceSeznamuDataSet.SeznamDataTable GetSloupceSeznamu(string _IdSeznamu);

        /// <summary>
        /// Gets columns according to application type (document/workplace)
        /// </summary>
        /// <param name="_sloupceFromUserSettings">Columns from UserSettings</param>
        UzivSloupceSeznamuDataSet.SeznamDataTable GetListColumns(string _sloupceFromUserSettings);
    }

    /// <summary>
    /// Pomocna sluzba pro komplexni operace se dokumenty
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GAkceSDokSpis")]
    public interface IGAkceSDokSpis : IGAppLogic
    {
        /// <summary>
        /// Provadi akce po zmene IXP (lic, rok, ...), pri tom jsou nacteny ttssnad a ttdispa.
        /// Na zaklade ttssnad predim pro vsechna IXP v tabulce wflspid, ktera se sparuji (stejny lic, rok a status_pis)
        /// a pokud je prizb == priza pak obsazena v HOT.
        /// </summary>
        void ZmenitFormuDokSpis(GString ixp, GInt16 s_fyz, GInt16 s_ele, GDateTime datZmena, GString _ixsAktSpi, bool _dataZWflspid, out string _hlaska);

        /// <summary>
        /// Zmena utajeni na stupen i na uroven a nastaveni udaju spisoveho plánu a spisoveho znaku. Je nutne zapsat zmeny do WFLSPID a WFLSLPC.
        /// Zmena do ZKKADDU_KEEP_LOCATION uz se nemusi zapisova, nebot se uklada pri akci ZmenitFormuDokSpis()
        /// </summary>
        void ZmenitStupenUtajeni(GString ixp, GDateTime datZmena, GInt16 _stUtajId, GString _duvod, GString _utajovatDo, GString _sslDen, GInt16 _rok, GString _spPlan, GString _spZnak);

        /// <summary>
        /// Porovani zda se jedna o dva duplicitni eporod obrazy. Hlida existencni prilohu a pripojeni el. obrazu.
        /// </summary>
        string PorovnaniElPodani(GString _ixpOld, GString _ixpNew);

        /// <summary>
        /// Nacte data vyhledaverm dokumentu podle IXPodesilatele.
        /// </summary>
        /// <param name="_filtrDto">Filtr</param>
        /// <returns>Data na listu</returns>
        List<GDokSpisListDto> GetDataDleZnackyOdeslilatele(GHledaniDleZnackyOdesilateleDto _filtrDto);

        /// <summary>
        /// Akce na vyjmuti pisemnosti a spisu ze zadaneho baliku.
        /// </summary>
        /// <param name="_rg">Request s dtoPro parametry pro akci</param>
        void VyjmutiPisemnostiZBaliku(GAkceEntityVBalikuReguestDto _rg);

        /// <summary>
        /// Akce na zarazeni entity do pripravek na vyrazeni do baliku, pokud je zarazena v PRIH/INST vazbe. Vyse zminena vazba se podi, pokud je rada nebo podrada v uzlu neurcene, pak PRIH/INST vazba do samostatneho baliku! Implementovano pro rizeni skartace.
        /// </summary>
        /// <param name="_rg">Request s dtoPro parametry pro akci</param>
        void PridatEntityDoBalikuVeSkartRizeniDleVazby(GAkceEntityVBalikuReguestDto _rg);
    }

    /// <summary>
    /// GInternalService is given here without Name or Domain, unlike IGAttachment and
    /// IGCisloJednaci, which set both.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GApprovalProcessService")]
    [GInternalService]
    public interface IGApprovalProcess : IGAppLogic
    {
        /// <summary>
        /// The request and response types are generic wrappers. The input and output DTOs are
        /// separate types.
        /// </summary>
        GServiceReadResponse<GApprovalProcessPreparePrescriptionOutputDto> PreparePrescription(GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto> rq);

        /// <summary>
        /// This returns a list response, so a template with no actions gives an empty list rather
        /// than a single item.
        /// </summary>
        GServiceListResponse<GApprovalProcessDto> LoadProcess(GString IxsSpd);

        /// <summary>
        /// Loads the approval process history.
        /// </summary>
        /// <param name="Rq">The wflhzps filter.</param>
        /// <param name="Ixp">The process IXP.</param>
        /// <param name="OnlyEpk">if set to <c>true</c> uses only epks.</param>
        /// <returns></returns>
        GServiceListResponse<GWflSchvalovaciProcesDto> LoadProcessHistory(GServiceListRequest<ColWflhzps> Rq, GString Ixp, bool OnlyEpk = false);

        /// <summary>
        /// Loads the template of the schwal mechanism.
        /// </summary>
        /// <param name="IxsSsa">The approval process IXS.</param>
        /// <returns></returns>
        GServiceListResponse<GApprovalProcessTemplateActionsDto> LoadProcessTemplate(GString IxsSsa);

        /// <summary>
        /// The two identifiers are passed separately, so removal is keyed by both.
        /// </summary>
        void ProcessRemove(GString Ixp, GString IxsSpd);

        int GetPrizAutVyriz(GInt16 KtgTyp);

        void ActionCreate(GServiceReadRequest<GApprovalProcessActionCreateDto> Rq);

        void ActionEdite(GServiceReadRequest<GApprovalProcessActionEditeDto> Rq);

        /// <summary>
        /// OnlyActive is a GBoolean rather than bool, so callers must wrap the flag.
        /// </summary>
        int GetCountFunctionsForRoles(GString IxsSro, GBoolean OnlyActive);

        int IsActiveRecordInWflvsrf(GString IxsSro, GString IxsSsa);

        GInt16 GetCharApprovalRole(GString IxsSro);

        GString GetTemplateName(GString IxsSpd);

        bool IsSystemAction(GInt32 SerCislo);

        int IsActiveRecordInWflvsfu(GString IxsFun, GString IxsSro);

        bool IsFunctionLinkedToRoleWithSignatureAction(GString IxsFun);

        /// <summary>
        /// Gets the prescription for a document or a register
        /// </summary>
        GInt16 GetCountPrescription(GString Ixp, GInt16 PrizSys);

        /// <summary>
        /// Gets the IX of the Prescription of a document or a register.
        /// </summary>
        GString GetIxsSpd(GString Ixp, GInt16 PrizSys);

        /// <summary>
        /// Gets the prescription state of a document of a register
        /// </summary>
        GInt16 GetPrescriptionState(GString Ixp, GInt16 PrizSys);

        /// <summary>
        /// Ixb and PravaSpis are optional and default to null. Existing callers compile unchanged
        /// if more optional parameters are appended at the end.
        /// </summary>
        void InsertIntoEpk(GString Ixp, GString IxsSpd, GString Ixb = null, GInt16 PravaSpis = null);
    }

    /// <summary>
    /// Name and Domain are set explicitly here, unlike the parameterless GInternalService on
    /// IGApprovalProcess.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GAttachmentService")]
    [GInternalService(Name = "Attachment", Domain = "DRMS")]
    public interface IGAttachment : IGAppLogic
    {
        /// <summary>
        /// Gets attached documents by IXP or IXB.
        /// </summary>
        /// <param name="request">The request (filter).</param>
        /// <returns></returns>
        GServiceListResponse<GAttachment2Dto> List(GServiceListRequest<GAttachment2Filter> request);

        /// <summary>
        /// Determines whether there is attachment by IXP or IXB.
        /// </summary>
        /// <param name="request">Request containing attachment IXP or IXB.</param>
        /// <returns></returns>
        GServiceReadResponse<GAttachment2Dto> Read(GServiceReadRequest<GAttachment2Dto> request);

        /// <summary>
        /// Test takes a read request but returns a list response, unlike Read, which returns a
        /// single item.
        /// </summary>
        GServiceListResponse<GAttachment2Dto> Test(GServiceReadRequest<GAttachment2Dto> request);

        /// <summary>
        /// Gets the attachement dialog parameters.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        GServiceReadResponse<GetAttachementDialogParametersOutput> GetAttachementDialogParameters(GServiceReadRequest<GetAttachementDialogParametersInput> request);
    }

    /// <summary>
    /// This derives from IGObject, not IGAppLogic like the other services here. The activation name
    /// also differs from the interface name.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflcktp")]
    public  interface IGAttachmentCategories : IGObject
    {
        /// <summary>
        /// Each key is an Int16 and each value a String. A duplicate key cannot appear, because the
        /// result is a Dictionary.
        /// </summary>
        Dictionary<Int16, String> Values(string categoriesFilter);
    }

    /// <summary>
    /// Name and Domain are set explicitly, matching the pattern of IGAttachment.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GCisloJednaciService")]
    [GInternalService(Name = "CisloJednaci", Domain = "DRMS")]
    public interface IGCisloJednaci : IGAppLogic
    {
        GServiceReadResponse<GCisloJednaciDto> Read(GServiceReadRequest<GCisloJednaciReadRequestDto> request);

        /// <summary>
        /// Lists the CisloJednaci object for schowkeeping
        /// </summary>
        /// <param name="request">The request.</param>
        GServiceListResponse<GCisloJednaciDto> List(GServiceListRequest<GCisloJednaciFilter> request);

        /// <summary>
        /// This uses the action request and response wrappers rather than the read or list ones
        /// used by the other two methods.
        /// </summary>
        GServiceActionResponse<GHledejCisloJednaciResponseDto> HledejCisloJednaci(GServiceActionRequest<GHledejCisloJednaciRequestDto> request);
    }

    [ActivatedObject("Telvovio.Wfl.Server.GColorpickerService")]
    [GInternalService]
    public interface IGColorpickerService : IGAppLogic
    {
        /// <summary>
        /// This returns nothing. Any outcome must be seen through later reads, not through a return
        /// value.
        /// </summary>
        void SetUzo(GColorpickerDto Opt);
    }

    /// <summary>
    /// MethodInclude = default(...) passes the enum value 0 explicitly.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GCzechPOINTKZMUAPI")]
    [GInternalService(Domain = "RegistrKonverzi", BusinessObject = "CzechPOINTKZMUAPI", MethodInclude = default(GInternalServiceMethodIncludeEnum))]
    public interface IGCzechPOINTKZMUAPI : IGAppLogic
    {
        #region Login

        /// <summary>
        /// Vytvoří request pro login, ale nepodepisuje jej, tzn. vygenerovaný request obsahuje nedovolené znaky pro JSON
        /// </summary>
        GServiceActionResponse<GRakZdfConfigDto> GetLoginNonSignedRequest(GServiceActionRequest<GRakZdfConfigDto> rq);
        /// <summary>
        /// Metoda otestuje, zda zadané přihlašovací údaje do IS CzechPOINT jsou platné, tj. lze vůči nim provést API volání.
        /// Slouží pro účely uživatelského otestování platnosti nastavení na dialogu.
        /// </summary>
        GServiceActionResponse<GRakZdfConfigDto> TestLogin(GServiceActionRequest<GRakZdfConfigDto> rq);
        /// <summary>
        /// Vytvoří request pro login včetně export do souboru a jeho podepsání
        /// </summary>
        GServiceActionResponse<GRakZdfConfigDto> SignLoginXML(GServiceActionRequest<GRakZdfConfigDto> rq);
        #endregion

        #region Automatická konverze
        /// <summary>
        /// These four methods are marked Ignore = true. They are excluded from the internal service
        /// exposure that the other methods in this interface get. Each one changes the conversion
        /// detail in place through ref.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void AutKonVygenerovaniDraftuDolozky(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login);
        /// <summary>
        /// detailAutKonverze is passed by ref, so the caller's variable can be replaced, not only
        /// its members changed.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void AutKonVydaniCasovehoRazitka(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login);
        /// <summary>
        /// This takes the same ref detail and login arguments as the other automatic conversion
        /// steps.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void AutKonAktivaceDolozky(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login);
        /// <summary>
        /// This is marked Ignore = true like the other automatic conversion steps, so it stays out
        /// of the internal service exposure.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void AutKonOvereniKonverzeOverenimDolozky(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login);
        #endregion
    }


    /// <summary>
    /// There is no request parameter here. GetLastDatLogin reads for the calling user context.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDashboardService")]
    [GInternalService]
    public interface IGDashboard : IGAppLogic
    {
        /// <summary>
        /// Gets the latest log for the user
        /// </summary>
        GServiceReadResponse<GDashboardDto> GetLastDatLogin();
    }

    /// <summary>
    /// Read and the two GetInfo methods return the same GDatovaZpravaDto type. The methods differ
    /// only in their request type.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDatovaZpravaService")]
    [GInternalService(Name = "DatovaZprava", Domain = "DRMS")]
    public interface IGDatovaZprava : IGAppLogic
    {
        /// <summary>
        /// Loads the data of a data message from our database.
        /// </summary>
        /// <param name="rq">The request</param>
        GServiceReadResponse<GDatovaZpravaDto> Read(GServiceReadRequest<GDatovaZpravaReadRequestDto> rq);

        /// <summary>
        /// Gets the information about the data message from our database.
        /// </summary>
        /// <param name="rq">The request</param>
        GServiceReadResponse<GDatovaZpravaDto> GetInfoZDatabaze(GServiceReadRequest<GGetInfoZDatabazeRequestDto> rq);

        /// <summary>
        /// Gets the information about the data message from the data box.
        /// </summary>
        /// <param name="rq">The request</param>
        GServiceReadResponse<GDatovaZpravaDto> GetInfoZIsds(GServiceReadRequest<GGetInfoZIsdsRequestDto> rq);
    }

    /// <summary>
    /// This has no GInternalService attribute, unlike the data message service above.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDatoveSchranky")]
    public interface IGDatoveSchranky : IGAppLogic
    {
        /// <summary>
        /// This overload has no function identifier.
        /// </summary>
        void UlozLogin(GString login, GString pass);
        /// <summary>
        /// This overload also takes ixsFun. The two overloads differ only by this third parameter.
        /// </summary>
        void UlozLogin(GString login, GString pass, GString ixsFun);
    }

    #endregion
}
