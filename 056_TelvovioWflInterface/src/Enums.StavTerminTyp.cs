/*
 * Declares the integer-coded enumerations of the Telvovio.Wfl.Interface namespace. There is no
 * logic here, so the numbers given to the members are what matters. Most members carry explicit
 * codes, often spaced by ten or written in hexadecimal. Others take implicit values counted on
 * from the member before them, so their number depends on where they are declared. Several enums
 * give their catch-all member a non-zero code such as 99, 999 or 1000, which makes default(T)
 * equal to some other member or to no named member at all. Some enums repeat member names from
 * another enum with different codes, so a number cast from one to the other does not keep its
 * meaning.
 */
namespace Telvovio.Wfl.Interface
{
    using System;

    /// <summary>
    /// Codes step by ten from 10 upward, with Neprovedeno at 5, and Neurceno at 0 is the default.
    /// The sequence jumps from 380 to 400 and no member holds 390. A stored 390 cast to StavVerif
    /// is therefore an unnamed value: Enum.IsDefined returns false for it and ToString prints the
    /// digits.
    /// </summary>
    public enum StavVerif
    {
        Neurceno = 0,
        Neprovedeno = 5,
        OK = 10,
        InterniChyba = 20,
        Nepodporovano = 30,
        ChybaDat = 40,
        NeniNainstalovanNutnySoftware = 50,
        ChybiParametr = 60,
        ParametrJePrilisVelky = 70,
        CertifikatNenalezen = 80,
        NeduveryhodnyCertifikat = 90,
        ZneplatnenyCertifikat = 100,
        VyprselaDobaPlatnostiCertifikatu = 110,
        NekorektniCertifikat = 120,
        CertifikacniAutoritaCertifikatNenalezen = 130,
        CertifikacniAutoritaNeduveryhodnyCertifikat = 140,
        CertifikacniAutoritaZneplatnenyCertifikat = 150,
        CertifikacniAutoritaVyprselaDobaPlatnostiCertifikatu = 160,
        CertifikacniAutoritaNekorektniCertifikat = 170,
        PodpisNenalezen = 180,
        ChybnyPodpis = 190,
        DokumentNenalezen = 200,
        PrivatniKlicNenalezen = 210,
        SpatneHesloKPrivatnimuKlici = 220,
        PrivatniKlicNelzeNajit = 230,
        NeniDefinovanaJednoznacnaIdentifikacePrivatnihoKlice = 240,
        PrerusenoUzivatelem = 250,
        VyprselCasovyLimitProKontrolu = 260,
        OperaceZrusena = 270,
        CertifikacniAutoritaNezarazenaMeziDuveryhodne = 280,
        InterniChybaDB = 290,
        NepodariloSeInicializovatSitovySubsystem = 300,
        ChybnaHodnotaParametru = 310,
        CasoveRazitkoNenalezeno = 320,
        ChybneCasoveRazitko = 330,
        NepodariloSeNavazatSpojeniSAutoritouCasovehoRazitka = 340,
        PriKomunikaciSAutoritouCasovehoRazitkaVzniklaChyba = 350,
        AutoritaCasovehoRazitkaVratilaChybu = 360,
        OdvolaniCertifikatuNeexistujiPlatneInformace = 370,
        OdvolaniCertifikatuNelzeStahnoutInformace = 380,
        NepodariloSeOveritDuveryhodnostCertifikatu = 400,
        // stavy, které 057 GWflSecurity jmenuje; kódy žádný soubor neuvádí (zvoleny po posledním)
        NeodpověděloServerOvereni = 410,
        NastalaChyba = 420,
        Nespravne = 430,
        /// <summary>
        /// Platne at 440 is the highest code. The compiler accepts two names with the same value
        /// without complaint, so a new state appended below it needs a value above 440 to stay
        /// distinct.
        /// </summary>
        Platne = 440,
    }

    /// <summary>
    /// Neurceno is declared first but holds 999, while Pripraveno holds 0. default(StavZasilkyEnum)
    /// and an unassigned field therefore read as Pripraveno, not Neurceno. Enum.GetValues sorts by
    /// value, so it lists Neurceno last, after Chybna at 900.
    /// </summary>
    public enum StavZasilkyEnum
    {
        Neurceno = 999,
        Pripraveno = 0,
        Nevypraveno = 10,
        PredanoKVypraveni = 15,
        Vypraveno = 20,
        Doruceno = 30,
        VracenoJinyDuvodOvereno = 40,
        /// <summary>
        /// Variants of one outcome share a block of ten and sit one apart: 40/41 here, then 50/51
        /// and 60/61.
        /// </summary>
        VracenoJinyDuvodNeovereno = 41,
        VracenoAdresatNeznamy = 50,
        VracenoAdresatOdstehovan = 51,
        VracenoNeprijato = 60,
        VracenoNevyzadano = 61,
        NedorucenoZpracovano = 70,
        VracenoAdresaNedostatecna = 80,
        Stornovano = 90,
        Ulozeno = 100,
        NevypravenoZnovuodeslano = 190,
        /// <summary>
        /// The codes 200 to 207 cover exactly eight named members, NevypravenoChybaSystemu through
        /// NevypravenoPripojenNeopovolenyTypSouboru. A range test such as 200 &lt;= code &amp;&amp;
        /// code &lt;= 207 takes in all of them and NevypravenoZnovuodeslano at 190 falls outside
        /// it.
        /// </summary>
        NevypravenoChybaSystemu = 200,
        NevypravenoNeaktivniDS = 201,
        NevypravenoNeexistujeEmail = 202,
        NevypravenoNeexistujePredpis = 203,
        NevypravenoNezadanaDSOdesilatele = 204,
        NevypravenoNepripojenElSoubor = 205,
        NevypravenoPrekrocenaVelikostDZ = 206,
        NevypravenoPripojenNeopovolenyTypSouboru = 207,
        KPrevzeti = 500,
        KPredani = 501,
        Chybna = 900,
    }

