/*
 * Declares integer-valued enumerations in the Telvovio.Wfl.Interface namespace; there are no
 * methods or shared state, so each member's number is the whole contract. Several types give their
 * undetermined member 99, 999 or 1000 instead of 0, so default(T) or a zeroed field yields a real
 * member or an undefined value instead. Members without an explicit value take the previous
 * member's value plus one, so inserting or reordering such members renumbers everything after
 * them. Some pairs of types repeat member names at different numbers, so a plain cast between them
 * can land on a differently named member.
 */
using System;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    #region sort:TypPredavani
    /// <summary>
    /// Numbered 0 to 3 with no separate unset member, so default(TypPredavani) and a zero read from
    /// storage both give DokumentyASpisy.
    /// </summary>
    public enum TypPredavani
    {
        DokumentyASpisy = 0,
        Zasilky = 1,
        Baliky = 2,
        VypujckyZeSpisovny = 3
    }
    #endregion

    #region sort:TypPredplneniEnum
    /// <summary>
    /// Vse is its own value, 3, in a plain 0-to-3 sequence, not a flag combination. Because
    /// PodaciCislo is 0, HasFlag(PodaciCislo) returns true for every value.
    /// </summary>
    public enum TypPredplneniEnum
    {
        PodaciCislo = 0,
        Poplatek = 1,
        Vaha = 2,
        Vse = 3
    }
    #endregion

    #region sort:TypPrevzetiZasilky
    /// <summary>
    /// The zero member neurceno is what default(TypPrevzetiZasilky) produces.
    /// </summary>
    public enum TypPrevzetiZasilky
    {
        neurceno = 0,
        prevzetiZasilkyPostou = 1
    }
    #endregion

    #region sort:TypPrijmuPodani
    /// <summary>
    /// The numbers equal those WflczpdEnum gives EPodatelna_DatovyNosic (1010), DatovaSchranka
    /// (100), GEX (200), eDesk (500) and InterniVypraveni (700), so an int taken from one converts
    /// to the matching member of the other. Enum.GetValues returns members sorted by value, not in
    /// declaration order: Neurceno, DatovaSchranka, GEX, eDesk, InterniVypraveni, then DatovyNosic
    /// through EPodatelnaPortal.
    /// </summary>
    [Serializable]
    public enum TypPrijmuPodani
    {
        Neurceno = 0,
        DatovyNosic = 1010,
        EMail = 1020,
        Internet = 1030,
        EDokument = 1040,
        InfoKanal = 1060,
        EPodatelnaRAP = 1070,
        EPodatelnaPortal = 1080,
        DatovaSchranka = 100,
        GEX = 200,
        eDesk = 500,
        InterniVypraveni = 700
    }
    #endregion

    #region sort:TypPriznakuVerzeElDokumentu
    /// <summary>
    /// The zero member VerzeProArchivaci is the default, so an unset value reads as that member.
    /// </summary>
    public enum TypPriznakuVerzeElDokumentu
    {
        VerzeProArchivaci = 0,
        PlatnaVerze = 1
    }
    #endregion

    #region sort:TypPuvoduDokumentuEnum
    /// <summary>
    /// Neurceno is 999, not 0, so default(TypPuvoduDokumentuEnum) is RucniEvidence. An unassigned
    /// field therefore looks hand-registered rather than undetermined.
    /// </summary>
    public enum TypPuvoduDokumentuEnum
    {
        Neurceno = 999,
        RucniEvidence = 0,
        ElekronickePodani = 10,
        DatovaSchranka = 20,
        Interface = 30
    }
    #endregion

    #region sort:TypRezimuPraceSeznamu
    public enum TypRezimuPraceSeznamu
    {
        Neurceno = 0,
        DokumentyASpisy = 1,
        Dokumenty = 2,
        Spisy = 3,
        Baliky = 4,
        Zasilky = 5,
        DigitalniSouboryVUlozisti = 6,
        DigitalniSouboryAktualniVerze = 7,
        UloznaMista = 8,
        Ostatni = 9,
        Interaktivni = 10,
        JQ = 11,
        // list modes 043 GAkceVeSpisovne names; no file gives their codes (chosen after the last)
        SkartaceRizeni = 12,
        OhlasyBalikuSpis = 13,
        DokumentySpisu = 14,
        UkolyVInformacich = 15
    }
    #endregion

    #region sort:TypRezimuZobrazeniSeznamuBaliku
    public enum TypRezimuZobrazeniSeznamuBaliku
    {
        Neurceno = 0,
        PouzeBaliky = 1,
        BalikySDokumentyASpisy = 2,
        PouzeDokumentyASpisy = 3,
        // 057 GAkceSDokSpis: shredding by the link in a shredding procedure; no file gives its code (chosen after the last)
        SkartaceDleVazbyVeSkartacnimRizeni = 4
    }
    #endregion

    #region sort:TypSdruzenychZasilekEnum
    public enum TypSdruzenychZasilekEnum
    {
        neurceno = 0,
        KPrevzeti = 1,
        Redistribuce = 2,
        Vypravene = 3,
        KVypraveni = 4,
        ProvedenaVypraveni = 5,
        Hledani = 6
    }
    #endregion

    #region sort:TypSeznamuDokSpis
    public enum TypSeznamuDokSpis
    {
        neurceno = 0,
        poznamkovyBlok = 1,
        prehledVsech = 2,
        aktivni = 3,
        neaktivni = 4,
        kPredani = 5,
        kPredaniVsem = 6,
        kPredaniSU = 7,
        kPrevzeti = 8,
        kPrevzetiPrijem = 9,
        kPrevzetiVsechno = 10,
        predane = 11,
        prevzate = 12,
        hledane = 13,
        stornovane = 14,
        odeslane = 15,
        nepridelene = 16,
        pridelene = 17,
        vracenePoste = 18,
        nevyrizene = 19,
        vyrizene = 20,
        multiTask = 21,
        epk = 22,
        seStejnouZnackouOdes = 23,
        posledniZobrazene = 24,
        preevidovane = 25,
        irpPrehled = 26,
        irpPrehledMnouPridelenaPrava = 27,
        irpPrehledKPrevzetiNeboZamitnuti = 28,
        /// <summary>
        /// These six members carry no explicit values, so they continue from
        /// irpPrehledKPrevzetiNeboZamitnuti = 28: RedistribucePisemnostiZeSpicu is 29 and
        /// RedistribucePisemnostiSpisu_hybr_fyzi_hybr is 34. A member inserted before them shifts
        /// all six.
        /// </summary>
        RedistribucePisemnostiZeSpicu, RedistribucePisemnostiSpisu_digi_fyzi, RedistribucePisemnostiSpisu_fyzi_fyzi,
        RedistribucePisemnostiSpisu_fyzi_hybr, RedistribucePisemnostiSpisu_digi_hybr, RedistribucePisemnostiSpisu_hybr_fyzi_hybr
    }
    #endregion

    #region sort:TypSeznamuElSouboru
    public enum TypSeznamuElSouboru
    {
        neurceno = 0,
        skartacniNavrh = 1,
        elPodani = 2,
        dokument = 3
    }
    #endregion

    #region sort:TypSeznamuEpk
    /// <summary>
    /// There is no zero member, so default(TypSeznamuEpk) is an undefined 0 for which
    /// Enum.IsDefined returns false. Neurceno is 99, and members added later continue from 100
    /// upward.
    /// </summary>
    public enum TypSeznamuEpk
    {
        KVyrizeni = 1,
        VracenoKPrepracovani = 2,
        PosouzenoSchvaleno = 3,
        PoTerminu = 4,
        VPosouzeni = 5,
        VlastniZadosti = 6,
        Neurceno = 99,
        // 057 GElectronicSignatureBookRequestService: lists of another generation; no file gives their codes
        Archiv = 100,
        EpkPlus = 101,
        NevyrizeneSpoluprace = 102,
        DoruceneKZarazeni = 103,
        VlastniVNavazujici = 104,
        DokumentyKArchivaci = 105,
        Prerusene = 106,
        SeznamDokluZadosti = 107,
        ZadostiZDoruceneDoIS = 108,
        Prehledy = 109,
        ZadostiKVyrizeniZastupu = 110
    }
    #endregion

    #region sort:TypSeznamuIrpPravaPridelenaMe
    /// <summary>
    /// Numbering starts at 1, so a zero value, including default(TypSeznamuIrpPravaPridelenaMe),
    /// matches no member.
    /// </summary>
    public enum TypSeznamuIrpPravaPridelenaMe
    {
        PravaIrpPridelenaMemuSu = 1,
        PravaIrpPridelenaMeSkupineFun = 2,
        TspmSuSpolecne = 3
    }
    #endregion

    #region sort:TypSeznamuKontrolyMetadat
    public enum TypSeznamuKontrolyMetadat
    {
        neurceno = 0,
        balikySKontrolou = 1,
        dokSpisSKontrolou = 2,
        balikyPoKontrole = 3,
        dokSpisPoKontrole = 4
    }
    #endregion

    #region sort:TypSeznamuParEnum
    /// <summary>
    /// Contiguous from 0 to 11, so default(TypSeznamuParEnum) is Nekonvertovatelne.
    /// </summary>
    public enum TypSeznamuParEnum
    {
        Nekonvertovatelne = 0,
        Konvertovatelne = 1,
        NepodepsanePDF = 2,
        PodepsanePDF = 3,
        Overitelne = 4,
        NeovereneVerze = 5,
        IxsCerNeurceno = 6,
        PodepsaneBezTs = 7,
        Expirace = 8,
        ExpiraceTs = 9,
        ZadostAutorizovanaKonverze = 10,
        NespravneAnonymizovane = 11
    }
    #endregion

    #region sort:TypSeznamuPridelenych
    public enum TypSeznamuPridelenych
    {
        Neurceno = 0,
        NovaPosta = 1,
        Redistribuce = 2,
        VPredavanychDokumentech = 3,
        VlastniDokumenty = 4
    }
    #endregion

    #region sort:TypSeznamuZasilek
    public enum TypSeznamuZasilek
    {
        neurceno = 0,
        pripravene = 1,
        vypravene = 2,
        prehledVsech = 3,
        kVypraveni = 4,
        vypraveni = 5,
        kPredani = 6,
        kPrevzeti = 7,
        kPrevzetiDleID = 8,
        prehledKPrevzeti = 9,
        provedenaVypraveni = 10,
        hledane = 11,
        navratDodejek = 12,
        vraceneDodejky = 13,
        odeslane = 14,
        sdruzene = 15,
        dorucene = 16,
        multiTask = 17,
        vyberZasilky = 18,
        dleID = 19,
        OdstranitAV = 20,
        PosledniZasilkyPrijateneVybranymSPSU = 21,
        Vse = 22
    }
    #endregion

    #region sort:TypSipBalicku
    public enum TypSipBalicku
    {
        Neurceno = 0,
        TelvovioZip2101 = 10,
        TelvovioXml = 20,
        KdrSip = 30,
        /// <summary>SIP balíček vypravený spisovou službou (GSip)</summary>
        SipVypravny = 31,
        // stored SIP versions (spisinb.verze_sip) that 057 GGduCommon unpacks; no file gives their codes (chosen: next free)
        ZipBSip2012 = 32,
        ZipBPdf2014 = 33,
        XMLvGzipu = 34,
        // the package kinds 066 GSpisinb/GZudCommon name; no file gives their codes (chosen after the last)
        StandardSip = 35,
        AbstraktSip = 36,
        NdkSip = 37,
        Spisinb = 38,
        IsUcase1 = 39
    }
    #endregion

    #region sort:TypSouboruDlePripony
    public enum TypSouboruDlePripony
    {
        neurceno = 0,
        AdobePDF = 1,
        textovySimple = 2,
        WordDokument = 3,
        ExcelDokument = 4,
        e_mail = 5,
        komprimovanyZIP = 6,
        elPodpis = 7,
        casRazitko = 8,
        datovaZprava = 9,
        Xml602 = 10,
        Xml = 11,
        picture = 12,
        CAdES = 13,
        ZEP = 14,
        Html = 15,
        ASiC = 16,
        GFrm = 17,
        Xdcf = 18,
        Msg = 19,
        isdoc = 20,
        isdocx = 21,
        zvukovySouborNekomprimovany = 22,
        zvukovySouborKomprimovany = 23,
        videoSouborNekomprimovany = 24,
        videoSouborKomprimovany = 25
    }
    #endregion

    #region sort:TypStahovaniZprav
    public enum TypStahovaniZprav
    {
        DatoveZpravy = 0,
        EMaily = 1,
        DorucenkyDatovychZprav = 2
    }
    #endregion

    #region sort:TypStavuZavaznosti
    /// <summary>
    /// The values rise from 0 to 4 in declaration order, so comparing two values numerically
    /// follows that order. For example, zavazny (3) &gt; kUpozorneni (2).
    /// </summary>
    public enum TypStavuZavaznosti
    {
        neurceno = 0,
        normal = 1,
        kUpozorneni = 2,
        zavazny = 3,
        fatalni = 4
    }
    #endregion

    #region sort:TypTerminuVyrizeniEnum
    /// <summary>
    /// The values run from 0 to 3 in declaration order, and the default is Neurceno.
    /// </summary>
    public enum TypTerminuVyrizeniEnum
    {
        Neurceno = 0,
        TerminSeNeblizi = 1,
        TesnePredTerminem = 2,
        PoTerminu = 3
    }
    #endregion

    #region sort:TypTiskuPodacihoDeniku
    public enum TypTiskuPodacihoDeniku
    {
        neurceno = 0,
        knihaDoslePosty = 1,
        nevyrizeneSpisySM = 2,
        podaciDenikStandard = 3,
        podaciDenikSM = 4
    }
    #endregion

    /// <summary>
    /// Typ vazby mezi objekty.
    /// </summary>
    #region sort:TypVazby
    public enum TypVazby
    {
        ///<summary>
        ///Vstupní vazba zakládaná k dokumentu (057 GWflvpisService); kód žádný soubor neuvádí (zvolen za posledním)
        ///</summary>
        Vstupni = 510,
        ///<summary>
        ///Objekty jsou primárně
       ///navázané.
        ///</summary>
        primarni = 10,
        ///<summary>
        ///Objekty jsou sekundárně
       ///navázané.
        ///</summary>
        sekundarni = 20,
        ///<summary>
        ///Objekty jsou navázany v
       ///rámci spisového plánu.
        ///</summary>
        vRamciCj = 30,
        ///<summary>
        ///Objekty jsou navázany
       ///společným spisem či úkolem.
        ///</summary>
        spolecnySpis = 40,
        ///<summary>
        ///Objekty jsou ve fázi řízení
       ///správního úřadu.
        ///</summary>
        fazeRizeniStu = 50,
        ///<summary>
        ///Objekty jsou ve vazbě na
       ///interní úřadování v rámci
       ///společnosti.
        ///</summary>
        interniUradovaniSsl = 60,
        ///<summary>
        ///Stejnopis dokumentu,
       ///pouze v případě uložení i
       ///spisu k pořizovanému
       ///dokumentu.
        ///</summary>
        stejnopisProOdeslani = 70,
        ///<summary>
        ///Duplikáty pořizovaného
       ///dokumentu.
        ///</summary>
        duplikat = 80,
        ///<summary>
        ///Body jednoho dokumentu
       ///na jiný dokument.
        ///</summary>
        bodKBoduUsn = 90,
        ///<summary>
        ///Vazba na související
       ///úkoly
        ///</summary>
        souvisejiciUkol = 120,
        ///<summary>
        ///Vazba na vyřizující
       ///podřízény úkol
        ///</summary>
        vyrizujici = 140,
        ///<summary>
        ///Vazba spolecneho ukonceni schvalovaciho procesu
        ///</summary>
        vazbaSpolecneUkonceniSchvalovacihoProcesu = 330,
        ///<summary>
        ///Vazba na podklady pro vymahani
        ///</summary>
        podkladyProVymahani = 500,
        // 057 GFinancniKontrola, GZverejneniSmluv: members no file gives the codes of
        Dochazi = 501,
        /// <summary>
        /// The block 501 to 503 and Vstupni at 510 sit above every other member. 504 to 509 are
        /// unused, and no member of TypVazby is 0, so default(TypVazby) is undefined.
        /// </summary>
        UcetniKontrola = 502,
        TvWflEZpisOrig = 503
    }
    #endregion

    #region sort:TypVazbyDokumentSoubor
    /// <summary>
    /// Obraz is 0 and is therefore the default.
    /// </summary>
    public enum TypVazbyDokumentSoubor
    {
        Obraz = 0,
        Priloha = 1
    }
    #endregion

    #region sort:TypVlastnicti
    public enum TypVlastnicti
    {
        neurceno = 0,
        sVlastnikem = 1,
        bezVlastnika = 2,
        vncizi = 3
    }
    #endregion

    #region sort:TypVolaniGetID
    public enum TypVolaniGetID
    {
        Neurceno = 0,
        ProKontrolu = 1,
        ProPridani = 2,
        ProOznaceni = 3,
        ProSetrideni = 4
    }
    #endregion

    #region sort:TypVstupuAutorizovaneKonverzeEnum
    /// <summary>
    /// The numbers match TypVstupuKonverzeBitmap for members 1 to 4 under the same names; only the
    /// zero member differs, Neurceno here and NoBitmap there.
    /// </summary>
    public enum TypVstupuAutorizovaneKonverzeEnum
    {
        Neurceno = 0,
        ElektronickyOriginal = 1,
        ListinnyOriginal = 2,
        ElektronickaPriloha = 3,
        ListinnaPriloha = 4
    }
    #endregion

    #region sort:TypVstupuKonverzeBitmap
    /// <summary>
    /// Despite the name, the values are sequential, not powers of two: ElektronickyOriginal |
    /// ListinnyOriginal = 1 | 2 = 3, which is ElektronickaPriloha.
    /// </summary>
    public enum TypVstupuKonverzeBitmap
    {
        NoBitmap = 0,
        ElektronickyOriginal = 1,
        ListinnyOriginal = 2,
        ElektronickaPriloha = 3,
        ListinnaPriloha = 4
    }
    #endregion

    #region sort:TypVysledkuHledani
    public enum TypVysledkuHledani
    {
        DokumentyWfl = 0,
        ElSouboryWfl = 1
    }
    #endregion

    #region sort:TypVysledkuVerifikaceElPodpisu
    /// <summary>
    /// The values step by 10, and the default is neurceno.
    /// </summary>
    public enum TypVysledkuVerifikaceElPodpisu
    {
        neurceno = 0,
        overeno = 10,
        nepodepsano = 20,
        neplatnyPodpis = 30,
        spatnyKlic = 40,
        nepodporovano = 50
    }
    #endregion

    #region sort:TypWflObjektu
    /// <summary>
    /// neurceno is 99, while dokument is 0, so default(TypWflObjektu) reads as dokument. The
    /// members after balik, 4 to 6, still stay below 99.
    /// </summary>
    public enum TypWflObjektu
    {
        neurceno = 99,
        dokument = 0,
        spis = 1,
        zasilka = 2,
        balik = 3,
        // kinds 057 GAkceSDokSpis tells apart; no file gives their codes (chosen after the last)
        DoSpis = 4,
        VyrizPol = 5,
        Zadost = 6
    }
    #endregion

    #region sort:TypWflsinbSelect
    public enum TypWflsinbSelect
    {
        neurceno = 0,
        komplet = 1,
        prehled = 2,
        elPodani = 3,
        minimal = 4,
        Klik = 5,
        Add_SK = 6,
        RozlisitSinb = 7,
        WflspidKompletni = 8,
        TypicalEx = 9
    }
    #endregion

    #region sort:TypZakladniEntity
    /// <summary>
    /// The order is the reverse of WflctysEnum, where Dokument is 0 and Spis is 1. Casting between
    /// the two swaps them, and Dil is 2 here but 4 there.
    /// </summary>
    public enum TypZakladniEntity
    {
        Spis = 0,
        Dokument = 1,
        Dil = 2
    }
    #endregion

    #region sort:TypZasilkyEnum
    /// <summary>
    /// The last six members are implicit and continue from ZastavenaVnorena = 6: Datova is 7,
    /// DatovaRedistribuovano 8, Obalka 9, ObalkaRedistribuovano 10, PlnaForma 11 and
    /// PlnaFormaRedistribuovano 12.
    /// </summary>
    public enum TypZasilkyEnum
    {
        Neurceno = 0,
        Zastavena = 1,
        ZastavenaSdruzena = 2,
        Pripravena = 3,
        PripravenaSdruzena = 4,
        PripravenaVnorena = 5,
        ZastavenaVnorena = 6,
        Datova, DatovaRedistribuovano, Obalka, ObalkaRedistribuovano, PlnaForma, PlnaFormaRedistribuovano
    }
    #endregion

    #region sort:TypZmenyPoctu
    /// <summary>
    /// UlozenoListu is 3 here but 4 in TypZmenyPoctuEnum. Casting TypZmenyPoctu.UlozenoListu
    /// therefore gives TypZmenyPoctuEnum.Stran.
    /// </summary>
    public enum TypZmenyPoctu
    {
        Listu = 0,
        Priloh = 1,
        ListuPriloh = 2,
        UlozenoListu = 3
    }
    #endregion

    #region sort:TypZmenyPoctuEnum
    /// <summary>
    /// Stran takes 3, pushing UlozenoListu to 4, so it differs from TypZmenyPoctu from that point
    /// on.
    /// </summary>
    public enum TypZmenyPoctuEnum
    {
        Listu = 0,
        Priloh = 1,
        ListuPriloh = 2,
        Stran = 3,
        UlozenoListu = 4
    }
    #endregion

    #region sort:TypZmenyPolozkyEnum
    /// <summary>
    /// Each of the five count members is the TypZmenyPoctuEnum member with the same stem plus 3.
    /// For example, Listu 0 becomes PocetListu 3, Stran 3 becomes PocetStran 6, and UlozenoListu 4
    /// becomes PocetUlozenoListu 7.
    /// </summary>
    public enum TypZmenyPolozkyEnum
    {
        VecPodrobne = 0,
        ZpusobVyrizeni = 1,
        Poznamka = 2,
        PocetListu = 3,
        PocetPriloh = 4,
        PocetListuPriloh = 5,
        PocetStran = 6,
        PocetUlozenoListu = 7,
        VecnaSkupina = 8
    }
    #endregion

    #region sort:TypZobrazeniVysledkuAkce
    /// <summary>
    /// The values rise from 0 to 2 in declaration order, and the default is nezobrazovat.
    /// </summary>
    public enum TypZobrazeniVysledkuAkce
    {
        nezobrazovat = 0,
        zobrazovatProblem = 1,
        zobrazovatVse = 2
    }
    #endregion

    #region sort:TypyVazeb
    public enum TypyVazeb
    {
        VazbySpisovyPlanVecnaSkupina = 0,
        VazbyVecnaSkupinaVecnaSkupina = 1,
        VazbyVecnaSkupinaDokument = 2,
        VazbyVecnaSkupinaSpis = 3,
        VazbySpisDokument = 4,
        VazbySoucastDil = 5,
        VazbySoucastDokument = 6,
        VazbyDilDokument = 7,
        VazbyRodicSoubor = 8,
        VazbyTypovySpisSoucast = 9,
        VazbyVecnaSkupinaTypovySpis = 10
    }
    #endregion

    #region sort:UPSRPridejPecetDataTxpPrilohy
    /// <summary>
    /// neurceno is 0 and the default; the other members run from 1 to 4.
    /// </summary>
    public enum UPSRPridejPecetDataTxpPrilohy
    {
        neurceno = 0,
        xml = 1,
        pdf = 2,
        png = 3,
        txt = 4
    }
    #endregion

    #region sort:UdaFilUdespriEnum
    public enum UdaFilUdespriEnum
    {
        ixs_ulo = 0,
        por_cislo = 1,
        ixs_ulo_pri = 2,
        ixb = 3,
        ser_cislo = 4,
        poradi = 5,
        poznamka = 6,
        priz_el_obr = 7,
        aktivita = 8,
        dat_zmena = 9,
        zmenu_prov = 10
    }
    #endregion

    #region sort:UdaFilWfldudeEnum
    /// <summary>
    /// The first 23 members, 0 to 22, share stems and numbers with Udawfldude, so a cast maps, for
    /// example, s_ude 10 to s_ude__smallint 10. ginszmp_ixs_orj (23) and ginszmp_ixs_orj_IN (24)
    /// have no counterpart there.
    /// </summary>
    public enum UdaFilWfldudeEnum
    {
        ixs_ulo = 0,
        por_cislo = 1,
        dat_od = 2,
        dat_do = 3,
        ixs_ulz = 4,
        ktg_dms = 5,
        nazev = 6,
        soubor = 7,
        popis = 8,
        poznamka = 9,
        s_ude = 10,
        ixs_fun_ozn = 11,
        aktivita = 12,
        dat_zmena = 13,
        zmenu_prov = 14,
        ixs_zmp_schval = 15,
        dat_schval = 16,
        ixs_zud = 17,
        cj = 18,
        ixp = 19,
        ixs_zmp_ozn = 20,
        stav_ude = 21,
        stav_por = 22,
        ginszmp_ixs_orj = 23,
        ginszmp_ixs_orj_IN = 24
    }
    #endregion

    #region sort:UdaWfldude_s_ude
    /// <summary>
    /// The underlying type is short, 16 bits, matching the smallint that Udawfldude names for
    /// s_ude. A boxed value unboxes only to this enum or to short, so (int)(object)value throws
    /// InvalidCastException.
    /// </summary>
    public enum UdaWfldude_s_ude : short
    {
        Navrh = 0,
        Vyveseno = 10,
        Zruseno = 20,
        Sejmuto = 30
    }
    #endregion

    #region sort:Udawfldude
    /// <summary>
    /// Each name joins a column stem to a type after a double underscore, and the numbers 0 to 22
    /// follow declaration order.
    /// </summary>
    public enum Udawfldude
    {
        ixs_ulo__varchar_12 = 0,
        por_cislo__int = 1,
        dat_od__datetime = 2,
        dat_do__datetime = 3,
        ixs_ulz__varchar_12 = 4,
        ktg_dms__varchar_50 = 5,
        nazev__varchar_254 = 6,
        soubor__varchar_254 = 7,
        popis__varchar_254 = 8,
        poznamka__varchar_254 = 9,
        s_ude__smallint = 10,
        ixs_fun_ozn__varchar_12 = 11,
        aktivita__smallint = 12,
        dat_zmena__datetime = 13,
        zmenu_prov__varchar_12 = 14,
        ixs_zmp_schval__varchar_12 = 15,
        dat_schval__datetime = 16,
        ixs_zud__varchar_12 = 17,
        cj__varchar_50 = 18,
        ixp__varchar_12 = 19,
        ixs_zmp_ozn__varchar_12 = 20,
        stav_ude__smallint = 21,
        stav_por__smallint = 22
    }
    #endregion

    #region sort:Validita
    /// <summary>
    /// nevalidni is 0, so default(Validita) and any unset value read as nevalidni.
    /// </summary>
    public enum Validita
    {
        nevalidni = 0,
        validni_povinny = 1,
        validni_nepovinny = 2
    }
    #endregion

    #region sort:VlastnictviDoruceniIco
    /// <summary>
    /// Neurceno is 999, so default(VlastnictviDoruceniIco) is Vlastni rather than Neurceno.
    /// </summary>
    public enum VlastnictviDoruceniIco
    {
        Vlastni = 0,
        Cizi = 10,
        CiziDokumentDatovaZprava = 20,
        CizipisemnostEmailElektronickePodani = 30,
        CizipisemnostInterface = 40,
        Neurceno = 999
    }
    #endregion

    #region sort:VlastnictviRedistribuceIco
    /// <summary>
    /// No member is 0 and Neurceno is 1000, so default(VlastnictviRedistribuceIco) matches no
    /// member at all.
    /// </summary>
    public enum VlastnictviRedistribuceIco
    {
        Neurceno = 1000,
        VlastnenoJinouFunkci = 10,
        VRedistribuci = 20,
        VlastnenoJinouFunkciVRedistribuci = 30
    }
    #endregion

    #region sort:VyrizeniBitmap
    /// <summary>
    /// CekaNaVyrizeni and Ostatni are implicit, 5 and 6. The values are sequential, not flags:
    /// Odeslanim | Priorovanim = 1 | 2 = 3, which is VyrizenimAUzavrenim.
    /// </summary>
    public enum VyrizeniBitmap
    {
        NoBitmap = 0,
        Odeslanim = 1,
        Priorovanim = 2,
        VyrizenimAUzavrenim = 3,
        Vyrizenim = 4,
        CekaNaVyrizeni, Ostatni
    }
    #endregion

    #region sort:VyrizeniDokSpisEnum
    /// <summary>
    /// Neurceno is 99, while 0 is NepodariloZjistitSpisPlan, which default(VyrizeniDokSpisEnum)
    /// therefore yields.
    /// </summary>
    public enum VyrizeniDokSpisEnum
    {
        NepodariloZjistitSpisPlan = 0,
        SpisPlanZmenen = 1,
        SpisPlanZmenenZadatNovy = 2,
        VyrizeniNeniPovoleno = 3,
        Neurceno = 99
    }
    #endregion

    #region sort:VyrizeniEnum
    /// <summary>
    /// Netestovat is 0, so an unset value reads as Netestovat.
    /// </summary>
    public enum VyrizeniEnum
    {
        Netestovat = 0,
        Vyrizene = 1,
        Nevyrizene = 2
    }
    #endregion

    #region sort:VysledekOvereniEnum
    /// <summary>
    /// The values are contiguous from 0 to 4, with neurceno as the default.
    /// </summary>
    public enum VysledekOvereniEnum
    {
        neurceno = 0,
        overeno_OK = 1,
        overeni_se_nepodarilo = 2,
        overeno_s_upozornenim = 3,
        overeno_nevalidni = 4
    }
    #endregion
}
