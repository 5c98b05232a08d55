/*
 * Names the columns and filters of the HledaniSpisu search, numbered by position from
 * DatumVyrizeni at 0. The first group ends with SpisovyPlanZnak at 36, VlastnikSu to
 * MaPodepsanyElObrazLtv take 37 to 46, and StavPis to IxsEsuAdresata take 47 to 49. Only appending
 * keeps existing numbers.
 */
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navrácené sloupce pro agendu Hledání Spisu - HledaniSpisu.
    /// </summary>
    public enum ColHledaniSpisu
    {
        DatumVyrizeni,
        DatumVytvoreni,
        DatumZmeny,
        Doplnek,
        IniciacniPisemnost,
        MaElObraz,
        MaPodepsanyElObraz,
        MaPodepsanyACasRazitkoElObraz,
        ObsahujeKlicoveSlovo,
        OdeslanVcetneOriginalu,
        PodanyNaUzlu,
        Prerusen,
        PrerusenDo,
        Priorovan,
        Schvalovatel,
        SpisovyZnak,
        Stornovan,
        TerminVyrizeniDo,
        TypIniciacniPisemnosti,
        TypPisemnostiVlozeneDoSpisu,
        TypVyrizujiciPisemnosti,
        Ulozen,
        Uzavren,
        Umisteni,
        Vec,
        Vlastnik,
        VlastnikHistoricky,
        VlastnikStrediskoSu,
        VlastnikSuNeboPodrizene,
        VlastnikSuNadrizeneAJehoPodrizene,
        VyrizenNeboUzavren,
        Zpracovatel,
        ZpusobVyrizeni,
        Ztracen,
        AktZnacka,
        StavSpisu,
        SpisovyPlanZnak,

        VlastnikSu,
        SchvalovatelSu,
        VlastnikSuHistoricky,
        ZpracovatelSu,
        Vyrizen,
        OdesilatelSpisu,
        VyrizPoTerminuSpis,
        VyrizPoTerminuDok,
        TypSpis,
        /// <summary>
        /// MaPodepsanyElObrazLtv is 46 here but 45 in ColHledaniDleProfiluDoruceni. A value that
        /// shares a name across these enums must be converted by name, not by casting its number.
        /// </summary>
        MaPodepsanyElObrazLtv,

        StavPis,
        JeVBaliku,
        IxsEsuAdresata,
        // filtry, které 057 GWflSearch (hledání spisů) rozlišuje
        ExistujeDokPodepsanyT, Klic, OdeslanyPoslanySpis, OriginalIdoSpisuNadrizeny, OriginalniSpis, OriginalniSpisNa,
        OriginalniSpisNaDo, OriginalniSpisPrir, OriginalniSpisSchvalitel, OriginalniSpisSchvalitelAUcetni, PoleSpis, PoleSpisPlan,
        RocniVyriz, SekundarniAdresat, SekundarniPredmet, SekundarniPredmetVyriz, SpisUlozny, SpisUzavreny,
        Predmet, UrovenSpravce, Agenda, UrovenVlastnik, UzivatelVlastnikZiskalDosud, UzivatelVlastnikZiskalDosudProOU,
        DatVyriz, VlastnikSuJe, DatAktZprac, Vyrizeny, ExistujeSpojene, VyrizeniSpisu,
        SouborSePeceju, SouborSePecejuDocumenty, UzivatelVysledny, VlastnikVyrizuje, ZachovavatSpisovnyZnak, TypSpisu,
        ProvedenoPreneseni, PrevodBluryfy, DatZmena, PocitDatVyriz, VlastnikZiskalDosud, ExistujeDokEt,
        ExistujeDokSpis, ExistujeDokPodepsanyE, VlastniStredisko,
    }
}