    /// <summary>
    /// NoBitmap is 0x3e8, that is 1000, and Podan is 0, so the default is Podan. The hexadecimal
    /// literals each sit just above a decimal code: 0x15 is 21 after Vyrizen 20, 0x1f to 0x23 are
    /// 31 to 35 after Uzavren 30, and 0x29 and 0x2a are 41 and 42 after Ulozen 40.
    /// </summary>
    public enum StavZpracovaniIco
    {
        NoBitmap = 0x3e8,
        Podan = 0,
        Nevyrizen = 10,
        Neuzavreno = 11,
        Vyrizen = 20,
        VyrizenOdeslan = 0x15,
        Uzavren = 30,
        UzavrenoVyrizenoOdeslanoDokument = 0x1f,
        UzavrenoVyrizenoOdeslanoSpis = 0x20,
        UzavrenoVyrizenoDokument = 0x21,
        UzavrenoVyrizenoSpis = 0x22,
        UzavrenoTS = 0x23,
        Ulozen = 40,
        UlozenDokument = 0x29,
        UlozenSpis = 0x2a,
        Vypraven = 50,
        Stornovan = 60,
        Ztracen = 70,
        Zastaven = 80,
        Priorovan = 90,
        Archivováno = 100,
        Skartováno = 110,
        PreevidovanoDoSamostatneEvidence = 200,
        Preneseno = 210,
        /// <summary>
        /// Schvaleno is 0x7d0, which is 2000. The next members drop back to 210 and 220, so
        /// declaration order here does not follow value order.
        /// </summary>
        Schvaleno = 0x7d0,
        /// <summary>
        /// SchvalenoVyrizeno and Preneseno both hold 210. Both names parse to the same value, and
        /// ToString on 210 returns one of the two names with no guaranteed choice. A switch that
        /// lists both names as case labels does not compile, because the labels are duplicates.
        /// </summary>
        SchvalenoVyrizeno = 210,
        SchvalenoUzavreno = 220,
        /// <summary>
        /// These names have no initializers and count on from SchvalenoUzavreno (220). This line
        /// runs from 221 to NevyrizeneBezOdeslanehoAVystupuCastecne at 224, and the next line from
        /// VyrizeneOdeslanoCastecne at 225 to VedlejsiProcesyUkonceny at 232. Inserting, removing
        /// or reordering a name on these two lines renumbers every name after it, and changing the
        /// 220 above shifts them all.
        /// </summary>
        NevyrizeneSOdeslanymVystupem, NevyrizeneSAVystupemOdeslanymCastecne, NevyrizeneBezOdeslanehoVystupu, NevyrizeneBezOdeslanehoAVystupuCastecne,
        VyrizeneOdeslanoCastecne, ZarazenaKSourceniSpisu, OdevzdanaKOdreseni, PodanKOdreseni, OdreseniRegistrovane, OdreseniProcesu, Ukoncena, VedlejsiProcesyUkonceny,
        // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
        Bottom = 2001,
    }

    /// <summary>
    /// Codes 0 to 3 run without gaps, and wflspid is the default.
    /// </summary>
    public enum TabDokSpisEnum
    {
        wflspid = 0,
        spivzup = 1,
        wflspidxx = 2,
        // 057 GAkceSDokSpis (no file gives its code: chosen after the last)
        wflspio = 3,
    }

    [Serializable]
    public enum TableOperationEnum
    {
        neurceno = 0,
        ssltixp = 1,
        spitzup = 2,
        ssltprv = 3,
        ssltprd = 4,
        ssltpro = 5,
        spitska = 6,
        spitske = 7,
        spitkon = 8,
        spitpre = 9,
        spitspi = 10,
        spitulo = 11,
        spitmaz = 12,
        /// <summary>
        /// These three take the implicit values 13, 14 and 15 after spitmaz (12), which ends
        /// exactly below the explicit List = 16. A fourth name added on this line would also become
        /// 16 and duplicate List without a compiler error.
        /// </summary>
        SSLSZR, SSLSZV, SSLSZZ,
        List = 16,
        LogAkce = 17,
        NazevZasilkyTabled = 18,
        Select = 19,
        Update = 20,
    }

    /// <summary>
    /// Codes step by ten, and nic at 0 is the default.
    /// </summary>
    public enum TechnickeVlastnostiIco
    {
        nic = 0,
        Podepsany = 10,
        PodepsanySCasovymRazitkem = 20,
        SCasovymRazitkem = 30,
        OznacenoProEpkUzivatelsky = 40,
        OznacenoProEpkSystemove = 50,
    }

    /// <summary>
    /// NoBitmap (0) and None (4) are different values. default(TerminBitmap) is NoBitmap, and a
    /// value compared against None will not match it.
    /// </summary>
    public enum TerminBitmap
    {
        NoBitmap = 0,
        TesnePredTerminem = 1,
        PoTerminu = 2,
        DueSoon = 3,
        None = 4,
        Overdue = 5
    }

    /// <summary>
    /// No member has the value 0, because Neurceno is 0x3e8 (1000) and the lowest other code is 10.
    /// default(TerminIco) and an unassigned field are therefore an unnamed value that
    /// Enum.IsDefined rejects, not Neurceno.
    /// </summary>
    public enum TerminIco
    {
        Neurceno = 0x3e8,
        TerminovanyDokument = 10,
        NevyrizenoPredTerminem = 20,
        NevyrizenoPoTerminu = 30,
        VyrizenoPredTerminem = 40,
        VyrizenoPoTerminu = 50,
        // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
        Final = 1001,
    }

    public enum TypAgendy
    {
        SSL = 0,
        EKO = 1,
        GIN = 2,
        REG = 3,
    }

    /// <summary>
    /// No member has an initializer, so each takes its position: neurceno is 0, kontrola is 1, and
    /// so on up to KVyberu at 22. Inserting a name before KVyberu shifts every later code by one,
    /// which changes the meaning of any number stored earlier.
    /// </summary>
    public enum TypAkce
    {
        neurceno,
        kontrola,
        kontrolaMetadat,
        generovaniSIP,
        stornovani,
        predani,
        prevzeti,
        prideleni,
        vypraveni,
        odeslani,
        oznaceniDleID,
        mazani,
        oprava,
        prepocet,
        konverze,
        sdruzeni,
        vyjmuti,
        vlozeni,
        zmena,
        odmitnuti,
        vraceni,
        nespecifikovana,
        KVyberu
    }

