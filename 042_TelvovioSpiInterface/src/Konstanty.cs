using Telvovio.ControlsLogic.Interface;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Typ element Import ze souboru z NDA
    /// </summary>
    public enum NDAImportFileElementType : int
    {
        /// <summary>
        /// Members have no explicit values, so they number 0 to 4 in declaration order; inserting
        /// or reordering members changes every later number.
        /// </summary>
        Identifikator,
        IdentifikatorDA,
        Operace,
        EntitaSeznamu,
        EntitaSeznam,
    }
    /// <summary>
    /// Typ operace mazání metadat v digitálním archivu
    /// </summary>
    public enum TypOperaceMazaniMetadat : int
    {
        /// <summary>
        /// Implicit numbering from 0 in declaration order; add new operations at the end so
        /// existing numbers stay the same.
        /// </summary>
        oznaceniKeSmazani,
        kontrola,
        kontrolaArchivace,
        mazani,
        zruseniOznaceniKeSmazani,
        znovuSmazat,
        // operations 043 GAkceVeSpisovne tells apart (after the last)
        SmazatCasem,
        MazaniVyseZSeznamu,
        MazaniDoNenavratneSpisovny,
    }
    /// <summary>
    /// Typ mazání
    /// </summary>
    public enum TypMazani : int
    {
        /// <summary>
        /// metadataDokSpis is 0 and soubory is 1 by declaration order.
        /// </summary>
        metadataDokSpis,
        soubory
    }
    /// <summary>
    /// Typ seznamu pro mazání
    /// </summary>
    public enum TypSeznamuMazani : int
    {
        /// <summary>
        /// Values are explicit, so the order of members does not affect their numbers.
        /// </summary>
        neurceno = 0,
        pripraveneKeSmazani = 1,
        souboryKeSmazani = 2,
        poSkartacnimRizeni = 3
    }
    /// <summary>
    /// Typ pøevzetí do spisovny
    /// </summary>
    public enum TypPrevzetiDoSpisovny : int
    {
        /// <summary>Vždy jako balík</summary>
        jakoBalik,
        /// <summary>Vždy do balíku (krom jeho pøipojení)</summary>
        doBaliku,
        /// <summary>Spisy a dokumenty jednotlivì</summary>
        jednotlive,
        // kinds 043 GKPrevzetiLists names (another generation; no file gives their codes: chosen after the last)
        Spisovna,
        Zaloha,
        PrimoDoSpisovny
    }
    /// <summary>
    /// Typ skartaèního rízení
    /// </summary>
    public enum TypSkartacnihoRizeni : int
    {
        /// <summary>
        /// Values 12 to 20 and 22 to 30 are unused; pozastavene is 21 and trvalySkartSouhlas is 31,
        /// so a range check of 0 to 11 would miss them.
        /// </summary>
        neurceno = 0,
        archiv = 1,
        skartace = 2,
        volitelna = 3,
        docasneVyrazene = 4,
        volitelneProArchivaci = 5,
        volitelneProSkartaci = 6,
        delimitace = 7,
        mimoradnaArchivace = 8,
        mimoradnaSkartace = 9,
        mimoradnaArchivaceSkartace = 10,
        proNDA = 11,
        pozastavene = 21,
        trvalySkartSouhlas = 31,
        SkartacniRizeni = 32,
        /// <summary>Kinds 043 GSkartNavrhyLists names (another generation; it maps them to the procedures' own codes): chosen</summary>
        Navrh = 33,
        AdoNepotrebne = 34,
        AdoHistoricke = 35,
        VyrazNeprevzateV = 36,
        DelimitacniNavrh = 37,
        VyrazZeDelimitace = 38,
        Mimoradne = 39,
        VyrazZMimoradne = 40,
        NastaveniPoctu = 41,
        MimoradneAdo = 42
    }
    /// <summary>
    /// Stavy elektronických podaní ke smazání
    /// </summary>
    public enum TypElPodaniKeSmazani : int
    {
        /// <summary>Stornované pøed zpracováním</summary>
        StornovanePredZpracovanim,
        /// <summary>Všechna</summary>
        Vsechna,
        /// <summary>Nebyla urèena</summary>
        neurceno
    }
    /// <summary>
    /// Typ operace pro digitální spisovnu
    /// </summary>
    public enum TypOperaceProDigitSpi : int
    {
        /// <summary>
        /// Implicit values from 0 in declaration order; the steps run from generating a SIP,
        /// through transfer to and return from the digital archive, to lending a DIP.
        /// </summary>
        generovatSIP,
        pripravSIPProPreneseniDoDS,
        prenestDoDS,
        pregenerovatSIPAPrenestDoDS,
        aktualizovatStavVDS,
        aktualizovatStavArchivace,
        vratitZDS,
        zapujcitDIP
    }
    /// <summary>
    /// Typ dávky z NDA
    /// </summary>
    public enum TypDavkyZNDA : int
    {
        /// <summary>
        /// neurceno is the last member here, so it is 2 and not 0 as in most enums in this file;
        /// default(TypDavkyZNDA) is posouzeni.
        /// </summary>
        posouzeni,
        prejimka,
        neurceno
    }
    /// <summary>
    /// Typ obsahu balíku
    /// </summary>
    public enum TypObsahuBaliku : int
    {
        /// <summary>Rozbalený balik</summary>
        rozbaleny,
        /// <summary>Nerozbalený balik</summary>
        nerozbaleny,
        /// <summary>Only documents (priz_spis 0, 1: GDetailBaliku.PocetDokSpisVBaliku)</summary>
        Pisemnosti,
        /// <summary>Everything the box holds, documents included</summary>
        VseVcPisemnosti
    }
    /// <summary>
    /// Typ požadavku pro digi spi
    /// </summary>
    public enum TypSeznamuDigitSpi : int
    {
        /// <summary>
        /// Numbering starts at 200 and goes up in steps of 10; default(TypSeznamuDigitSpi) is 0,
        /// which matches no member.
        /// </summary>
        prehledTransakcnichLoguBaliku = 200,
        prehledBalikuCasovychRazitek = 210,
    }
    /// <summary>
    /// Typ hledání balíku
    /// </summary>
    public enum TypHledaniBaliku : int
    {
        /// <summary>
        /// neurceno is 0, so the default value means that no search type was chosen.
        /// </summary>
        neurceno,
        /// <summary>Pro vkládání pokud není v spisovnì</summary>
        proVkladaniPokudNeniVeSpisovne,
        /// <summary>Pro vkládání ve spisovnì</summary>
        proVkladaniVeSpisovne,
        /// <summary>Pro pøevezetí do spisovny s vložením</summary>
        proPrevzetiDoSpisovnySVlozenim,
        /// <summary>Hledání dle identifikátoru</summary>
        hledaniDleIdentifikatoru,
        /// <summary>Hledání pro pøidání do skartaèního návrhu</summary>
        proPridaniDoSkartNavrhu,
        // Search kinds 042's IGSpiCommon names (another generation), in process only.
        nic,
        proVlozeniBaliku,
        proVlozeniDokumentu,
        proVlozeniSpisu
    }
    /// <summary>
    /// Typ skartaèního dokladu
    /// </summary>
    public enum TypSkartacnihoDokladu : int
    {
        /// <summary>
        /// Listed out of numeric order: navrh is 0, protokol is 1 and pripravaNavrhu is 2, so the
        /// default value is navrh, not pripravaNavrhu.
        /// </summary>
        pripravaNavrhu = 2,
        navrh = 0,
        protokol = 1,
        neurceno = 99,
        /// <summary>Lists 043 GSkartNavrhyLists names (another generation): chosen</summary>
        DokladyVyrazeny = 100,
        HistorieSkartaci = 101
    }
    /// <summary>
    /// Typy akcí ve skartaèním rízení
    /// </summary>
    public enum TypAkceSkartacnihoRizeni : int
    {
        /// <summary>
        /// neurceno is 99, so default(TypAkceSkartacnihoRizeni) is pripravaSkartNavrhuVse, which is
        /// 0.
        /// </summary>
        neurceno = 99,
        pripravaSkartNavrhuVse = 0,
        pripravaSkartNavrhuArchiv = 1,
        pripravaSkartNavrhuSkartace = 2,
        zmenaSkartZnakuNaArchivaci = 3,
        zmenaSkartZnakuNaSkartaci = 4,
        docasneVyradit = 5,
        zaraditZpet = 6,
        mimoradnaArchivace = 7,
        mimoradnaSkartace = 8,
        pripravaSkartNavrhuVolitelne = 9,
        pripravaSkartNavrhuVolitelneProArchivaci = 10,
        pripravaSkartNavrhuVolitelneProSkartaci = 11,
        zmenaSkartZnakuNaVolitelneProArchivaci = 12,
        zmenaSkartZnakuNaVolitelneProSkartaci = 13,
        zrusitPozastaveni = 14,
        /// <summary>
        /// trvalySkartSouhlas is 31, the same number as in TypSkartacnihoRizeni; pridat is 40 and
        /// vyjmout is 50, leaving gaps after it.
        /// </summary>
        trvalySkartSouhlas = 31,
        pridat = 40,
        vyjmout = 50
    }
    /// <summary>
    /// Typy akcí s výpùjèkami
    /// </summary>
    public enum TypAkceSVypujckami : int
    {
        /// <summary>
        /// Explicit values from 0 to 5; ztraceni is 0 and is also the default value.
        /// </summary>
        ztraceni = 0,
        vraceni = 1,
        schvaleniZadosti = 2,
        zamitnutiZadosti = 3,
        stornoZadosti = 4,
        vypujceniNaZakladeZadosti = 5
    }
    /// <summary>
    /// SkartNavrh is 0 and is the default value; Neurceno is 999 and lies outside the 0 to 3 range.
    /// </summary>
    public enum SpicskaEnum : int
    {
        SkartNavrh = 0,
        SkartProtokol = 1,
        SkartNavrhOdeslany = 2,
        SkartNavrhVraceny = 3,
        Neurceno = 999,
        /// <summary>spisska.priz_skar as 043 GSkartNavrhyLists.UpdatePrizSkar writes it: chosen</summary>
        NeniPripraven = 1000,
        KompletniPriprava = 1001
    }
    /// <summary>
    /// Typ staniciho archívu GDATAICTCGE(9) REP_SPI_TYP_ST_ARCHIVU
    /// </summary>
    public enum TypNapojeniNaDigitSpi : int
    {
        /// <summary>Typ nebyl urèen</summary>
        neurceno = 99,
        /// <summary>Nenapojeno</summary>
        nenapojeno = 0,
        /// <summary>Pøenos na definované úložištì</summary>
        prenosNaDefinovaneUloziste,
        /// <summary>Integrace ISS s naším WS (spisová služba + výkon spisové služby)</summary>
        WS_mini ,
        /// <summary>Integrace ISS s naším WS nejen spisová služba + výkon spisové služby)</summary>
        WS_komplet
    }

    /// <summary>
    /// Filtry pro GetData na ICPECDAV
    /// </summary>
    public enum SpicdavEnum : int
    {
        /// <summary>
        /// Values step by 10 from 0 to 50; the default value 0 is nezpracovano.
        /// </summary>
        nezpracovano = 0,
        prijatoVse = 10,
        zpracovanoSChybou = 20,
        odmitnutoObsahNenalezen = 30,
        odmitnuto = 40,
        zpracovavaSe = 50,
        // states of creating a batch (043 GDigitalniSpisovna); no file gives their codes (chosen: after the last)
        Zalozena = 60,
        Nezalozena = 70,
        Zalozena_chyba = 80,
    }
    /// <summary>
    /// Filtry pro GetData na ICPECEU
    /// </summary>
    public enum SpicdeuEnum : int
    {
        /// <summary>
        /// KeSmazani, Mazano and Smazano are 0, 1 and 2, listed in the order of the deletion steps.
        /// </summary>
        KeSmazani = 0,
        Mazano = 1,
        Smazano = 2,
    }
    /// <summary>
    /// Fáze skartaèního rízení
    /// </summary>
    public enum SpicfskEnum : int
    {
        /// <summary>
        /// The phases use 10 and 20 and leave gaps between them; neurceno is 0.
        /// </summary>
        neurceno = 0,
        rozhodnuti = 10,
        ulozeni = 20
    }
    /// <summary>
    /// Filtry pro GetData na ICPECIM
    /// </summary>
    public enum SpicmimEnum : int
    {
        /// <summary>
        /// neurceno is 0, so the default value means no option is selected.
        /// </summary>
        neurceno = 0,
        mimoradnaSkartace = 1,
        trvalySkartSouhlas = 2
    }
    /// <summary>
    /// Filtry pro GetData na ICPECIN
    /// </summary>
    public enum SpicinbEnum : int
    {
        /// <summary>
        /// doruceno is 0, so the default value counts as delivered; stornovanoPredZpracováním is 90
        /// and leaves a gap after 60.
        /// </summary>
        doruceno = 0,
        zpracovano = 10,
        odmitnuto = 20,
        ulozenoDoAIP = 30,
        archivovano = 40,
        skartovano = 50,
        stazenoPredZpracovanim = 60,
        stornovanoPredZpracováním = 90,
    }
    /// <summary>
    /// Filtry pro GetData na ICPECPS
    /// </summary>
    public enum SpicposEnum : int
    {
        /// <summary>
        /// Steps of 10 from 0 to 50; neurceno is 0.
        /// </summary>
        neurceno = 0,
        archivovat = 10,
        skartovat = 20,
        predlozitKVyberu = 30,
        vyraditZVyberu = 40,
        uspesneUlozenoAVracenoIdArchivu = 50,
        // operations 043 GSkartNavrhyLists names (another generation): chosen
        PrevzatybudouUD = 60,
        VyjmutyZUD = 70,
        UlozenyDoUD = 80,
        NavrhSsouhlasem = 90,
        NavrhNSsouhlasu = 100,
        NavrhOdmitnut = 110,
        NavrhStornovan = 120,
    }
    /// <summary>
    /// Filtry pro GetData na ICPECSN
    /// </summary>
    public enum SpicsknEnum : int
    {
        /// <summary>
        /// Consecutive values from 0 to 5; neurceno is 0.
        /// </summary>
        neurceno = 0,
        pripravenoProArchivaci = 1,
        pripravenoProSkartaci = 2,
        docasneVyrazeno = 3,
        pripravenoProVolitelne = 4,
        pripravenoProDelimitaci = 5
    }
    /// <summary>
    /// Filtry pro GetData na ICPECSU
    /// </summary>
    public enum SpicsulEnum : int
    {
        /// <summary>
        /// Neurceno is 999 and Neulozeno is 0, so the default value means "not stored"; Zruseno is
        /// 900 and several values lie between the steps of 10.
        /// </summary>
        Neurceno = 999,
        // states 043 GSpiGlobal names (another generation; no file gives their codes: chosen after Neurceno 999)
        PropojenoSeSpisovou = 1000,
        NaGDU = 1001,
        NaNActyliumNeniPotrebaSpis = 1002,
        ArchivovatParametr = 1003,
        Skartovat = 1004,
        NaNoveUlozisteSkart = 1005,
        NeniUcelovySkartacniDokument = 1006,
        VyrazenoSkartaci = 1007,
        PredanoDoArchivu = 1008,
        Neulozeno = 0,
        Ulozeno = 10,
        Prevadeno = 20,
        Ztraceno = 30,
        Archivovano = 40,
        PripravenoProMimSkart = 45,
        Skartovano = 50,
        MimoradArchivovano = 54,
        MimoradSkartovano = 55,
        VlozenoDoBaliku = 60,
        VlozenoDoBalikuNeevidovany = 65,
        Pripraveno = 70,
        PridelenoDoSpisovny = 75,
        Delimitovano = 80,
        Stornovano = 90,
        Zruseno = 900,
        // 043 GAkceVeSpisovne: archived electronically; no file gives its code (chosen after the last)
        ArchivovanoElektronicky = 901,
        // the box states 043 GBalikService names (texts 32145008-32145022); no file gives their codes (after the last)
        Novy = 902,
        Pripravuje_se = 903,
        Prijato_ve_spisovne = 904,
        Stornovano_do_prij_odes = 905,
        Zabaleno = 906,
        Rozpracovano = 907,
        Zapuj_do_spra = 908,
        Zapuj_do_spra_uzavreno = 909,
        Ze_spravneho_archivu_zpet = 910,
        Vypujceno = 911,
        Zapuj_spra = 912
    }
    /// <summary>
    /// Filtry pro GetData na ICPECTP
    /// </summary>
    public enum SpictspEnum : int
    {
        /// <summary>
        /// The three archive types are 10, 20 and 30; neurceno is 0.
        /// </summary>
        neurceno = 0,
        centralni = 10,
        odborova = 20,
        pripravna = 30
    }
    /// <summary>
    /// Filtry pro GetData na ICPECTYA
    /// </summary>
    public enum SpictyaEnum : int
    {
        /// <summary>
        /// Steps of 10 from 0 to 100 in declaration order.
        /// </summary>
        neurceno = 0,
        prijmuti = 10,
        zapujceni = 20,
        vraceni = 30,
        ztraceni = 40,
        prevedeni = 50,
        premisteni = 60,
        vytvoreniBaliku = 70,
        vlozeniDoBaliku = 80,
        vyjmutiZBaliku = 90,
        ulozeni = 100,
        // a change made through the user interface (066 GSpisinb); no file gives its code: chosen after the last
        GUI = 110,
        // decoding of the transaction log box (043 GDigitalniSpisovna); code chosen after the last
        Dekoduj = 120
    }
    /// <summary>
    /// Filtry pro GetData na ICPEUTB
    /// </summary>
    public enum SpictyzEnum : int
    {
        /// <summary>
        /// Container kinds step by 10 from 10 to 120; neurceno is 0.
        /// </summary>
        neurceno = 0,
        pisemnost = 10,
        spis = 20,
        balik = 30,
        karton = 40,
        svazek = 50,
        slozka = 60,
        krabice = 70,
        uredniKniha = 80,
        mapy = 90,
        digitalniDokumenty = 100,
        sanon = 110,
        pytel = 120
    }
    /// <summary>
    /// Typ položky balíku
    /// </summary>
    public enum TypBalikyEnum : int
    {
        /// <summary>
        /// balikPridelenyDoSpisovny is 31, next to balik at 30, and balik is 30 here as in
        /// SpictyzEnum.
        /// </summary>
        neurceno = 0,
        dokument = 10,
        spis = 20,
        balik = 30,
        balikPridelenyDoSpisovny = 31,
        // box kinds 043 GBalikService names (texts 32145025-32145028); codes chosen after the last
        PrejimkaZeSpisovny = 32,
        PredaniVypujckou = 33,
        Vlastni = 34,
        VybranePisemnosti = 35
    }
    /// <summary>
    /// Filtry pro GetData na EPSWADUKON
    /// </summary>
    public enum SpicvypEnum : int
    {
        /// <summary>
        /// Values 0 to 4 cover the lending state, and 10 to 30 cover the request states.
        /// </summary>
        nevypujceno = 0,
        vypujceno = 1,
        vypujcenoSeSpisem = 2,
        vypujcenoSBalikem = 3,
        nevracenoZtraceno = 4,
        zadostOVypujceni = 10,
        vypujceniSchvaleno = 15,
        vypujceniZamitnuto = 20,
        vypujceniStornovano = 30,
    }
    /// <summary>
    /// Výbìry realizovaných fukcí
    /// </summary>
    public enum TypSeznamuVypujcekEnum : int
    {
        /// <summary>Pøehled pro spisovnu</summary>
        prehledProSpisovnu, 
        /// <summary>Pohled na výpùjèky ze spisovny</summary>
        vypujckyZeSpisovny, 
        /// <summary>Kniha výpùjèek</summary>
        knihaVypujcek,
        /// <summary>Žádosti o výpùjèku</summary>
        zadostiOVypujcku
    }
    /// <summary>
    /// Databolky pro ICPECSUL
    /// </summary>
    public enum TypSeznamuNeaktivni : int
    {
        /// <summary>
        /// Values are grouped by range: 1 and 60 to 111 are inactive records, 200 to 250 are type
        /// files and external handover, 500 to 700 are deletion and task lists, and 900 is deleted;
        /// OdeslaneJakoOriginal is 1 even though it is listed after 80.
        /// </summary>
        Neurceno = 0,
        Stornovane = 60,
        Ztracene = 70,
        Preevidovane = 80,
        OdeslaneJakoOriginal = 1,
        Priorovane = 90,
        VsechnaElPodani = 110,
        StornoNezpracElPodani = 111,

        /// <summary>
        /// The 200 range covers type files and handover to an external agenda.
        /// </summary>
        PrazdneTypoveSpisy = 200,
        PrazdneSoucastiTypovychSpisu = 210,
        PredaneDoExterniAgendy = 250,

        /// <summary>
        /// PripraveneKeSmazani is 500 and PoSkartacnimRizeni is 600, while TypSeznamuMazani uses 1
        /// and 3 for the same lists, so the two enums cannot be cast directly into each other.
        /// </summary>
        PripraveneKeSmazani = 500,
        PoSkartacnimRizeni = 600,
        UzavreneUkoly = 700,

        /// <summary>
        /// Smazane is 900.
        /// </summary>
        Smazane = 900,
        Dokumenty = 20,
        Spisy = 30,
        VyrizeneBezOdeslaniMimoSpisovouSluzbu = 40,
        JednouPodane = 901,
        NevyrizenePodanePoRozlouskovani = 902,
        SoucastiSpisuSNalezitymVyrizenim = 903,
        CizineSpisy = 904,
        CizineDokumenty = 905,
        ZneplatneneDokSpisyFyzicke = 906,
        ZneplatneneDokSpisy = 907,
        ZrusenaPrilohaPapirova = 908
    }
    /// <summary>
    /// Typy seznamù pro digitální spisovnu
    /// </summary>
    public enum TypSeznamuProDigitalniSpisovnu : int
    {
        /// <summary>
        /// Implicit values from 0 to 7 in declaration order.
        /// </summary>
        BezSIPBalicku,
        KUlozeni,
        VKarantene,
        Ulozene,
        ProsleSkartRizenim,
        ProsleSkartRizenimArchivovano,
        ProsleSkartRizenimSkartovano,
        Odmitnute,
        // the list kinds 043 GDigitalSpiListsServis names (after the last)
        ForSigning,
        ForSigningDocument,
        ForSigningWithRecord,
        ToClose,
        ToCloseWithRecord,
        ToReplaceToNationalArchive,
        ToValidateForRegionalArchive,
        ToValidateRecordForRegionalArchive
    }

    /// <summary>
    /// Databolky pro ICPECSP
    /// </summary>
    public enum TypSeznamuSpi : int
    {
        /// <summary>Nebyl urèen</summary>
        neurceno, 
        /// <summary>Spisy a dokumenty</summary>
        dokSpis, 
        /// <summary>Pouze položky typu balik</summary>
        baliky, 
        /// <summary>Pouze dokumenty</summary>
        samostatneDokSpis, 
        /// <summary>Pouze neaktivní dokumenty</summary>
        dokSpisNeaktivni, 
        /// <summary>Pøíprava na odeslání do digitální spisovny</summary>
        dokSpisProDigitSpi,
        /// <summary>Pouze položky typu balik, odeslané do digitální spisovny</summary>
        balikyVDigitSpi
    }
    /// <summary>
    /// Databolky pro ICPECSPIS
    /// </summary>
    public enum TypZobrazeniSeznamuSpi : int
    {
        /// <summary>Nebyl urèen</summary>
        neurceno, 
        /// <summary>Pouze balíky</summary>
        baliky, 
        /// <summary>Balíky s celým obsahem</summary>
        balikySObsahem, 
        /// <summary>Obsah balíku</summary>
        obsahBaliku, 
        /// <summary>Dokumenty a spisy</summary>
        dokumentyASpisy, 
        /// <summary>Pouze dokumenty</summary>
        samostatneDokumentyASpisy
    }
    /// <summary>
    /// Co se zobrazí v 'Evidence ukládání dokumentù a spisù do spisovny' 
    /// </summary>
    public enum TypZobrazeniUlozeniDoSpisovny : int
    { 
        /// <summary>Nebylo urèeno</summary>
        neurceno, 
        /// <summary>Pouze spisy a dokumenty</summary>
        dokumentCiSpis, 
        /// <summary>Pouze baliky</summary>
        balik
    }
    /// <summary>
    /// Databolky pro ICPECSPKV
    /// </summary>
    public enum TypSeznamuSpisovny : int
    {
        /// <summary>Nebyl urèen</summary>
        neurceno, 
        /// <summary>Ukládané</summary>
        kUlozeni, 
        /// <summary>Pøebírané</summary>
        kPrevzeti, 
        /// <summary>Pøedávané</summary>
        kPredani, 
        /// <summary>Pøedávané do jiné spisovny</summary>
        nepredaneSpisovne, 
        /// <summary>Pøedané do jiné spisovny</summary>
        predaneDoSpisovne, 
        /// <summary>Bez spoušèecí události</summary>
        bezSpousteciUdalosti, 
        /// <summary>Bez spoušèecí události samostatných dokumentù</summary>
        bezSpousteciUdalostiSamostatne, 
        /// <summary>Uložené</summary>
        ulozene, 
        /// <summary>Pøevzaté</summary>
        prevzate, 
        /// <summary>Seznam pro Archivní knihu</summary>
        archivniKniha, 
        /// <summary>Volba multi tasking</summary>
        multiTask, 
        /// <summary>Pøepoèet roku a termínù skartace</summary>
        prepocetRokuSkartace, 
        /// <summary>Ztracené dokumenty/balíky</summary>
        ztracene, 
        /// <summary>Do digitální spisovny - výbìr spisy/dokumenty</summary>
        proDigitalniSpisovnu, 
        /// <summary>Podle vìcných skupin</summary>
        dleVecnychSkupin, 
        /// <summary>Pøipravené ke smazání</summary>
        pripraveneKeSmazani, 
        /// <summary>Položky ve smazaném stavu</summary>
        smazane, 
        /// <summary>Pracovní blok</summary>
        pracovniBlok, 
        /// <summary>Hledání balíkù lze støedník "," oddìlit</summary>
        hledaniBaliku, 
        /// <summary>Spisovatelské záznamy s rùznými SPZ</summary>
        sRuznymSPZ , 
        /// <summary>Spisovatelské záznamy s rùznými SPZ dle obsahu</summary>
        sRuznymSPZDleObsahu , 
        /// <summary>Automatická zmìna místa uložení</summary>
        automatickaZmenaUlozeni,
        /// <summary>Kontrola spoušteèí události</summary>
        kontrolaSpousteciUdalosti,
        /// <summary>The box lists of the global list (GSpiServerBase.GetSelectBuilderBaliku): action proposal, temporary boxes, work in progress (plan, box)</summary>
        VGlobalnimSeznamuBalikuNavrhKAkci,
        VGlobalnimSeznamuBalikuUDocasnichKrabic,
        VGlobalnimSeznamuBalikuRozpracoval,
        VGlobalnimSeznamuBalikuRozpracovalPlan,
        VGlobalnimSeznamuBalikuRozpracovalBalik,
        /// <summary>The digital records office's list (043 GDigitalSpiListsServis)</summary>
        DigitalniSpisovna,
        /// <summary>Lists 043 GBalikListsService and GDokSpisListsService name (another generation): all boxes, the handing-over unit's, the packing office's, unremoved errors, the records office's documents</summary>
        Vsechny,
        SpisovnaPredavajiciSU,
        BaliciSpisovna,
        NeOstraneneChyby,
        Spisovna
    }
    /// <summary>
    /// Typy akcí záznamu do GINLSER
    /// </summary>
    public enum TypAkceZaznamuDoGinlser : int
    {
        /// <summary>Uložit datum poslední aktualizace digitální pøivazby SIP v aplikaci DESA</summary>
        UlozeniDatumuPosledniAktualizaceSipVDESA,
        /// <summary>Uložit datum poslední aktualizace stavu archivace digitální pøivazby SIP v aplikaci DESA</summary>
        UlozeniDatumuPosledniAktualizaceStavuArchivaceSipVDESA,
        /// <summary>Uložit informaci o importu èíselníku typù do aplikace DESA</summary>
        UlozeniInformaceOImportuCiselnikuTypuDokDoDESA,
    }
    /// <summary>
    /// Typ aktivity pro GetData
    /// </summary>
    public enum TypAktivity : int
    {
        /// <summary>Aktivní</summary>
        aktivni, 
        /// <summary>Neaktivní</summary>
        neaktivni, 
        /// <summary>Všechny</summary>
        vsechny
    }
    /// <summary>
    /// Typ složení dokumentù pro pøevzetí dat ze externí agendy
    /// </summary>
    public enum TypDokSpisKPrevzeti  : int
    {
        /// <summary>
        /// Explicit values from 0 to 6; the spaces before "=" have no effect.
        /// </summary>
        neurceno = 0,
        dleUmisteni = 1,
        dleSpisZnaku = 2 ,
        dleDataUzavreni = 3 ,
        dlePID = 4,
        zExterniAgendy  = 5 ,
        zeSpisovny  = 6 
    }
    /// <summary>
    /// Zapisovat do vložního souboru pøi ukládání pøi volbì jednotlivì shora
    /// </summary>
    public enum TypDokSpis : int
    {
        /// <summary>Dokument patøí do balíku</summary>
        vBaliku,
        /// <summary>Dokument je samostatný</summary>
        samostatneDokSpis
    }
    
    /// <summary>
    /// Typ skartaèního znaku GDATAICTCGE(9)
    /// </summary>
    public enum TypSkartacnihoZnaku : int
    {
        /// <summary>
        /// Letter codes with implicit values: A is 0 and D is 5; reordering members changes the
        /// numbers.
        /// </summary>
        A,
        S,
        V,
        VA,
        VS,
        D
    }

    // Codes 043 GDetailBaliku compares with (another generation; README "codes chosen"): stav_pis 20 is the
    // settled state (030's code list, 056 GWflStavPisEnum.Vyrizen); a flag is 1 yes, 0 no (its comment
    // "PRIZ_SPIS 1-ano, 0-ne"); priz_cj 1 marks the initiating document of a reference number (057 GWflLists shows it "I").
    /// <summary>Stav písemnosti (wflspid.stav_pis).</summary>
    public enum SpictySpeEnum : int
    {
        Vyřízeno = 20
    }

    /// <summary>Příznak ano/ne.</summary>
    public enum Priznak : int
    {
        Ne = 0,
        Ano = 1
    }

    /// <summary>Vazba dokumentu na číslo jednací (wflspid.priz_cj).</summary>
    public enum PrizVazbCj : int
    {
        DokSpis = 1
    }
}
