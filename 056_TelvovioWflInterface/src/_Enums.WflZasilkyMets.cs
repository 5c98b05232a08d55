using System;
using System.Xml.Serialization;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    #region sort:WflDocumentType
    public enum WflDocumentType
    {
        WinControl = 0,
        WinTab = 1,
        Url = 2
    }
    #endregion

    #region sort:WflcavkEnum
    public enum WflcavkEnum
    {
        neurceno = 0,
        OK = 10,
        infikovano = 20,
        neprovedeno = 99
    }
    #endregion

    #region sort:WflcblpEnum
    public enum WflcblpEnum
    {
        dokspis = 0,
        baliky = 10,
        zasilky = 20,
        neurceno = 99
    }
    #endregion

    #region sort:WflcdrzEnum
    public enum WflcdrzEnum
    {
        neurceno = 0,
        dopis = 10,
        obycejnyBalik = 30,
        doporucenyBalik = 31,
        standardniBalikDoZahranici = 35,
        cennePsani = 40,
        cennePsaniDoZahranici = 45,
        cennyBalik = 50,
        cennyBalikDoZahranici = 55,
        obycejnePsani = 60,
        doporucenaZasilka = 61,
        obycejnaZasilkaDoZahranici = 65,
        doporucenaZasilkaDoZahranici = 66,
        obycejnaSlepeckaZasilka = 70,
        doporucenaSlepeckaZasilka = 71,
        obycejnaSlepeckaZasilkaDoZahranici = 75,
        doporucenaSlepeckaZasilkaDoZahranici = 76,
        obycejnePsaniStandard = 80,
        doporucenaZasilkaStandard = 81
    }
    #endregion

    /// <summary>
    /// Druh zprávy
    /// </summary>
    #region sort:WflcdzzEnum
    public enum WflcdzzEnum
    {
        /// <summary>
        /// neurčeno
        /// </summary>
        neurceno = 0,
        /// <summary>
        /// obyčejná zpráva
        /// </summary>
        obycejna = 10,
        /// <summary>
        /// doporučená zpráva
        /// </summary>
        doporucena = 20,
        /// <summary>
        /// doručenka - hnědá
        /// </summary>
        dorucenkaHneda = 30,
        /// <summary>
        /// dodejka
        /// </summary>
        dodejka = 31,
        /// <summary>
        /// do vlastních rukou - červená
        /// </summary>
        doVlastnichRukouCervena = 40,
        /// <summary>
        /// do vlastních rukou - modrá
        /// </summary>
        doVlastnichRukouModra = 41,
        /// <summary>
        /// úřední psaní zelená TYP 1 (10 listů)
        /// </summary>
        uredniPsaniZelenaTyp_1 = 51,
        /// <summary>
        /// úřední psaní zelená TYP 2 (20 listů)
        /// </summary>
        uredniPsaniZelenaTyp_2 = 52,
        /// <summary>
        /// úřední psaní zelená TYP 3 (50 listů)
        /// </summary>
        uredniPsaniZelenaTyp_3 = 53,
    }
    #endregion

    #region sort:WflceleEnum
    public enum WflceleEnum
    {
        PisemnostNemaElektronickouPodobu = 0,
        PisemnostMaElektronickouPodobu = 1,
        PisemnostMaPrimarneElektronickouPodobu = 2,
        HybridniSpis = 3
    }
    #endregion

    #region sort:WflcelpEnum
    public enum WflcelpEnum
    {
        Nepodepsano = 0,
        Podepsano = 1,
        Podpis = 2,
        CasoveRazitko = 3
    }
    #endregion

    #region sort:WflcepoEnum
    public enum WflcepoEnum
    {
        neurceno = 0,
        pisemne = 10,
        Email = 20,
        písemne_Email = 30,
        DS = 40,
        pisemne_DS = 50,
        Email_DS = 60,
        písemne_Email_DS = 70
    }
    #endregion

    #region sort:WflcesoEnum
    public enum WflcesoEnum
    {
        neodeslano = 0,
        odeslano = 10,
        neodeslanoUzivatel = 20,
        odeslanoBezPodpisu = 30
    }
    #endregion

    #region sort:WflcfyzEnum
    public enum WflcfyzEnum
    {
        NemaFyzickouPodobu = 0,
        MaFyzickouPodobu = 1,
        DokumentMaPrimarneFyzickouPodobu = 2
    }
    #endregion

    #region sort:WflchinEnum
    public enum WflchinEnum
    {
        neurceno = 0,
        rozlozeniElPodani = 15,
        rozpracováni = 20,
        chybaPriZpracovani = 30,
        ukonceniZpracovani = 40,
        odmitnuti = 50,
        zpracovani = 60,
        prohlizeni = 70,
        vraceniKeZpracovani = 80,
        storno = 90
    }
    #endregion

    #region sort:WflchusnEnum
    public enum WflchusnEnum
    {
        neovereno = 0,
        overeno_osobne = 10,
        overeno_automaticky = 20
    }
    #endregion

    #region sort:WflcktpEnum
    public enum WflcktpEnum
    {
        obecnaPriloha = 0,
        vystupAutorizovaneKonverze = 20,
        servisníKomponenta = 100,
        prilohaElPodani = 130,
        odpovedNaElPodani = 140,
        Interni = 150,
        nahrazenaPriloha = 200,
        konverzeTelaElPodani = 210,
        konverzeKontejneruPrilohyElPodani = 215,
        kontejnerVElPodání = 230,
        specialniPriloha = 3335
    }
    #endregion

    #region sort:WflcktrEnum
    public enum WflcktrEnum
    {
        CHYBA = -1,
        neprovedeno = 0,
        OK = 1
    }
    #endregion

    #region sort:WflckzdEnum
    public enum WflckzdEnum
    {
        Posta = 10,
        Osobne = 20,
        VerejnaVyhlaska = 23,
        DetasovanaPosta = 25,
        Kuryr = 30,
        DorucovaciSluzba = 40,
        EMail = 50,
        EMail_JinySystem = 53,
        EVypravna = 55,
        PrimeBezkontaktniDoruceni = 60,
        WebPortal = 65,
        DatovaSchranka = 100,
        DatovaSchranka_EVypravna = 110,
        DatovaSchranka_JinySystem = 120,
        ESAT = 130,
        GEX = 200,
        GEX_EVypravna = 210,
        HybridniPosta = 305,
        HybridniPostaICZ = 310,
        HybridniPostaSPR = 350,
        ZelenaPosta = 410,
        eDesk = 500,
        ElSchrankaSK = 510,
        ElSchrankaSK_JinySystem = 520,
        UDEGINIS = 600,
        UDEJinySystem = 610,
        InterniVypraveni = 700,
        EKLEP = 800,
        EKLEP_JinySystem = 810,
        TenderArena = 820,
        TenderArena_JinySystem = 830,
        EPodatelna_DatovyNosic = 1010,
        EPodatelna_EMail = 1020,
        EPodatelna_Internet = 1030,
        EDokument = 1040,
        REPZasilka = 1050,
        Info_kanal = 1060,
        EPodatelna_RAP = 1070,
        EPodatelna_Portal = 1080
    }
    #endregion

    #region sort:WflcpcjEnum
    public enum WflcpcjEnum
    {
        VazbaNaCJNeexistuje = 0,
        DokumentJePrimarnim = 1,
        DokumentJeSecundarnim = 2
    }
    #endregion

    #region sort:WflcpneEnum
    public enum WflcpneEnum
    {
        odpovezeno = 0,
        neodpovezeno = 10,
        neodpovezenoUzivatel = 20
    }
    #endregion

    #region sort:WflcpriEnum
    public enum WflcpriEnum
    {
        Neurceno = 999,
        SamostatnaPisemnost = 0,
        Spis = 1,
        PisemnostVeSpisu = 2
    }
    #endregion

    #region sort:WflcprzEnum
    public enum WflcprzEnum
    {
        samostatne = 0,
        rozlozene = 1,
        vznikleRozlozenim = 2,
        sdruzeneOriginal = 3,
        sdruzenePodrizene = 4,
        provedenRozborVlozeneZpravy = 10
    }
    #endregion

    #region sort:WflcpzaEnum
    public enum WflcpzaEnum
    {
        Vnitrostatni = 0,
        Zahranicni = 1
    }
    #endregion

    #region sort:WflcpzpEnum
    public enum WflcpzpEnum
    {
        nezpracovano = 0,
        rozpracovano = 1,
        zpracovano = 10
    }
    #endregion

    #region sort:WflcsgnEnum
    public enum WflcsgnEnum
    {
        Nenipodepsan = 0,
        Podepsan = 1,
        PodepsanScasovymRazitkem = 2,
        ScasovymRazitkem = 3
    }
    #endregion

    /// <summary>
    /// Stav dokumentu, spisu, zásilky, balíku
    /// </summary>
    #region sort:WflcsinEnum
    public enum WflcsinEnum
    {
        /// <summary>
        /// archivováno
        /// </summary>
        Archivovano = 0,
        /// <summary>
        /// rozpracováno
        /// </summary>
        Rozpracovano = 10,
        /// <summary>
        /// odmítnuto
        /// </summary>
        Odmitnuto = 20,
        /// <summary>
        /// podáno
        /// </summary>
        Podano = 30,
        /// <summary>
        /// zpracováno se systémem
        /// </summary>
        ZpracovanoSystemovaZprava = 35,
        /// <summary>
        /// rozloženo
        /// </summary>
        Rozlozeno = 40,
        /// <summary>
        /// postoupeno
        /// </summary>
        Postoupeno = 50,
        /// <summary>
        /// stornováno
        /// </summary>
        Stornovano = 900,
        /// <summary>
        /// uloženo
        /// </summary>
        Ulozeno = 1010,
        /// <summary>
        /// rozebráno
        /// </summary>
        Rozebrano = 1020,
        /// <summary>
        /// vyzvednuto
        /// </summary>
        Vyzvednuto = 1030,
        /// <summary>
        /// přesměrováno
        /// </summary>
        Presmerovano = 1040
    }
    #endregion

    #region sort:WflcsprEnum
    public enum WflcsprEnum
    {
        VlastniDokument = 0,
        CiziDokument = 1
    }
    #endregion

    /// <summary>
    /// Stav pro dokument/spis/typovy spis/soucast (WFLCSTP)
    /// </summary>
    #region sort:WflcstpEnum
    public enum WflcstpEnum
    {
        /// <summary>
        /// neurceno
        /// </summary>
        Neurceno = 999,
        /// <summary>
        /// bez řešení
        /// </summary>
        Podano = 0,
        /// <summary>
        /// nevyřízeno
        /// </summary>
        Nevyrizeno = 10,
        /// <summary>
        /// vyřízeno
        /// </summary>
        Vyrizeno = 20,
        /// <summary>
        /// uzavřeno
        /// </summary>
        Uzavreno = 30,
        /// <summary>
        /// uloženo
        /// </summary>
        Ulozeno = 40,
        /// <summary>
        /// vypraveno
        /// </summary>
        Vypraveno = 50,
        /// <summary>
        /// stornováno
        /// </summary>
        Stornovano = 60,
        /// <summary>
        /// ztraceno
        /// </summary>
        Ztraceno = 70,
        /// <summary>
        /// zastaveno
        /// </summary>
        Zastaveno = 80,
        /// <summary>
        /// priorovány
        /// </summary>
        Priorovano = 90,
        /// <summary>
        /// archivováno
        /// </summary>
        Archivováno = 100,
        /// <summary>
        /// skartováno
        /// </summary>
        Skartováno = 110,
        PreevidovanoDoSamostatneEvidence = 200,
        Preneseno = 210,
        PredanoDoExterniAgendy = 333,
        Zarazena = 5,
        Vybrane = 1000
    }
    #endregion

    #region sort:WflctddEnum
    public enum WflctddEnum
    {
        Neurceno = 999,
        Nesmazano = 0,
        PripravenokeSmazaniPoSkartRizeni_S = 5,
        SmazanoPoSkartRizeni_S = 10,
        PripravenokeSmazaniPoSkartRizeni_A = 15,
        SmazanoPoSkartRizeni_A = 20,
        PripravenokeSmazaniStornovano = 25,
        SmazanoStornovano = 30,
        PripravenokeSmazaniOdeslanoJakoOrig = 35,
        SmazanoOdeslanoJakoOrig = 40,
        PripravenokeSmazaniZtraceno = 45,
        SmazanoZtraceno = 50,
        PripravenokeSmazaniChybaHardware = 55,
        SmazanoChybaHardware = 60,
        PripravenokeSmazaniNaPokynUzivatele = 65,
        SmazanoNaPokynUzivatele = 70,
        SmazanoAdministratoremVModuluEle = 75,
        PripravenokeSmazaniProDelimitaci = 85,
        SmazanoProDelimitaci = 90,
        PripravenokeSmazaniPredanoDoExterniAgendy = 95,
        SmazanoPredanoDoExterniAgendy = 100,
        PripravenokeSmazaniPoPreevidovani = 105,
        SmazanoPoPreevidovani = 110,
        // Reasons by the disposal mark (042 IGSpiCommon); no source gives their codes: after the highest (999).
        VyraditzeSpisovnyKSkartaci = 1000,
        VyraditZeSpisovnyKArchivaci = 1001,
        Delimitace = 1002,
        // reasons 043 GAkceVeSpisovne refuses for deleting "by time"; no source gives their codes (after the highest)
        TraceCasem = 1003,
        NarodniArchiv = 1004,
        VnitrniArchiv = 1005,
        ArchivNedela = 1006,
        OstatniArchiv = 1007,
        PropustCasem = 1008,
        DoZtratyCasem = 1009,
        OdevzdaniUkladaci = 1010,
        SkartacniUkladaci = 1011,
        UkonceniUkladaci = 1012
    }
    #endregion

    #region sort:WflctdeEnum
    public enum WflctdeEnum
    {
        neurceno = 0,
        zavirovano = 10,
        necitelne = 20,
        neprijimanyFormat = 30,
        prekrocenaVelikost = 40,
        jinyDuvod = 90
    }
    #endregion

    #region sort:WflctelEnum
    public enum WflctelEnum
    {
        Original = 0,
        ElOtisk = 10,
        Priloha = 20,
        ElPodpis = 30,
        TiskDokladu = 40,
        CasoveRazitko = 50,
        OriginalNeboPriloha = 200,
        elektronicky = 201
    }
    #endregion

    #region sort:WflctysEnum
    public enum WflctysEnum
    {
        Dokument = 0,
        Spis = 1,
        TypovySpis = 2,
        Soucast = 3,
        Dil = 4,
        SoucastVirtualni = 5,
        VecnaSkup,
        // categories 043 GSpiServerBase.IkonaTypPisemnosti switches on (another generation; no file gives their
        // codes: chosen after the last)
        VnitrniDokument = 7,
        SouborPisemnosti = 8,
        DlouhodobaVypujcka = 9,
        Krizovy = 10
    }

    /// <summary>Typ agendy písemnosti (wflspid.typ_ag), jak jej 043 GSpiServerBase porovnává: 500 odeslaná pošta
    /// (IDetWflspid).</summary>
    public enum WflctyAgEnum
    {
        odchozi = 500
    }
    #endregion

    #region sort:WflcvulValues
    public enum WflcvulValues
    {
        PocetStran = 0,
        Sifrovany = 1,
        BudouciUmisteniPodpisu = 2,
        InfoIdentity = 3
    }
    #endregion

    #region sort:WflczpdEnum
    public enum WflczpdEnum
    {
        Neurceno = 0,
        Posta = 10,
        JakoPosta = 15,
        Osobne = 20,
        VerejnaVyhlaska = 23,
        DetasovanaPosta = 25,
        Kuryr = 30,
        JakoKuryr = 35,
        DorucovaciSluzba = 40,
        EMail = 50,
        EMail_JinySystem = 53,
        EVypravna = 55,
        JakoEMail = 58,
        Fax = 60,
        JakoFax = 65,
        Dalnopis = 70,
        Telefon = 80,
        UstneDoProtokolu = 90,
        DatovaSchranka = 100,
        DatovaSchranka_EVypravna = 110,
        DatovaSchranka_JinySystem = 120,
        ESAT = 130,
        GEX = 200,
        GEX_EVypravna = 210,
        HybridniPosta = 305,
        HybridniPostaICZ = 310,
        HybridniPostaSPR = 350,
        ZelenaPosta = 410,
        eDesk = 500,
        ElSchrankaSK = 510,
        ElSchrankaSK_JinySystem = 520,
        UDEGINIS = 600,
        UDEJinySystem = 610,
        InterniVypraveni = 700,
        JakoInterniVypraveni = 710,
        EKLEP = 800,
        EKLEP_JinySystem = 810,
        TenderArena = 820,
        TenderArena_JinySystem = 830,
        EPodatelna_DatovyNosic = 1010,
        EPodatelna_EMail = 1020,
        EPodatelna_Internet = 1030,
        EDokument = 1040,
        REPZasilka = 1050,
        Info_kanal = 1060,
        EPodatelna_RAP = 1070,
        EPodatelna_Portal = 1080,
        Datovka = 1081,
        DoSchranky = 1082,
        EPodatelna = 1083,
        ObcanuStavu = 1084,
        OstatniniFyz = 1085,
        PravnickeOsoby = 1086
    }
    #endregion

    #region sort:WflczpoEnum
    public enum WflczpoEnum
    {
        Obecne = 0,
        POD_prijem_datove_zpravy = 1,
        POD_prijem_el_podani = 2,
        ZUD_po_24_hodinach = 3,
        ZUD_po_24_hodinach_avizovano = 4,
        MAS = 5
    }
    #endregion

    #region sort:WflvpisFragments
    public enum WflvpisFragments
    {
        ATEST = 10
    }
    #endregion

    #region sort:ZasilkyFilter
    [Serializable]
    public enum ZasilkyFilter
    {
        Neurceno = 0,
        Pripravene = 1,
        Odeslane = 2,
        Vypravene = 3,
        Nevypravene = 4,
        Dorucene = 5,
        Nedorucene = 6,
        Stornovane = 7,
        Predane = 8,
        Prevzate = 9,
        DosudNevypravene = 10,
        NevypraveneVracenoChyba = 11,
        NevypraveneZnovuodeslano = 12,
        Chybne = 13,
        DleID = 14,
        DoruceneEPccNove = 15,
        EPodatelnaEPccNove = 16,
        EPodatelnaODesky = 17,
        EPodatelnaOdeslane = 18,
        EPodatelnaPrevzate = 19,
        EPodatelnaPrijate = 20,
        EPodatelnaUlozene = 21,
        EPodatelnaVypravene = 22,
        NeodpCaka = 23,
        NeodpVyzvednute = 24,
        Nezadan = 25,
        OdeslaneDorucene = 26,
        OdeslaneNaPostu = 27,
        OdeslaneNedorucene = 28,
        OdeslaneVracene = 29,
        OdeslaneVse = 30,
        OdeslaneZrusene = 31,
        PrevzateSeSchranky = 32,
        PrijateDorucene = 33,
        PrijateNaPostu = 34,
        PrijateVse = 35,
        StejnopisyVypravitJendou = 36,
        VseK10 = 37,
        VypravaJendou = 38,
        VypravaJendou_StornoGINIS = 39,
        ZpracovanoGinisem = 40,
        ZpracovanoGinisemUnikatni = 41
    }
    #endregion

    #region sort:ZasilkyFilterRed
    public enum ZasilkyFilterRed
    {
        Vsechny = 0,
        KPredani = 1,
        Zastavene = 2,
        PoZnacenych,
        PoCenaCelkem,
        BezRedistribuce = 5,
        FiltrovaniVypnuto = 6,
        PosleOdesilaniAll = 7,
        PosleOdesilaniNotRED = 8,
        PosleOdesilaniOnlyRED = 9,
        Red = 10,
        SRedistribuci = 11,
        Undefined = 12,
        VracetJenNeRedundantni = 13,
        VracetJenRedundantni = 14
    }
    #endregion

    #region sort:ZasilkyFilterRedKPrevzeti
    public enum ZasilkyFilterRedKPrevzeti
    {
        Vsechny = 0,
        KPrevzeti = 1,
        Zastavene = 2,
        BezRed = 3,
        Red = 4
    }
    #endregion

    #region sort:ZasilkyFilterSdr
    public enum ZasilkyFilterSdr
    {
        Vsechny = 0,
        ProHromSdr = 1,
        Ostatni = 2,
        BezSDR = 3,
        BezZasilekVeSdruzujicichObalkach = 4,
        PosleOdesilaniNotSDR = 5,
        PosleOdesilaniOnlySDR = 6,
        PouzeSDR = 7,
        Sdr = 8,
        VracetJenNeSdr = 9,
        VracetJenSdr = 10,
        ZasilkyVeSdruzujicichObalkach = 11
    }
    #endregion

    #region sort:ZpusobGenerovaniPID
    public enum ZpusobGenerovaniPID
    {
        parametrem_usu_gen_pid = 0,
        parametrem_gin_gen_ixp = 1,
        stitkem = 2,
        opisem = 3,
        volitelne = 4
    }
    #endregion

    #region sort:ZpusobKompletaceLtv
    public enum ZpusobKompletaceLtv
    {
        NekompletovatPriPodpisu = 0,
        PreferovatOcsp = 1,
        PouzeOcsp = 2
    }
    #endregion

    #region sort:ZpusobNacnetiInformaciODatoveZprave
    public enum ZpusobNacnetiInformaciODatoveZprave
    {
        Neurceno = 0,
        Databaze = 1,
        Isds = 2,
        NotSet = 3
    }
    #endregion

    #region sort:areaTypeBETYPE
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true, Namespace = "http://www.loc.gov/METS/")]
    public enum areaTypeBETYPE
    {
        BYTE = 0,
        IDREF = 1,
        SMIL = 2,
        MIDI = 3,
        [XmlEnum("SMPTE-25")]
        SMPTE25 = 4,
        [XmlEnum("SMPTE-24")]
        SMPTE24 = 5,
        [XmlEnum("SMPTE-DF30")]
        SMPTEDF30 = 6,
        [XmlEnum("SMPTE-NDF30")]
        SMPTENDF30 = 7,
        [XmlEnum("SMPTE-DF29.97")]
        SMPTEDF2997 = 8,
        [XmlEnum("SMPTE-NDF29.97")]
        SMPTENDF2997 = 9,
        TIME = 10,
        TCF = 11,
        XPTR = 12
    }
    #endregion

    #region sort:areaTypeEXTTYPE
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true, Namespace = "http://www.loc.gov/METS/")]
    public enum areaTypeEXTTYPE
    {
        BYTE = 0,
        SMIL = 1,
        MIDI = 2,
        [XmlEnum("SMPTE-25")]
        SMPTE25 = 3,
        [XmlEnum("SMPTE-24")]
        SMPTE24 = 4,
        [XmlEnum("SMPTE-DF30")]
        SMPTEDF30 = 5,
        [XmlEnum("SMPTE-NDF30")]
        SMPTENDF30 = 6,
        [XmlEnum("SMPTE-DF29.97")]
        SMPTEDF2997 = 7,
        [XmlEnum("SMPTE-NDF29.97")]
        SMPTENDF2997 = 8,
        TIME = 9,
        TCF = 10
    }
    #endregion

    #region sort:areaTypeSHAPE
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true, Namespace = "http://www.loc.gov/METS/")]
    public enum areaTypeSHAPE
    {
        RECT = 0,
        CIRCLE = 1,
        POLY = 2
    }
    #endregion

    #region sort:fileTypeBETYPE
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true, Namespace = "http://www.loc.gov/METS/")]
    public enum fileTypeBETYPE
    {
        BYTE = 0
    }
    #endregion

    #region sort:mdSecTypeMdRefActuate
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true, Namespace = "http://www.w3.org/1999/xlink")]
    public enum mdSecTypeMdRefActuate
    {
        onLoad = 0,
        onRequest = 1,
        other = 2,
        none = 3
    }
    #endregion
}