    public enum TypAkceOpravyMetadat
    {
        neurceno = 0,
        ZmenaPevneVazbySouvisejiciNaVolnou = 1,
        VyjmutiVazbyNaSouvisejici = 2,
        PridaniEntityDoBalikuVeSkartRizeniDleVazby = 3,
        OznaceniJakoPdfA = 4,
        /// <summary>
        /// ZneaktivneniAnalogovePrilohy is 5 here, while the same-named member is 130 in
        /// TypOpravyMetadatNevalidnichDokSpis and 60 in TypHromadneOpravyNevalidnichZaznamu.
        /// Converting between these enums has to go by name, not by casting the number.
        /// </summary>
        ZneaktivneniAnalogovePrilohy = 5,
        VyjmoutPrazdnySpisZBaliku = 6,
    }

    public enum TypAkceZasilek
    {
        neurceno = 0,
        stornovat = 1,
        zastavit = 2,
        odstranit = 3,
        predat = 4,
        prevzit = 5,
        sdruzit = 6,
        rozebrat = 7,
        vypravit = 8,
        odeslat = 9,
        OznacJakoZnovuzpracovana = 10,
        pripravitKPredani = 11,
    }

    /// <summary>
    /// neurceno (0) is the default and is a separate value from zadna (1).
    /// </summary>
    public enum TypAutorizacePredani
    {
        neurceno = 0,
        zadna = 1,
        PID = 2,
        heslo = 3,
        idkarty = 4,
    }

    /// <summary>
    /// Some member names also appear in TypKonverzeBitmap with other codes;
    /// ZadostOZmenuDatovehoFormatu, for example, is 100 here and 10 there. A cast between the two
    /// enums does not preserve the member.
    /// </summary>
    public enum TypAutorizovaneKonverzeEnum
    {
        Neurceno = 0,
        KonverzeDoDZ = 10,
        KonverzeDoListiny = 20,
        NeautKonverzeDoDz = 30,
        NeautKonverzeDoListiny = 40,
        NeautKonverzeZElDoEl = 50,
        ZadostOAutKonverziDoDZ = 60,
        ZadostOAutKonverziDoListiny = 70,
        ZadostOPrevodDoDigitalniPodoby = 80,
        ZadostOPrevodDoAnalogovePodoby = 90,
        ZadostOZmenuDatovehoFormatu = 100,
    }

    public enum TypCenikuPosty
    {
        neurceno = 0,
        cenikPostovnichSluzeb = 1,
        cenikZasilek = 2,
    }

    /// <summary>
    /// neurceno has no initializer and takes 0, and the other codes step by ten from 10.
    /// </summary>
    public enum TypChybyFormatuSoubory
    {
        neurceno,
        neznamyFormat = 10,
        nepodariloSeOverit = 20,
        formatNeodpovidaPripone = 30,
        nepovolenyFormat = 40,
    }

    public enum TypChybyValidace
    {
        neurceno,
        nevalidni,
        nevyplneno,
    }

    public enum TypChybyValidityMetadat
    {
        neurceno = 0,
        /// <summary>
        /// Each Originalu member and its Prilohy counterpart differ by 8: 316659 and 316667, 316660
        /// and 316668, and so on up to 316664 and 316672. Declaration order does not follow the
        /// codes.
        /// </summary>
        formatNevalidniOriginalu = 316659,
        formatNevalidniPrilohy = 316667,
        podpisNeniOriginalu = 316660,
        podpisNezjistenOriginalu = 316661,
        podpisNevalidniOriginalu = 316662,
        podpisNeniPrilohy = 316668,
        podpisNezjistenPrilohy = 316669,
        podpisNevalidniPrilohy = 316670,
        casRazitkoNeniOriginalu = 316663,
        casRazitkoNeniPrilohy = 316671,
        casRazitkoNevalidniOriginalu = 316664,
        casRazitkoNevalidniPrilohy = 316672,
        nevalidniPolozkaVec = 316615,
        nevalidniPolozkaVecSpisu = 316482,
        /// <summary>
        /// Each _02 variant is a separate code exactly 33 above its base member: 316482 to 316515,
        /// 316483 to 316516, 316484 to 316517 and 316485 to 316518.
        /// </summary>
        nevalidniPolozkaVecSpisu_02 = 316515,
        nevalidniPolozkaCj = 316616,
        nevalidniPolozkaSpisZnak = 316617,
        nevalidniPolozkaSpisZnakSpisu = 316483,
        nevalidniPolozkaSpisZnakSpisu_02 = 316516,
        nevalidniPolozkaSkartZnak = 316629,
        nevalidniPolozkaCjOdes = 316618,
        nevalidniPolozkaOdesilatel = 316619,
        nevalidniPolozkaAutor = 316620,
        nevalidniPolozkaTypDokumentu = 316621,
        nevalidniPolozkaSkartRezim = 316623,
        nevalidniPolozkaSpisZnakTypuDokumentu = 316624,
        nevalidniPolozkaHistorie = 316625,
        nevalidniPolozkaHistorieSpisu = 316485,
        nevalidniPolozkaHistorieSpisu_02 = 316518,
        nevalidniPolozkaVecNeevidDokSpis = 316726,
        nevalidniPolozkaSpisZnakNeevidDokSpis = 316727,
        nevalidniPolozkaCjNeevidDokSpis = 316729,
        nevalidniPolozkaDatumVytvoreniNeevidDokSpis = 316730,
        nevalidniPolozkaAutorNeevidDokSpis = 316732,
        nevalidniSpisPrazdny = 316484,
        nevalidniSpisPrazdny_02 = 316517,
        neniVybranElSouborProArchivaci = 316682,
        /// <summary>
        /// The oznacenoJakoPlatna members hold a base member's code plus 10000000, and the
        /// AExistujeNovejsi ones hold it plus 20000000. For example, 10316659 − 10000000 = 316659,
        /// the value of formatNevalidniOriginalu, so value % 10000000 returns that base code.
        /// </summary>
        oznacenoJakoPlatnaNevalidniFormaStarsiVerzeOriginalu = 10316659,
        oznacenoJakoPlatnaNevalidniFormaStarsiVerzePrilohy = 10316667,
        oznacenoJakoPlatnaNepodepsanaStarsiVerzeOriginalu = 10316660,
        oznacenoJakoPlatnaNepodepsanaStarsiVerzePrilohy = 10316668,
        oznacenoJakoPlatnaNepodepsanaStarsiVerzeOriginalu_2 = 10316661,
        oznacenoJakoPlatnaNepodepsanaStarsiVerzePrilohy_2 = 10316669,
        oznacenoJakoPlatnaNevalidnePodepsanaStarsiVerzeOriginalu = 10316662,
        oznacenoJakoPlatnaNevalidnePodepsanaStarsiVerzePrilohy = 10316670,
        oznacenoJakoPlatnaNeorazitkovanaStarsiVerzeOriginalu = 10316663,
        oznacenoJakoPlatnaNeorazitkovanaStarsiVerzePrilohy = 10316671,
        oznacenoJakoPlatnaNevalidneOrazitkovanaStarsiVerzeOriginalu = 10316664,
        oznacenoJakoPlatnaNevalidneOrazitkovanaStarsiVerzePrilohy = 10316672,
        oznacenoJakoPlatnaNevalidniFormaVerzeOriginaluAExistujeNovejsi = 20316659,
        oznacenoJakoPlatnaNevalidniFormaVerzePrilohyAExistujeNovejsi = 20316667,
        chybiZaznamOOvereniPodpisuVHistorii = 316689,
        nevalidniFormaDokSpis = 317715,
        nezadanPocetListu = 316638,
        nezadanPocetPriloh = 319109,
        datumVznikuSpisuJeVyssiNezDatumVyrizeni = 316519,
        datumVznikuEntityJeVyssiNezDatumUzavreni = 316738,
        datumVznikuEntityJeVyssiNezDatumVyrizeni = 316739,
        datumVyrizeniEntityJeVyssiNezDatumUzavreni = 316740,
        pevnaVazbaNaSouvisejiciEntitu = 314202,
        digitalniDokumentMaAnalogovouKomponentu = 317722,
    }

