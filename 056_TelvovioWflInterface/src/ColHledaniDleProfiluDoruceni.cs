namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navrácené sloupce pro agendu hledání pisemností dle profilu doruceni - HledaniDlePrefiluDoruceni.
    /// </summary>
    public enum ColHledaniDleProfiluDoruceni
    {
        /// <summary>
        /// Members carry no explicit values, so each gets its position from zero: PodaciCislo is 0,
        /// AktualniZnacka 1. Inserting or reordering members shifts every later value.
        /// </summary>
        PodaciCislo,
        AktualniZnacka,
        DatumOdeslaniPisemnostDosla,
        DatumPrijetiPodatelnou,
        DatumZmeny,
        DatumZeDne,
        MailovaAdresaOdesilatele,
        MaElObraz,
        MaPodepsanyElObraz,
        MaPodepsanyACasRazitkoElObraz,
        Vec,
        SpisovyZnak,
        Odesilatel,
        OdesilatelDvaRoky,
        Poznamka,
        PriznakMaterska,
        Vlastnik,
        VlastnikHistoricky,
        VlastnikStrediskoSu,
        VlastnikSuNeboPodrizene,
        VlastnikSuNadrizeneAJehoPodrizene,
        ZnackaOdesilatele,
        ZmenuProvedl,
        ZpusobDoruceni,
        ZvlastniZachazeni,
        SpisovyPlanZnak,
        ElPodani,
        OdesilatelSpisu,
        VyrizPoTerminuSpis,
        VyrizPoTerminuDok,
        IxbEPod,
        PuvodDatovaSchranka,
        Puvod,
        DatumEvidenceDoSystemu,
        DruhZachazeniSeZasilkou,
        DruhZasilky,
        Forma,
        JeVBaliku,
        IDDZ,
        IDDSOdes,
        MaKlicSlovo,
        SkarZnak,
        SkarLhuta,
        VztahKCj,
        Mailbox,
        /// <summary>
        /// The last member of the first group. The members after the blank lines continue the same
        /// numbering, so Ixp follows it directly at the next value.
        /// </summary>
        MaPodepsanyElObrazLtv,


        //HledaniDleProfiluDoruceni
        Ixp,
        DatEvidCj,
        StavPis,
        DatPrijPod,
        IDDZPrij,
        SpZnOdesilatele,
        ixs_esu,
        /// <summary>
        /// The last member. New entries go after it so that existing values stay unchanged.
        /// </summary>
        PodanoSu
    }
}
