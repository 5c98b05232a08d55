/*
 * Names the columns and filters of the HledaniDleProfiluDoruceni search in one enum with no
 * explicit values, so each member's number is its zero-based position. The first column group runs
 * 0 to 45, the search's own columns run 46 to 53, and the filters start at 54. Appending a member
 * keeps every existing number, while inserting or reordering one shifts all later members.
 */
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navrácené sloupce pro agendu hledání pisemností dle profilu doruceni - HledaniDlePrefiluDoruceni.
    /// </summary>
    public enum ColHledaniDleProfiluDoruceni
    {
        /// <summary>
        /// PodaciCislo is 0, the enum's default, so a field of this type that was never assigned
        /// reads as PodaciCislo.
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
        /// <summary>
        /// Mailbox and the filter MAILBOX are separate members only because C# names are
        /// case-sensitive, and so are Poznamka and POZNAMKA. Matching names while ignoring case
        /// cannot tell either pair apart.
        /// </summary>
        Mailbox,
        MaPodepsanyElObrazLtv,


        //HledaniDleProfiluDoruceni
        Ixp,
        DatEvidCj,
        StavPis,
        DatPrijPod,
        IDDZPrij,
        SpZnOdesilatele,
        ixs_esu,
        PodanoSu,
        // filtry, které 057 GWflSearch (hledání dle profilu doručení) rozlišuje
        MAILBOX, MAILBOX_UID, Prijato_keDoruceni, ELECTRONICALLY_DELIVERED, ECONFIRMED, ECONFIRMED_ALLDELIVERY,
        PAPER_DELIVERED, Overeno, PRECE_FILTR, SPIS_PRED, SPIS_ZNAK, WFL_CEL_ZNACKA,
        VLASTNIK_SU, POZNAMKA, ORIGINAL, POSILATEL_SS_ES, EPODATELNA_COP, POSILATEL_FUN,
        MY_SU, IN_SUBPODS, SPISOVKA, VLASTNIK_SU_NADRIZENE_A_JEHO_PODRIZENE, ESU_ID, POSILATEL_PO_TERMINU1,
        POSILATEL_PO_TERMINU2, aak, SPIS_ZNAK_ODESL, ZMENA_RIZENI, zpusob_dor, zpusob_dor_platba,
        STAV, druh_zas_zach_text, druh_zas, FYZICKY_DORUCEN_SIGNO_ANO, PODPISEN_ANO, DATUM_ODESLANI,
        PORIZENI_JE_OD_VNEJSHIHO_SYSTEMU, PORIZENI_PUVOD, PODEPSAL, DATUM_PODEPSANI, ZPUSOB_PODEPSANI, data_zpoz,
        DATUM_DORUCENI, RP, DATUM_ZMENY_PROFILU, DATUM_DOPISU1, DATUM_DOPISU2, EMAIL_PRIJEM1,
        /// <summary>
        /// VlastniStredisko, the last member, is 107, so a member appended after it gets 108.
        /// </summary>
        EMAIL_PRIJEM2, EMAIL_PRIJEM3, IXP_ODESL, DIRECTORY, delivered_su, VlastniStredisko,
    }
}