    /// <summary>
    /// Codes 0 to 20 run without gaps; neurceno is the default and WFL is 20.
    /// </summary>
    public enum TypDatZasilky
    {
        neurceno = 0,
        zakladni = 1,
        vcetneESU = 2,
        vcetneDokSpis = 3,
        doruceni = 4,
        detailKompletni = 5,
        detailDoruceni = 6,
        kompletni = 7,
        predpisDigitZasilky = 8,
        predpisDigitZasilkyKompletni = 9,
        HPdoruceni = 10,
        DigitalniZasilka = 11,
        DigitalniZasilkaKompletem = 12,
        DigitalniZasilkaObal = 13,
        ESU = 14,
        GINIS = 15,
        KAT = 16,
        PracSoubory = 17,
        Vse = 18,
        Vypraveni = 19,
        WFL = 20
    }

    /// <summary>
    /// Vsechny is its own code, 2, and not Aktivni | Archivni. That OR gives 0 | 1 = 1, which is
    /// Archivni, so these members cannot be combined as flags.
    /// </summary>
    public enum TypDatabazeEnum
    {
        Aktivni = 0,
        Archivni = 1,
        Vsechny = 2,
    }

    /// <summary>
    /// neurceno sits at 6 in the middle of the list rather than at 0, so the default is pidem.
    /// Digits inside the names are part of the names and are not the codes: Maximalne_1_120, for
    /// example, is 7.
    /// </summary>
    public enum TypDbParamSsl_pid_obal
    {
        pidem = 0,
        volne = 1,
        a_volne_pid_vse = 2,
        a_volne_pid_dopor = 3,
        a_pidem_vse = 4,
        a_pidem_dopor = 5,
        neurceno = 6,
        Maximalne_1_120 = 7,
        NaVsechnyObaly250 = 8,
        Na_1_obal_artikl_180 = 9,
        Na_1_obal_zasilka_170 = 10,
        NaVsechnyObaly_260 = 11,
        NepovinneId_0 = 12,
    }

    public enum TypDokSpisSimpleEnum
    {
        Neurceno = 0,
        Dokument = 1,
        SamostatnyDokument = 2,
        DokumentVeSpisu = 3,
        Spis = 4,
    }

    /// <summary>
    /// VlastniNeboPridelene has its own code, 9. Pridelene | Vlastni is 7 | 8 = 15, which no member
    /// names, so OR-ing the two does not produce it.
    /// </summary>
    public enum TypDokumentuPocty
    {
        vse = 0,
        dokument = 1,
        spis = 2,
        elDokument = 3,
        elDokumentZaznam = 4,
        Elektronicke = 5,
        Fyzicke = 6,
        Pridelene = 7,
        Vlastni = 8,
        VlastniNeboPridelene = 9
    }

    public enum TypDokumentuProOvereni
    {
        VnejsiPodpis,
        VnejsiCasoveRazitko,
        VnitrniPdfPodpis,
        VnitrniPdfCasoveRazitko
    }

    /// <summary>
    /// The values are positional: neurceno is 0 and datovaZprava is 4.
    /// </summary>
    [Serializable]
    public enum TypDoruceniZasilkyEnum
    {
        neurceno,
        analogove,
        digitalni,
        email,
        datovaZprava
    }

    /// <summary>
    /// neurceno is 0x3e7 (999) while nepodpis is 0. default(TypElPodpisu) therefore reads as
    /// nepodpis, and a value that was never set cannot be told apart from it.
    /// </summary>
    public enum TypElPodpisu
    {
        neurceno = 0x3e7,
        nepodpis = 0,
        elPodpis = 1,
        casRazitko = 2,
    }

    public enum TypElpEpxEnum
    {
        Obraz = 0,
        Priloha = 1,
        Podpis = 2,
        CasoveRazitko = 3,
        // druhy, které 057 GWflspri/GWflElObraz předávají (GWflEle)
        Elektronicky, EPepElp, EPepEpx, BinarniSoubor, OsobaSysEsprIsds, plneZverejnena,
        /// <summary>
        /// Implicit numbering runs on from CasoveRazitko (3). The line before gives Elektronicky
        /// through plneZverejnena the values 4 to 9, and this line gives Elp 10 up to Redakcni 15,
        /// just below the explicit ElpTypeDoruceni = 16. Adding a name anywhere between
        /// CasoveRazitko and ElpTypeDoruceni pushes Redakcni to 16 and duplicates it silently.
        /// </summary>
        Elp, Epx, Hlavni, Oblibeny, Jiny, Redakcni,
        ElpTypeDoruceni = 16,
        /// <summary>
        /// The later lines count on from each explicit value. KopieOrigPorizena is 19,
        /// ScannedOriginalTimestamp, Pisemnost and Nedefinovano are 22 to 24, EFakturaElp, ElPodani
        /// and Ulo are 26 to 28, and PDF, CanUse, Both and EL are 29 to 32.
        /// </summary>
        VysledekZpracovani = 17,
        // druhy, které 057 GDetWflspid předává (GEpkVyrizConfig čte typ_elp 20 jako Priloha: 20 vynechána)
        Original = 18, KopieOrigPorizena, ScannedOriginalSignature = 21, ScannedOriginalTimestamp, Pisemnost, Nedefinovano,
        // druhy, které 057 GWflEle předává (typ_elp 20 externí/podepsaný el. dokument, e-faktura, el. podání, uložení)
        Externi = 25, EFakturaElp, ElPodani, Ulo,
        // druhy, které 057 GWflUPSR předává (PDF vytvořené z formuláře, zapečetěný kontejner .asice: příloha, hlavní dokument i příloha, el. podoba)
        PDF, CanUse, Both, EL,
    }

