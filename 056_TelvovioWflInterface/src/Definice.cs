using System;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface
{
    public enum KombinaceVysledkuHledaniEnum
    {
        /// <summary>
        /// Nekombinovat, And and Or take the implicit values 0, 1 and 2. Reordering the members
        /// changes their numeric values.
        /// </summary>
        Nekombinovat,
        And,
        Or
    }

    public enum SpicsexEnum
    {
        /// <summary>
        /// The states are spaced by 10, with archivovano placed at 45 between Odmitnuto and
        /// skartovano. Changing any value changes what a stored number means.
        /// </summary>
        Neurceno = 0,
        SmerovanoKUlozeni = 10,
        PrevzatoKUlozeni = 20,
        Ulozeno = 30,
        Odmitnuto = 40,
        archivovano=45,
        skartovano = 50,
        // States of a SIP export to the archive (042 IGSpiCommon); no source gives their codes: after the highest.
        odeslano = 51,
        prijato = 52,
        // takeover states of a package in the archive that 057 GGduCommon reports; no file gives their codes (chosen: next free)
        PrebiraUspesne = 53,
        Vyrazen = 54,
        PrebiraKrozberu = 55,
        PrebiraProtokol = 56,
        // in the managed archive (043 GDigitalniSpisovna sets stav_sul 50); no file gives its code (chosen: next free)
        VRizenemArchivu = 57,
        // a SIP generated for the archive, not yet encrypted (043 GGenerovaniSIP); code chosen: next free
        uzavrenNezasifrovan = 58,
        // states 043 GAkceVeSpisovne asks about before a new SIP; codes chosen: next free
        NotImplemented = 59,
        Waiting = 60
    }

    public enum StavPredaniEnum
    {
        Neurcen = 0,
        ProbihaAutorizace = 1,
        Autorizovano = 2,
        Predano = 3
    }

    public enum StavUzamceniEnum
    {
        Odemcen = 0,
        UzamcenAktualniFunkci = 1,
        UzamcenCiziFunkci = 2,
        // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
        Nezjistujet = 3,
        Uzamknut = 4,
    }

    public enum StavOdeslaniZasilkyEnum
    {
        Neurceno = 0,
        Odeslano = 10,
        Neodeslano = 20     
    }

    public enum IxsTypeEnum
    {
        IxsSu = 0,
        IxsFun = 1
    }

    public enum NovaPostaRedistribuceBitmap
    {
        /// <summary>
        /// NoBitmap is 1000 to keep it clear of the real codes, which start at 1001.
        /// </summary>
        NoBitmap = 1000,
        NovaPostaZPodatelny = 1001,
        Redistribuce = 1002,
        ColorRed = 1003,
        ColorWhite = 1004,
        Unknown = 1005
    }

    public enum StavOdpovediBitmap
    {
        NoBitmap = 1000,
        Odeslano = 1001,
        Neodeslano = 1002,
        NeodeslanoUzivatel = 1003,
        OdeslanoBezPodpisu = 1004,
        ColorBlue = 1005,
        ColorGreen = 1006,
        ColorGrey = 1007,
        ColorRed = 1008,
        Unknown = 1009
    }

    public enum StavDistDokumentPocty
    {
        bezRedistribuce = 0,
        Nerozdelene = 1,
        Dodavky = 2,
        FM = 3
    }

    public enum StavDokumentuPocty
    {
        vse = 0,        
        nevyrizene = 1,
        vyrizene = 2,
        neuzavrene = 3,
        Rozepsany = 4,
        RozepsanyZkontrolovany = 5,
        Zkontrolovany = 6
    }

    /// <summary>
    /// Values are explicit, so members can be reordered without changing their numbers.
    /// </summary>
    public enum OperaceSPoznamkovimiBloky
    {
        And=0,
        Or=1,
        Xor=2,
        Not=3
    }

    public enum KriteriumPoctuDorucenekEnum
    {
        IdDorucenky = 0,
        Cj=1,
        SpZn=2,
        PodCislo=3,
        id_dorucenky2 = 4
    }

    public enum KriteriumPoctuZasilekEnum
    {
        Vsechny = 0,
        Pripravene = 1,
        Vybrane = 2,
        Aktualni = 3,
        Srovnavaci = 4
    }

    /// <summary>
    /// Indikátor typu dokumentu pro zadání
    /// </summary>
    public enum RezimPodaniEnum
    {
        None = 0,
        VlastniDokument = 1,
        CiziDokument = 2
    }

    public enum PoziceSpisIco
    {
        /// <summary>
        /// Neurceno is 1000 and no member is 0, so default(PoziceSpisIco) matches none of the named
        /// values.
        /// </summary>
        Neurceno = 1000,
        VeSpisu = 10,
        DokumentVeSpisu = 20,
        EntitaPrirazenaKeSpisu = 30,
        SpisVSoucasti = 40,
        DilVSoucasti = 50,
        SoucastVSoucasti = 60,
        SoucastVTypovemSpisu = 70,
        // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
        Bottom = 1001,
        // 057 GWflvpisService: a related file before, at and after the current one; no file gives their codes
        RelatedBeforeCurrent = 1002,
        Current = 1003,
        RelatedAfterCurrent = 1004,
    }

    public enum PisemnostBitmap
    {
        /// <summary>
        /// Unlike the other bitmap enums, NoBitmap here is 0, so default(PisemnostBitmap) means no
        /// bitmap.
        /// </summary>
        NoBitmap = 0,
        AgendovaPisemnost = 1,
        WorkflowPisemnost = 2,
        WorkflowCiziPisemnost = 3,
        ElektronickyObraz = 4,
        ElektronickyObrazPodepsany = 5,
        ElektronickyObrazPodepsanySCasovymRazitkem = 6,
        ElektronickyObrazSFyzickouPodobou = 7,
        ElektronickyObrazSFyzickouPodobouPodepsany = 8,
        ElektronickyObrazSFyzickouPodobouPodepsanySCasovymRazitkem = 9,
        PisemnostVSpisu = 10,
        Spis = 11,
        SpisAnalogovy = 12,
        SpisElektronicky = 13,
        SpisHybridni = 14,
        NeevidovanyDokument = 15,
        NeevidovanySpis = 16,
        CiziPisemnostDatovaZprava = 17,
        CiziPisemnostEMail = 18,
        CiziPisemnostInterface = 19,
        CiziDokumentVeSpisu = 20,
        CiziPisemnostDatovaZpravaSFyzickym = 21,
        CiziPisemnostEMailSFyzickym = 22,
        CiziPisemnostInterfaceSFyzickym = 23,
        CiziAgendovaPisemnost = 24,
        TypovySpis = 25,
        TypovySpisAnalogovy = 26,
        TypovySpisElektronicky = 27,
        TypovySpisHybridni = 28,
        Soucast = 29,
        Dil = 30,
        SoucastVTypovemSpisu = 31,
        DilVSoucasti = 32,
        ElektronickyObrazSCasovymRazitkem = 33,
        ElektronickyObrazSFyzickouPodobouSCasovymRazitkem = 34,
        PisemnostPrirazenaSpisu = 35,
        CiziDokumentPrirazenSpisu = 36,
        Pomocny, KlasickyVyrizeny, KorespondenceOut, Podani, SpisOutVyrizeny, SpisInVyrizeny, SpisOutPrirazenyVyrizeny, SpisInPrirazenyVyrizeny, ZCiziAgendy,
        PodaniDistribuceEmailem, PracovniDokumentEmo, PodaniDistribuceDS, PracovniDokumentDS, PodaniDistribuceInter, PracovniDokumentInter, PracovniDokument,
        CisSpisoveDil, VecnaSkupinaDil, DilSpisuNeevidovany, DilVecneSkupinyNeevidovany, EDokumentSilnyPodpis, EDokumentSPodpisemCastecne,
        EDokumentSeCasovymRazitkem, EDokumentSaPodpisemCasovymCastecne, EDokumentSePodpisem, EDokumentSPodpisemCastecne1, KlasickyDokument, KlasickyDokumentCastecnaKonverze,
        // 057 GKontrolaMetadat482's icons of the check list (another generation; no file gives their codes)
        SpisNelandaniavaVypravna, VypravnaDokument, OsobaNelandaniavavaSpisem, SpisSenOsoba, OsobaSpisNelandaniavavaDokument, OsobaDokument,
        OsobaSpisnVypravna, VlChybaSpisNelandaniavaVypravna, VlChybyOsobaSpisNelandaniavaVypravna,
        // 043 GSpiServerBase.IkonaTypPisemnosti's icons (another generation; no file gives their codes)
        NeeviduSplneno, NeeviduNesplneno, PodSoubezny, SoubezneSplneno, PodSplneno, Odchozi, Prichozi
    }

    public enum ModFormuZasilkaInfo
    {
        neurceno = 0,
        prevzeti = 1,
        balickovani = 2
    }

    public enum SignTypeEnum
    {
        Neurceno = 0,
        PDF_VnitrniPodpis = 1,
        PDF_TS_VnitrniPodpis = 2,
        PDF_LTV_VnitrniPodpis = 3,
        PDF_LTV_TS_VnitrniPodpis = 4,
        P7S_VnejsiPodpis = 5,
        P7S_TST_VnejsiPodpisACasoveRazitko = 6,
        TST_VnejsiCasoveRazitko = 7,
        ElektronickaZnacka = 8,
        // 057 GWflSignSupport: a non-PDF file's kinds, which its dispatcher does not sign; no file gives their codes
        PdfZat = 9,
        PdfZatTimeStamp = 10
    }

    public enum PAdESLevel
    {
        neurceno = 0,

        standardni_podpis = 10,
        casove_razitko = 20,
        /// <summary>
        /// From B upward the levels ascend, so a numeric comparison orders them B &lt;
        /// B_s_revok_info &lt; T &lt; LT &lt; LTA. Keep new levels in that order.
        /// </summary>
        B = 100, // B-Basic = podpis
        B_s_revok_info = 105,
        T = 110, // B-T = podpis + CR
        LT = 120, // B-LT = podpis + CR + revok.info
        LTA = 130, // B-LTA = B-LT + ArchiveTimeStamp(s)
        PADES_LTA_V2 = 140, // 057 GWflSecurity: the second LTA form; no file gives its code (chosen after the last)

    }

    public enum PrizSystem
    {
        beznySoubor = 0,

        systemoveCasoveRazitko = 1,

        systemoveCasoveRazitko2 = 10,
        odpovedNaElPodani = 11, // odpověď na el. podání

        vlozenoMAS = 20,

        zkonvertovanoGINIS = 30,
        nezkonvertovanoGINIS = 33,

        overenPodpisZud = 77,
        avizaceZUD = 78,

        systemoveCasoveRazitko3 = 100,

        systemoveCasoveRazitko4 = 190,

        elPodani = 200,

        souborElPodani = 210,

        /// <summary>
        /// Replacement reasons share the 22x range, 220 to 224. Adding a reason at 225 keeps the
        /// group contiguous.
        /// </summary>
        nahradaSouboruElPodaniZavirovano = 220,
        nahradaSouboruElPodaniCitelnost = 221,
        nahradaSouboruElPodaniFormat = 222,
        nahradaSouboruElPodaniJinyZpusob = 223,
        nahradaSouboruElPodaniVelikost = 224,

        konverzeTelaElPodani = 230,
        konverzeKontejneruPrilohyElPodani = 235,

        pripravenoVEpk = 300,

        Eventlog = 301,
        // 057 GDetRakspid: the receipt's new version after signing (no file gives its code: chosen next free)
        ExekucePoPodepsani = 302
    }

    public enum PrizVerif
    {
        Neurceno = 0,
        Neprovedeno = 5,
        Overeno = 10, //PODEPSANO - formálně je elektronický podpis v pořádku
        Nepodepsano = 20, //NEPODEPSANO - v souboru neobsažen podpis
        NeplatnyPodpis = 30, //NEPLATNY_PODPIS - formálně je elektronický podpis chybný
        SpatnyKlic = 40,
        NepodariloSeOverit = 50,
        // druhy ověření, které 057 GWflSecurity jmenuje; kódy žádný soubor neuvádí (zvoleny po posledním)
        VereniIXBIXPIXI = 60,
        VereniSouboru = 70,
        EMLNeniPodpisemOverovan = 80
    }

    public enum ProxyOperation
    {
        IsdsSearch,
        IsdsInfo,
        IsdsOperation,
        IsdsAccess
    }

    /// <summary>
    /// The members after Vsechny take implicit values 1 to 6. Inserting a member shifts every later
    /// value, and so changes the meaning of any number that has been serialized.
    /// </summary>
    [Serializable]
    public enum StavElPodaniEnum
    {
        Vsechny = 0,
        Nezpracovane,
        Rozlozene,
        Zpracovame,
        Podane,
        Odmitnute,
        Stornovane
    }

    public enum ISDSTypSluzby
    {
        SeznamDs = 0,
        VytvorDs = 1,
        StahniDs = 2,
        Ostatni = 3,
        NastaveniNaVyzvednuto = 4,
        InfoODatZprave = 5
    }

    public enum MailSignCryptEnum
    {
        Normal = 0,
        Signed = 1,
        SignedAndCrypted = 2,
        ZadnaZasilka = 3
    }

    public enum SortDirection
    {
        Asc = 0,
        Desc = 1
    }

    public enum StavDatoveZpravy
    {
        Neurceno = 0,
        Podana = 1,
        DostalaCasovouZnacku = 2,
        NeproslaAntivirovouKontrolou = 3,
        DodanaDoISDS = 4,
        DorucenaFikci = 5,
        DorucenaPrihlasenim = 6,
        Prectena = 7,
        Nedorucitelna = 8,
        ObsahSmazan = 9,
        VDatovemtrezoru = 10
    }

    public enum StavMailboxu
    {
        neurceno = 0,
        podrizeny = 1,
        hlavni = 2,
        hlavniSPodrizenymi = 3,
        neniAktivni = 4,
        neexistuje = 5
    }

    public enum StavParovaniDorucenekDatoveZpravy
    {
        Neurceno = 0,
        ZaznamNeexistuje = 1,
        ZaznamNebylSpravneVypraven = 2,
        ZasilkaNeexistuje = 3,
        StavBylJizZaznamenan = 4,
        JizBylaDorucena = 5
    }

    /// <summary>
    /// Podan is 0, so default(StavPisBitmap) means Podan, not NoBitmap. Set NoBitmap explicitly
    /// when no image is wanted.
    /// </summary>
    public enum StavPisBitmap
    {
        NoBitmap = 1000,
        Podan = 0,
        Nevyrizen = 10,
        Vyrizen = 20,
        Uzavren = 30,
        Ulozen = 40,
        Vypraven = 50,
        Stornovan = 60,
        Ztracen = 70,
        Zastaven = 80,
        Priorovan = 90
    }

    public enum StavRozlozeniBitmap
    {
        /// <summary>
        /// NoBitmap is 1000 to stay apart from the small state codes. provedenRozborVlozene jumps
        /// to 10 rather than following 4.
        /// </summary>
        NoBitmap = 1000,
        Rozlozene = 1,
        VznikleRozlozenim = 2,
        SdruzeneOriginal = 3,
        SdruzenePodrizene = 4,
        provedenRozborVlozene = 10,
        ColorGreen = 1001,
        ColorGrey = 1002,
        Unknown = 1003
    }
}
