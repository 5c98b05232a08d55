namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navrácené sloupce pro agendu Hledání v pisemnostech - HledaniVPisemnostech.
    /// </summary>
    public enum ColObecneHledani
    {
        /// <summary>
        /// Members have no explicit values, so each number is its position: DatumNabytiPravniMoci
        /// is 0, DatumOdeslani is 1 and so on. Any insertion or removal above a member changes its
        /// value.
        /// </summary>
        DatumNabytiPravniMoci,
        DatumOdeslani,
        DatumPrijetiPodatelnou,
        DatumVyrizeni,
        DatumVytvoreni,
        DatumZmeny,
        DatumZeDne,
        Doplnek,
        Original,
        MailovaAdresaOdesilatele,
        MistoVznikuOdesilatel,
        MistoVznikuUzel,
        MaElObraz,
        MaPodepsanyElObraz,
        MaPodepsanyACasRazitkoElObraz,
        ObsahujeKlicoveSlovo,
        Odesilatel,
        OdeslanVcetneOriginalu,
        Poznamka,
        PrerusenDo,
        Pristup,
        Skupina,
        SpisovyZnak,
        SpisovyZnakTextove,
        Stornovan,
        TerminVyrizeniDo,
        TypPisemnosti,
        TypAgendy,
        TypVyrizeni,
        Umisteni,
        UmisteniUzel,
        Ulozen,
        Uzavren,
        Vec,
        Vlastnik,
        VlastnikAneboB,
        VlastnikB,
        VlastnikHistoricky,
        VlastnikStrediskoSu,
        VlastnikSuNeboPodrizene,
        VlastnikSuNadrizeneAJehoPodrizene,
        VyrizenNeboUzavren,
        VztahKeSpisu,
        ZmenuProvedl,
        Zpracovatel,
        ZpusobDoruceni,
        ZpusobVyrizeni,
        Ztracen,
        Znacka,
        ZnackaRozsirene,
        StavDokumentu,
        SpisovyPlanZnak,
        SkarZnak,
        SkarLhuta,
        VlastnikSu,
        VlastnikSuOr,
        ObecOdesilatele,
        ObecAdresata,
        TerminVyrizeniDoIniciacniDokSCj,
        ZmenuProvedlSu,
        ZpracovatelSu,
        VlastnikSuHistoricky,
        VlastnikSuAneboB,
        VlastnikSuB,
        VlastnikFunOr,
        StavDokumentuAktivni,
        Priorovan,
        ZnackaOdesilatele,
        VecPodrobne,
        VecPodrobneCela,
        Fulltext,
        PrilohaObsah,
        PrilohaObsahBRVP,
        PrilohaPoznamka,
        PrilohaPoznamkaBRVP,
        MaKlicSlovo,
        Vyrizen,
        ElPodani,
        VztahKCj,
        Schvalovatel,
        SchvalovatelSu,
        OdesilatelSpisu,
        VyrizPoTerminuSpis,
        VyrizPoTerminuDok,
        VztahKeSpisuIHist,
        /// <summary>
        /// The blank line after this member does not affect numbering. VRedistribuci takes the next
        /// value after IxbEPod.
        /// </summary>
        IxbEPod,

        VRedistribuci,
        FulltextPoznamekKDokumentu,
        PuvodDatovaSchranka,
        Puvod,

        //HledaniVPisemnostech
        Ixp,
        NazevAdresata,
        IDDZ,
        IDDSOdes,
        MaPodepsanyElObrazCertifikatem,
        MaPodepsanouElPrilohuCertifikatem,
        VecBRVP,
        VecBOD,
        SpZn,
        DatMpd0,
        DotcenySubjekt,


        //schranka
        DruhZachazeniSeZasilkou,
        DruhZasilky,
        Forma,
        JeVBaliku,
        OperativniUmisteniZapujcka,
        OperativniUmisteniZapujckaPoTerminu,
        Prerusen,
        SpisovyZnakVyplnen,
        TypSpis,


        //anotace
        PocetListu,

        //hledatelne
        MaterskyAktualniZnacka,
        Mailbox,
        OznacenBarvou,
        JeAktVlastnikRef,
        ElObrazObsahujeText,
        ElPrilohaObsahujeText,
        ElObrazNeboPrilohaObsahujeText,
        Schvalen,
        StavSchvalovacihoPredpisu,
        CarovyKod,
        ZpusobVyrizeniDokument,
        DilciTermin,
        /// <summary>
        /// MaPodepsanyElObrazLtv also appears in other column enums. Its numeric value differs per
        /// enum because each value comes from its own position.
        /// </summary>
        MaPodepsanyElObrazLtv,
        StavZadostiOAutorizovanouKonverzi,
        StavZadostiDoPodpisoveKnihy,
        ElObrazMaPriponuSouboru,
        ElPrilohaMaPriponuSouboru,
        ElObrazNeboPrilohaMaPriponuSouboru,
        DatEvidCj,
        StavZverejneni,
        DatPrijPod,
        IDDZPrij,


        //spolu s HledaniVPisemnostech
        ExistujeZadostVEpkNevyrizena,
        /// <summary>
        /// RokSkartace and RokSkartace2 are distinct members with consecutive values.
        /// </summary>
        RokSkartace,
        RokSkartace2,
        IxsEsuAdresata,
        StavSpisu,
        PriznakMaterska,
        IdDsOdesilatele,
        IdDsAdresata,

        VlastnostUroven,
        VlastnostUroven100NazevNeboHodnota,
        VlastnostHodnota,
        VyvesenoNaUDE,
        ExistDotcenySubjekt,
        Vytvoril,
        StavPis,
        ObsahSpisuTypAgendy,
        ElObrazNeboPrilohaMaHash,
        CilRedistribuceSuFun,
        VlastniVyrizujciDokNevlozeneDoSpisu,
        Barcode,
        TypPisemnostiVlozeneDoSpisu,
        RokPSkartace,
        StavDokumentuSeskupene,
        PocetListuPrilohV,
        PocetPrilohV,
        ElObrazMaPronomPuid,
        PocetPrilohV0,
        SpZnOdesilatele,
        ExistujeRakStorno,
        ExportovanDleNS,
        ZpracovatelDokSpis,
        PodanoSu,
        ExistujeSouvisejici,
        ElObrazNeobsahujeText,
        ElPrilohaNeobsahujeText,
        ElObrazNeboPrilohaNeobsahujeText,
        ElObrazNemaPronomPuid,
        ImportovanDleNS,
        VecSkupinaSpisZnak,
        SkartRezim,
        /// <summary>
        /// The last member. New entries appended after it keep every existing value stable.
        /// </summary>
        SkartRezimUzavSpis
    }
}