    /// <summary>
    /// neurceno is 3 and declared last, so the default is samostatneDokumenty.
    /// </summary>
    public enum TypEntity
    {
        samostatneDokumenty = 0,
        dokumenty = 1,
        spisy = 2,
        neurceno = 3,
    }

    public enum TypEntityDokSpis
    {
        Neurceno,
        Vsechny,
        Dokumenty,
        Spisy,
        MimoSpis,
        VeSpisu,
        OdlozeneSpisy
    }

    /// <summary>
    /// Each JinaAg member is its base member plus 1, whichever way the literal is written. For
    /// example, 0x15 is 21 after 20, 0x33 is 51 after 50, 0x105 is 261 after 260, and Cizi at 0x3f2
    /// (1010) pairs with 1011. Every base code is even, so value &amp; ~1 maps a JinaAg code onto
    /// its base and leaves a base code unchanged. NeevidovanySpis and NeevidovanyDokument have no
    /// JinaAg partner.
    /// </summary>
    public enum TypEntityIco
    {
        NoType = 0,
        DokumentFyzicky = 10,
        DokumentFyzickyJinaAg = 11,
        DokumentFyzickyVSpisu = 20,
        DokumentFyzickyVSpisuJinaAg = 0x15,
        DokumentPrimarneFyzicky = 50,
        DokumentPrimarneFyzickyJinaAg = 0x33,
        DokumentPrimarneFyzickyVSpisu = 60,
        DokumentPrimarneFyzickyVSpisuJinaAg = 0x3d,
        DokumentPrimarneElektronicky = 90,
        DokumentPrimarneElektronickyJinaAg = 0x5b,
        DokumentPrimarneElektronickyVSpisu = 100,
        DokumentPrimarneElektronickyVSpisuJinaAg = 0x65,
        DokumentElektronicky = 130,
        DokumentElektronickyJinaAg = 0x83,
        DokumentElektronickyVSpisu = 140,
        DokumentElektronickyVSpisuJinaAg = 0x8d,
        Spis = 170,
        SpisJinaAg = 0xab,
        SpisAnalogovy = 180,
        SpisAnalogovyJinaAg = 0xb5,
        SpisElektronicky = 190,
        SpisElektronickyJinaAg = 0xbf,
        SpisHybridni = 200,
        SpisHybridniJinaAg = 0xc9,
        TypovySpis = 210,
        TypovySpisJinaAg = 0xd3,
        TypovySpisAnalogovy = 220,
        TypovySpisAnalogovyJinaAg = 0xdd,
        TypovySpisElektronicky = 230,
        TypovySpisElektronickyJinaAg = 0xe7,
        TypovySpisHybridni = 240,
        TypovySpisHybridniJinaAg = 0xf1,
        Soucast = 250,
        SoucastJinaAg = 0xfb,
        Dil = 260,
        DilJinaAg = 0x105,
        DokumentBezNastaveneFormy = 400,
        DokumentBezNastaveneFormyJinaAg = 0x191,
        DokumentKoncept = 410,
        DokumentKonceptJinaAg = 0x19b,
        NeevidovanySpis = 510,
        NeevidovanyDokument = 520,
        Cizi = 0x3f2,
        CiziJinaAg = 1011,
        CiziDokumentDatovaZprava = 1020,
        CiziDokumentDatovaZpravaJinaAg = 1021,
        CizipisemnostEmailElektronickePodani = 1030,
        CizipisemnostEmailElektronickePodaniJinaAg = 1031,
        CizipisemnostInterface = 1040,
        CizipisemnostInterfaceJinaAg = 1041,
        CiziDokumentFyzicky = 1050,
        CiziDokumentFyzickyJinaAg = 1051,
        CiziDokumentElektronicky = 1060,
        CiziDokumentElektronickyJinaAg = 1061,
        CiziDokumentPrimarneFyzicky = 1070,
        CiziDokumentPrimarneFyzickyJinaAg = 1071,
        CiziDokumentPrimarneElektronicky = 1080,
        CiziDokumentPrimarneElektronickyJinaAg = 1081
    }

    [Serializable]
    public enum TypFiltrDleDatumu
    {
        neurceno = 0,
        Dodani = 1,
        Stazeni = 2,
        Zpracovani = 3,
        Zmeny = 4,
        Podani = 5,
    }

    public enum TypFiltruDleStatu
    {
        Vsechny = 0,
        Tuzemske = 1,
        Zahranicni = 2,
    }

    public enum TypFiltruNevyrizeneSpisyDleLhutyVyrizeniEnum
    {
        ZaSpisovyUzel = 0,
        ZaUzelIPodrizeneSpisoveUzly = 1,
        ZaCelouOrganizaci = 2,
        PodrizenychUzlu = 3,
        Vlastni = 4
    }

    /// <summary>
    /// HybridniPrimarneAnalogova and HybridniPrimarneDigitalni are 0x1f (31) and 0x20 (32), well
    /// above Hybridni (3) rather than next to it.
    /// </summary>
    public enum TypFormyDokumentu
    {
        Neurceno = 0,
        Fyzicky = 1,
        Elektronicky = 2,
        Hybridni = 3,
        HybridniPrimarneAnalogova = 0x1f,
        HybridniPrimarneDigitalni = 0x20,
        // electronic and signed (043 GBalikService); code chosen after the last
        ElPodpisany = 0x21,
    }

    /// <summary>
    /// neznamo is 0x63 (99) and neurceno is 0, two distinct values, with neurceno the default. The
    /// hexadecimal codes fill in beside decimal ones: 0x10 and 0x11 are 16 and 17 after
    /// NeopostOnLine 15, 0x19 is 25 after FramaDb 20, and 0x2d is 45 after FrankotypPostalia 40.
    /// </summary>
    public enum TypFrankovacihoStroje
    {
        neznamo = 0x63,
        neurceno = 0,
        NeopostOffLine = 10,
        NeopostOnLine = 15,
        NeopostDataMatrixCtecka = 0x10,
        NeopostSPruletovouVahou = 0x11,
        FramaDb = 20,
        FramaSoubor = 0x19,
        VahaTonava = 30,
        FrankotypPostalia = 40,
        PostBaseOffLine = 0x2d,
    }

    public enum TypFrankovaniDbParam
    {
        neurceno = 0,
        vaha = 1,
        onlineFrankStrojSVahou = 2,
        datamatrixCtecka = 3,
        frankStrojPosbase = 4,
    }

    public enum TypGenerovanehoBalicku
    {
        SIP = 0,
        AIP = 1,
        DIP = 2,
        /// <summary>Standardní balíček (GAip: balíček pro AIP s metadaty souborů).</summary>
        Standardni = 3,
        /// <summary>Inner SIP package re-stamped in the archive (066 GSpisinb); no file gives its code: chosen after the last.</summary>
        VnitrniSipBalicek = 4,
    }

    /// <summary>
    /// The codes form two blocks, 0 to 4 and 50 upward, with nothing from 5 to 49. Neurceno opens
    /// the second block at 50, so the default is NaseKDS.
    /// </summary>
    public enum TypGenerovanehoBalickuDlePrijemce
    {
        NaseKDS = 0,
        DSA = 1,
        NDA = 2,
        PozadovanéKVyberuNDA = 3,
        PouzeKArchivaci = 4,
        Neurceno = 50,
        NeceMne = 51,
        archivovaneSpisy = 52,
        skartovaneSpisy = 53,
        /// <summary>Balíček pro archivaci (GAip).</summary>
        AIP = 54,
        /// <summary>Package for the DMS (066 GSpisinb); no file gives its code: chosen after the last.</summary>
        Dms = 55,
        /// <summary>Balíček jen do místní složky (043 GGenerovaniSIP); kód zvolen za posledním.</summary>
        ToLocal = 56,
    }

    public enum TypGenerovaniSablonyEnum
    {
        NovyDokument,
        ElObraz,
        ElPriloha,
        ZobrazeniVsechPolozekFormulare
    }

    /// <summary>
    /// The codes are positional from Obecne at 0; Fulltext is 18 and DleExternihoIdentifikatoru is
    /// 19.
    /// </summary>
    public enum TypHledani
    {
        Obecne,
        DleDoruceni,
        Spisu,
        DleVeci,
        DleOdesilatele,
        DleDotcenychSubjektu,
        DleAdresata,
        DlePoznamky,
        DleKlicovychSlov,
        DleUmisteni,
        DleVlastnosti,
        Zasilek,
        NavratDorucenek,
        DokumentuCiSpisu,
        Baliku,
        DleKatastru,
        ObecneSimple,
        DleObsahuElDokvDMS,
        Fulltext,
        DleExternihoIdentifikatoru
    }

    public enum TypHledaniDlePolozky
    {
        ixs = 0,
        IDPrimaryKeyGridu = 1,
        id_dorucenky = 2,
        cj = 3,
        cj_presne = 4,
        spis_znacka = 5,
        spis_znacka_presne = 6,
        podaciCislo = 7,
    }

    public enum TypHledaniDokSpis
    {
        neurceno = 0,
        proVkladaniDoSpisu = 1,
        proNabidkuDokumentuZeStejnehoSpisu = 2,
        proVlozeniSpisuDoSoucasti = 3,
    }

    /// <summary>
    /// podaciCislo is 2 here but 7 in TypHledaniDlePolozky, so the two enums do not convert by
    /// casting.
    /// </summary>
    public enum TypHledaniDorucenek
    {
        identifikator,
        znacka,
        podaciCislo
    }

    public enum TypHledaniZasilek
    {
        HledaniZasilek,
        NavratDodejek,
        HledaniZasilekProPrevzeti,
        HledaniZasilekProTrideniSsltprv,
        HledaniZasilekProTrideniSsltpro,
        HledaniZasilekProTrideniVSeznamu
    }

    /// <summary>
    /// Codes start at 1, so default(TypHromadneOpravyNevalidnichZaznamu) is 0, a value no member
    /// names. 11 is also unnamed, and zneaktivneniAnalogovePrilohy jumps to 60 after 17.
    /// </summary>
    public enum TypHromadneOpravyNevalidnichZaznamu
    {
        konverzeFormatu = 1,
        podpisy = 2,
        casRazitka = 3,
        doplnitSPZDleSpisu = 4,
        doplnitTypDokumentu = 5,
        doplnitPocetListu = 6,
        doplnitDatumVytvoreniNeevidDokSpis = 7,
        doplnitOdesilateleDokumentu = 8,
        doplnitVecDokumentu = 9,
        doplnitAutoraNeevidovanehoDokSpis = 10,
        vyjmoutAStornovatPrazdneSpisy = 12,
        doplnitFormuDokumentu = 13,
        doplnitPocetPriloh = 14,
        overitPodpisy = 15,
        doplnitSpisovyZnak = 16,
        upravitVazbySouvisejicich = 17,
        zneaktivneniAnalogovePrilohy = 60,
    }

    public enum TypIdentifikatoru
    {
        dmdid = 0,
        fileid = 1,
    }

    /// <summary>
    /// Codes 0 to 18 are consecutive. Each neplatny, neplatne or neplatna member directly follows
    /// its base: e_podpis 8 and 9, casove_razitko 12 and 13, e_znacka 14 and 15.
    /// </summary>
    public enum TypIkonyEnum
    {
        neurceno = 0,
        soubor = 1,
        e_soubor = 2,
        e_soubor_podepsany = 3,
        e_soubor_pdf = 4,
        e_soubor_pdf_podepsany = 5,
        e_soubor_zip = 6,
        e_soubor_zip_podepsany = 7,
        e_podpis = 8,
        e_podpis_neplatny = 9,
        e_podpis_s_casovym_razitkem = 10,
        e_podpis_s_casovym_razitkem_neplatny = 11,
        casove_razitko = 12,
        casove_razitko_neplatne = 13,
        e_znacka = 14,
        e_znacka_neplatna = 15,
        stav_chyba = 16,
        stav_varovani = 17,
        stav_OK = 18,
    }

    /// <summary>
    /// The codes are positional: vysledekKontrolyPredSmazanimMetadat is 3, JenCiselnikoveIkony is 4
    /// and ZadnaIkona is 5.
    /// </summary>
    public enum TypInfoIkony
    {
        neurceno,
        vysledekKontrolyMetadat,
        vysledekKontrolyHash,
        vysledekKontrolyPredSmazanimMetadat,
        // 057 GKontrolaMetadat482 (another generation; no file gives their codes)
        JenCiselnikoveIkony,
        ZadnaIkona
    }

    public enum TypKategorieSeznamuDokSpis
    {
        neurceno = 0,
        redistribuce = 1,
    }

    public enum TypKontroly
    {
        neurceno = 0,
        kontrolaMetadat = 1,
        kontrolaHash = 2,
        obecnaSpitkon = 3,
    }

    /// <summary>
    /// ano is declared first but is 1. ne is 0 and therefore the default, and Enum.GetValues lists
    /// ne before ano.
    /// </summary>
    public enum TypKontrolySpisovyZnak
    {
        ano = 1,
        ne = 0,
    }

    /// <summary>
    /// The Odeslani members take 41 to 44, directly after es_vypravna (40), rather than a block of
    /// ten of their own.
    /// </summary>
    public enum TypKontrolyStavuZasilek
    {
        neurceno = 0,
        e_vypravna = 10,
        ds_vypravna = 20,
        gex_vypravna = 30,
        es_vypravna = 40,
        OdeslaniDatSchranka = 41,
        OdeslaniESVypranvanou = 42,
        OdeslaniGEX = 43,
        OdeslaniMail = 44
    }

    public enum TypKonverzeBitmap
    {
        NoBitmap = 0,
        KonverzeDoPdf = 1,
        KonverzeDoLis = 2,
        PrevodDoElelktronickePodoby = 3,
        PrevodDoAnalogovePodoby = 4,
        ZmenaDatovehoFormatu = 5,
        ZadostOKonverziDoPdf = 6,
        ZadostOKonverziDoLis = 7,
        ZadostOPrevodDoElelktronickePodoby = 8,
        ZadostOPrevodDoAnalogovePodoby = 9,
        ZadostOZmenuDatovehoFormatu = 10,
    }

    public enum TypMazaniDatTempTabulky
    {
        nemazat = 0,
        vymazatVse = 1,
        vymazatPouzeUvedenouEntitu = 2,
    }

    /// <summary>
    /// vymazatVse is 3 here but 1 in TypMazaniDatTempTabulky, and 1 here is vymazatJenProID. Only
    /// nemazat (0) has the same code in both enums.
    /// </summary>
    public enum TypMazeniTempTable
    {
        nemazat = 0,
        vymazatJenProID = 1,
        vymazatProLogPorCislo = 2,
        vymazatVse = 3,
        // 057 GKontrolaMetadat482; code chosen after the last
        VymazatSMetaIBezSlozky = 4,
    }

    public enum TypMessageBox
    {
        neurceno,
        info,
        dotaz,
        upozorneni,
        chyba
    }

    public enum TypNevalidityMetadatDokSpis
    {
        neurceno = 0,
        metadata = 10,
        konverzeFormatu = 20,
        podpisy = 30,
        casRazitka = 40,
    }

    public enum TypOblastHledani
    {
        Neurceno = 0,
        VeSpisovne = 1,
        Clasic = 2,
        Vsude = 3,
    }

    public enum TypObsahuDenikuDleCJEnum
    {
        PodaneUzlem = 0,
        DenikSu = 1,
        CelyUrad = 2,
        PrehledObsahDenikuNeodeslane = 3,
        PrehledObsahDenikuOdeslane = 4
    }

    public enum TypOdesilanehoEmailuEnum
    {
        EvidovanyEmail,
        NeevidovanyEmail
    }

    [Serializable]
    public enum TypOdeslaniPotvrzeni
    {
        neurceno = 0,
        Odeslano = 1,
        Neodeslano = 2,
    }

    public enum TypOperaceSKontrolouMetadat
    {
        pouzeKontrola = 0,
        generovaniSIP = 1,
        skartacniRizeni = 2,
        prevzetiDoSpisovny = 3,
        vyrizeniUzavreni = 4,
    }

    /// <summary>
    /// konverzeFormatu, podpisy and casRazitka are 60, 70 and 80 here. The same names are 20, 30
    /// and 40 in TypNevalidityMetadatDokSpis and 1, 2 and 3 in TypHromadneOpravyNevalidnichZaznamu,
    /// so each enum numbers them on its own.
    /// </summary>
    public enum TypOpravyMetadatNevalidnichDokSpis
    {
        neurceno = 0,
        opravaPolozek = 10,
        opravaPolozekNeevidDokspis = 20,
        opravaPolozekVAdministraci = 30,
        opravaPrimoNaDetailu = 40,
        opravaVOkneElPriloh = 50,
        konverzeFormatu = 60,
        podpisy = 70,
        casRazitka = 80,
        opravaPriznakuArchivaceVOkneVerzi = 90,
        historieOvereni = 100,
        opravaFormyDokSpis = 110,
        /// <summary>
        /// vyjmoutPrazdnySpisZBaliku sits at 115, between the tens 110 and 120.
        /// </summary>
        vyjmoutPrazdnySpisZBaliku = 115,
        opravaVazebSouvisejicich = 120,
        zneaktivneniAnalogovePrilohy = 130,
    }

    public enum TypOtevreniElPrilohy
    {
        Otevreni = 0,
        Stazeni = 1,
    }

    /// <summary>
    /// ISDS is 0 and therefore the default. An unset field selects ISDS, not neoverovat (2).
    /// </summary>
    public enum TypOvereniVRegistrech
    {
        ISDS = 0,
        SZR = 1,
        neoverovat = 2,
    }

    /// <summary>
    /// VahaTonava and FrankotypPostalia are 3 and 4 here but 30 and 40 in TypFrankovacihoStroje, so
    /// the two machine enums do not cast into each other.
    /// </summary>
    public enum TypOznaceniFrankovacihoStroje
    {
        neurceno = 0,
        Neopost_IJ50 = 1,
        Neopost_IJ65 = 2,
        VahaTonava = 3,
        FrankotypPostalia = 4,
    }

    /// <summary>
    /// Codes step by ten, and Session at 0 is the default.
    /// </summary>
    public enum TypOznaceniKAkci
    {
        Session = 0,
        Vycet = 10,
        TempTable = 20,
    }

    public enum TypPid
    {
        neurceno = 0,
        funkce = 1,
        spisovyUzel = 2,
        referent = 3,
        DokSpis = 4,
        jizEvidovanyDokSpis = 5,
        balik = 6,
        dorucenka = 7,
    }

    /// <summary>
    /// Neurceno is 0x63 (99), so the default is Dokument (0). TypPisemnostiEnum gives Dokument the
    /// value 1 and Spis the value 17, so these two enums cannot be cast into each other.
    /// </summary>
    public enum TypPisemnosti
    {
        Neurceno = 0x63,
        Dokument = 0,
        Spis = 1
    }

    /// <summary>
    /// All 41 members are positional, from Neurceno at 0 to DilVSoucasti at 40; Spis is 17 and
    /// TypovySpis is 33.
    /// </summary>
    public enum TypPisemnostiEnum
    {
        Neurceno,
        Dokument,
        AnalogovyDokument,
        DokumentVeSpisu,
        DokumentPrirazenSpisu,
        DokumentVyrizeny,
        DokumentVyrizujici,
        DokumentZCiziAgendy,
        CiziDokumentVeSpisu,
        CiziDokumentPrirazenSpisu,
        CiziDokument,
        ElektronickyDokument,
        ElektronickyDokumentDetailovy,
        DokumentDetailovyBezFormy,
        ElektronickyDokumentZCiziAgendy,
        ElektronickyDokumentZCiziAgendyDetailovy,
        DokumentZCiziAgendyDetailovyBezFormy,
        Spis,
        SpisVyrizeny,
        SpisVyrizenyUzavreny,
        SpisAnalogovy,
        SpisElektronicky,
        SpisHybridni,
        DokumentNeevidovany,
        SpisNeevidovany,
        ElektronickyDokumentNeevidovany,
        CiziPisemnostDatovaZprava,
        CiziPisemnostEMail,
        CiziPisemnostInterface,
        CiziPisemnostDatovaZpravaSFyzickym,
        CiziPisemnostEMailSFyzickym,
        CiziPisemnostInterfaceSFyzickym,
        CiziAgendovaPisemnost,
        TypovySpis,
        TypovySpisAnalogovy,
        TypovySpisElektronicky,
        TypovySpisHybridni,
        Soucast,
        Dil,
        SoucastVTypovemSpisu,
        DilVSoucasti
    }

    /// <summary>
    /// podpisACasoveRazitko is 3, which equals podpis | casoveRazitko (1 | 2), so OR-ing those two
    /// yields this member. nepodepsano at 4 is a separate code.
    /// </summary>
    public enum TypPodepsaniEnum
    {
        neurceno = 0,
        podpis = 1,
        casoveRazitko = 2,
        podpisACasoveRazitko = 3,
        nepodepsano = 4,
    }

    public enum TypPolozkyCeniky
    {
        podatelna = 0,
        vypravna = 1,
        spisovna = 2,
    }

    public enum TypPosunu
    {
        nahoruUplne,
        nahoru,
        dolu,
        doluUplne
    }

    public enum TypPotencionalniCorrelationIdEnum
    {
        Podani,
        Zasilka
    }

    public enum TypPouzitiDataMatrixCtecky
    {
        frankovani,
        prevzeti,
        prevzetiSFrankovanim
    }

    /// <summary>
    /// neurceno is 0x3e7 (999) and zakazano is 0, so a value that was never set reads as zakazano.
    /// </summary>
    public enum TypPovoleniKonverzeDoPDF
    {
        neurceno = 0x3e7,
        zakazano = 0,
        povoleno = 1,
        povolenoPouzeProVlastniACiziNeproslePodatelnou = 2,
        povolenoPouzeProVlastniNepodepsane = 3,
    }

    /// <summary>
    /// neurceno is 3 and povoleno is 0, so the default is povoleno.
    /// </summary>
    public enum TypPovoleniOpravyDoruceniZasilky
    {
        povoleno = 0,
        nepovoleno = 1,
        nelzeZadat = 2,
        neurceno = 3,
    }

    /// <summary>
    /// No member is 0, so default(TypPozadavkuEpk) is unnamed. The hexadecimal codes are 0x41a =
    /// 1050, 0x438 = 1080 and 0x442 = 1090, and Ses is 1091, one above Predani. Declaration order
    /// does not follow value order.
    /// </summary>
    public enum TypPozadavkuEpk
    {
        Podepsat = 10,
        Schvalit = 20,
        PodepsatASchvalit = 30,
        Posoudit = 40,
        VzitNaVedomi = 50,
        Splnit = 60,
        Rozhodnout = 100,
        Prideleni = 0x438,
        Predani = 0x442,
        SchvalitVyrizeniSpisu = 0x41a,
        Ses = 1091,
    }

    /// <summary>
    /// Zazadano has no initializer and is 0, the default; the other members are 10, 20 and 30.
    /// </summary>
    public enum TypPozadavkuProdlouzeniEnum
    {
        Zazadano,
        Prodlouzeno = 10,
        Zamitunuto = 20,
        Vse = 30
    }

    /// <summary>
    /// The members are declared out of value order. Enum.GetValues returns them as verejna 0, uzlu
    /// 10, osobni 20 and SledovaniPohybuDokumentu 21, and verejna is the default.
    /// </summary>
    public enum TypPoznamky
    {
        osobni = 20,
        uzlu = 10,
        verejna = 0,
        SledovaniPohybuDokumentu = 21,
    }

    public enum TypPraceSeSouborem
    {
        pridat,
        oznacit,
        zpracovatSouborLokalne
    }

    public enum TypPredani
    {
        neurceno = 0,
        Fyzicky = 1,
        Cilene = 2,
    }

    /// <summary>
    /// Neurceno takes the positional value 2, after the other two members, so the default is
    /// PrebirajiciOsoba.
    /// </summary>
    public enum TypPredaniOsoba
    {
        PrebirajiciOsoba,
        PredavajiciOsoba,
        Neurceno
    }
}
