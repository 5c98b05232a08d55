using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Definition application logic
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GAkceVeSpisovne")]
    public interface IGAkceVeSpisovne : IGAppLogic, IGObject
    {
        /// <summary>
        /// Promaže entity includující upozornění na akci se spisem ve spisovně a prosazení této akce.
        /// </summary>
        void PromazSpitkon();

        /// <summary>
        /// Vypůjčí entitu ze spisovny.
        /// </summary>
        /// <param name="row">Data pro vypůjčení</param>
        /// <returns>Ixs vypůjčního lístku</returns>
        GString VypujcitZeSpisovny(GVypujceniDto row);

        /// <summary>
        /// Podá žádost o vypůjčení ze spisovny.
        /// </summary>
        /// <param name="_model">Model entity</param>
        /// <returns>Ixs vypůjčního lístku</returns>
        GString PodatZadostOVypujceniZeSpisovny(GEntitaKVypujceniInfoDto _model);

        /// <summary>
        /// Schválí žádost o výpůjčku.
        /// </summary>
        /// <param name="_ixsVyl">Ixs vypůjčovacího lístku</param>
        void SchvalitZadostOVypujcku(GString _ixsVyl);

        /// <summary>
        /// Zkontroluje stav generování SIP
        /// </summary>
        /// <param name="ixp">Ixp entity</param>
        /// <returns>Result výsledek kontroly generování SIP</returns>
        GResultDto KontrolaStavuGenerovaniSIP(GString ixp);

        /// <summary>
        /// Dle stavu generování SIP rozhodne, co se bude dít se záznamem.
        /// </summary>
        /// <param name="ixp">Ixp entity</param>
        /// <returns>Výsledek</returns>
        bool GenerovatSIPDleStavuGenerovani(GString ixp);

        /// <summary>
        /// Zamítne žádost o výpůjčku.
        /// </summary>
        /// <param name="ixsVyl">Ixs vypůjčovacího lístku</param>
        /// <param name="_duvod">Důvod zamítnutí</param>
        void ZamitnoutZadostOVypujcku(GString ixsVyl, GString _duvod);

        /// <summary>
        /// Zjisti jestli je entitu vhodna k nacteni dat ze Zpracovani NDA
        /// </summary>
        /// <param name="_ixp">Ixp przkoumavanane entity</param>
        /// <returns>TRUE, pokud entita je vhodna ke zpracovani.</returns>
        bool JeEntitaVhodnaKNacteniDatZNDA(GString _ixp);

        /// <summary>
        /// znovu provede smazání ze všech tabulek. Tato funkce je určena pro SPITDEL
        /// </summary>
        /// <param name="_dto">Dto, nesoucí informaci o smazaném dokumentu.</param>
        /// <param name="_params">Parametry k uvolnění.</param>
        void ZnovuSmazatEntity(Interface.GNeaktivDokSpisDto _dto, GDbParamsZnovuSmazani _params);

        /// <summary>
        /// Přiděluje balík ve spisovně.
        /// </summary>
        /// <param name="ixsBaliku">Ixs balíku.</param>
        /// <param name="ixsSpiDo">Spisovna, do které balek patří</param>
        /// <param name="datZmena">Datum zmeny balíku. Musí souhlasit jinak spadne.</param>
        void PridelitBalikSpisovne(GString ixsBaliku, GString ixsSpiDo, GDateTime datZmena);

        /// <summary>
        /// Akce ruší přidělení spisovny v balíku. Neřeší, jestli je smysluplné rušit.
        /// </summary>
        /// <param name="ixsBaliku">Ixs balíku.</param>
        /// <param name="datZmena">Datum zmeny ze Spzup. Musí souhlasit, jinak se akce nedostane k provádění.</param>
        void ZrusitPrideleniBalikuSpisovne(GString ixsBaliku, GDateTime datZmena);

        /// <summary>
        /// Provede kontrolu se stavem balků, které se mají předávat.
        /// </summary>
        /// <param name="ixsBaliku">Ixs balíku, jehož stav je kontrolován.</param>
        /// <param name="ixsSUOd">Spisová Uzlina předávající balík.</param>
        /// <param name="ixsFunOd">Funkce u subjektu, předávàjící balík  </param>
        void KontrolaPredPredanim(GString ixsBaliku, GString ixsSUOd, GString ixsFunOd);

        /// <summary>
        /// Vlastní akce nad změnou uloženého místa.
        /// </summary>
        /// <param name="ixsBaliku">Ixs balíku, kterého se změna týká.</param>
        /// <param name="umisteni">Nové umístění balíku</param>
        /// <param name="datZmena">Datum zmeny Spzup. Musí souhlasit, jinak se akce nedostane k provádění.</param>
        void ZmenaUloznehoMista(GString ixsBaliku, GUlozeniDto umisteni, GDateTime datZmena);

        /// <summary>
        /// Vlastní akce vyjmutí z uloženého místa.
        /// </summary>
        /// <param name="ixsBaliku">Ixs balíku, kterého se akce týká</param>
        /// <param name="datZmena">Datum zmeny spzup. Musí souhlasit jinak spadne.</param>
        void VyjmutiZUloznehoMista(GString ixsBaliku, GDateTime datZmena);

        /// <summary>
        /// Akce 'Vratit ztraceny spis'.
        /// </summary>
        /// <param name="ixs">Ixs balíku, jehož se akce týká.</param>
        /// <param name="rezim">Režim, se kterým je spis aktualizován.</param>
        /// <param name="datZmena">Datum zmeny Spzup (pro kontrolu, zda je data umožnuje aktualizaci).</param>
        void VratitZtracenyZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena);

        /// <summary>
        /// Vlastní akce 'Ztratit ze spisovny'.
        /// </summary>
        /// <param name="ixs">Ixs balíku, jehož se akce týká.</param>
        /// <param name="rezim">Režim, se kterým je spis aktualizován.</param>
        /// <param name="datZmena">Datum zmeny Spzup (pro kontrolu, zda je data umožnuje aktualizaci).</param>
        void ZtratitZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena);

        /// <summary>
        /// Akce s výpůjčkou.
        /// </summary>
        /// <param name="ixsVyl">Ixs vypůjčovacího lístku.</param>
        /// <param name="typAkce">Typ akce, která se má provést s tímto vypůjčeným spisem.</param>
        /// <param name="_duvod">Důvod pro akci.</param>
        void AkceSVypujckou(GString ixsVyl, TypAkceSVypujckami typAkce, GString _duvod);

        /// <summary>
        /// Akce na změnu skartačního znaku u balíku.
        /// </summary>
        /// <param name="ixsZup">Ixs balíku, kterého se akce dotýká.</param>
        /// <param name="skartZnak">Skartační znak zadaný uživatelem.</param>
        /// <param name="datZmena">Datum zmeny spzup.</param>
        void ZmenitSkartacniZnak(GString ixsZup, GString skartZnak, GDateTime datZmena);

        /// <summary>
        /// Přemístí dokument do spisu, je volána při přidávání dokumentu/nadřaďování balíku do spisu
        /// </summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="ixsZupOld">Staré Ixs spisového uzlu</param>
        /// <param name="ixsZupNew">Ixs cílového spisového uzlu</param>
        void PremistitDokSpis(GString ixp, GString ixsZupOld, GString ixsZupNew);

        /// <summary>
        /// Vkládá do tabulky Ssltprd záznamy spisů a příloh
        /// </summary>
        /// <param name="pids">Pids spisů a podřízených dokumentů</param>
        void InsertSsltprd(GString[] pids);

        /// <summary>
        /// Vkládá do tabulky Spitspi záznamy spisů v historii
        /// </summary>
        /// <param name="pids">Identifikátory spisů</param>
        void InsertSpitspi(GString[] pids);

        /// <summary>
        /// Přepočte rok skartace a SPR pro balík i jeho spisy a přílohy
        /// </summary>
        /// <param name="ixsZup">Ixs_zup</param>
        /// <param name="ixsSUVlastnika">Ixs_su_vla</param>
        /// <param name="rok_skartace_new">Vracen new skartacni rok</param>
        /// <param name="rok_predani_spra_new">Vracen new spr rok</param>
        /// <param name="rozsah_new">Vracen new rozsah spisovny</param>
        void PrepoctiVse(GString ixsZup, GString ixsSUVlastnika, out int rok_skartace_new, out int rok_predani_spra_new, out string rozsah_new);

        /// <summary>
        /// Přepočte rok skartace a SPR pro nadřízený balík
        /// </summary>
        /// <param name="ixsZup">Ixs_zup</param>
        /// <param name="ixsSUVlastnika">Ixs_su_vla</param>
        /// <param name="rok_skartace_new">Vracen new skartacni rok</param>
        /// <param name="rok_predani_spra_new">Vracen new spr rok</param>
        void PrepoctiRokSkartace(GString ixsZup, GString ixsSUVlastnika, out int rok_skartace_new, out int rok_predani_spra_new);

        /// <summary>
        /// Vrací ixs ISU umístění spisu
        /// </summary>
        /// <param name="ixsSpi">Ixs_spi</param>
        /// <returns>Ixs ISU</returns>
        GString GetIxsIsu(GString ixsSpi);

        /// <summary>
        /// Seznam souborů v dokumentech spisu
        /// </summary>
        /// <param name="pids">Pids dokumentů</param>
        /// <returns>Seznam souborů</returns>
        GElSouboryDokSpisDataSet.SeznamDataTable SeznamEleSouboruDokSpis(GSbernyArchBalikDokSpisDataSet.SeznamDataTable pids, params GFilter<FilElSoubory>[] filters);

        /// <summary>
        /// Smaže data el.podání
        /// </summary>
        /// <param name="_ixbElPodani">Ixb el.podání</param>
        /// <param name="_datZmena">Datum změny</param>
        void SmazDataElPodani(GString _ixbElPodani, GDateTime _datZmena);

        /// <summary>
        /// Odebere vlastnictví balíku
        /// </summary>
        /// <param name="_ixp">Ixp</param>
        /// <param name="_datZmena">Datum změny</param>
        void OdebratVlastnika(GString _ixp, GDateTime _datZmena);

        /// <summary>
        /// Zpracuje požadavek na generování souborů SIP
        /// </summary>
        /// <param name="_imputDto">Požadavek na generování</param>
        /// <returns>Repsonse</returns>
        GGenerovaniSIPResponseDto GenerovatSIP(GGenerovaniSIPReguestDto _imputDto);

        /// <summary>
        /// Zpracuje požadavek na mazání souborů z diskových polí
        /// </summary>
        /// <param name="_imputDto">Požadavek na mazání metadat</param>
        /// <returns>Repsonse</returns>
        GResponseBaseDto MazatMetadata(GMazaniMetadatReguestDto _imputDto);

        /// <summary>
        /// Kontrola generování SIP
        /// </summary>
        /// <returns>Result info</returns>
        GResultDto KontrolaGenerovaniSIP();

        /// <summary>
        /// Kontola metadat, kvuli kterym se nasledovne provede uvolneni
        /// </summary>
        /// <param name="_ixp">Ixp sledovane entity</param>
        /// <param name="_typSmazani">Typ operace smazani</param>
        /// <param name="_errText">Chybova hlaska v pripade nesplneni podminky</param>
        /// <returns>TRUE, pro uvolneni je validni</returns>
        bool KontrolaPredSmazanimMetadat(GString _ixp, WflctddEnum _typSmazani, out string _errText);

        /// <summary>
        /// Smaže metadata spisu nebo jeho obsahu.
        /// </summary>
        /// <param name="_ixp">Dokument</param>
        /// <param name="_datZmena">Datum změny</param>
        /// <param name="_typSmazani">Úplné smazání nebo smazání obsahu</param>
        /// <param name="_typOperace">Typ operace</param>
        /// <param name="_errText">Chybový text při neúspěchu akce</param>
        /// <returns>True, pokud akce proběhne bez chyby</returns>
        bool MazaniMetadat(GString _ixp, GDateTime _datZmena, WflctddEnum _typSmazani, TypOperaceMazaniMetadat _typOperace, out string _errText);

        /// <summary>
        /// Před archivací se provádí kontrola
        /// </summary>
        /// <param name="_ixp">Ixp kontrolovanych entit</param>
        void KontrolaArchivacePredMazanim(GString _ixp);

        /// <summary>
        /// Vymaže obsah pomocných tabulek
        /// </summary>
        void VymazatTempTabulky();

        /// <summary>
        /// Smaže data v tabulce SPITDEL z diskových polí
        /// </summary>
        /// <param name="_report">Log</param>
        /// <param name="_error">Chyby</param>
        void SmazFilesDleSpitdel(out string _report, out string _error);

        /// <summary>
        /// Získá data z tabulky Spitdel
        /// </summary>
        /// <param name="rq">IN</param>
        /// <returns>GDeleteFileDto</returns>
        GServiceListResponse<GDeleteFileDto> GetSpitdelData(GServiceListRequest<FilSpitdel> rq);

        /// <summary>
        /// Získá data z tabulky Spitdel
        /// </summary>
        /// <returns>GDeleteFileDto</returns>
        GServiceListResponse<GDeleteFileDto> GetDataKeSmazani();

        /// <summary>
        /// Získá data z tabulky Spitdel - Data aktualne nesouci priznak AKTUALNE
        /// </summary>
        /// <returns>GDeleteFileDto</returns>
        GServiceListResponse<GDeleteFileDto> GetDataAktualneKeSmazani();

        /// <summary>
        /// Získá data z tabulky Spitdel - Data aktualne nesouci priznak Driv nesmazane
        /// </summary>
        /// <returns>GDeleteFileDto</returns>
        GServiceListResponse<GDeleteFileDto> GetDataDriveNesmazana();

        /// <summary>
        /// Získá informace o všech souborech, které mohou být smazány z diskových polí.
        /// </summary>
        /// <param name="filters">IN</param>
        /// <returns>GSpitdelDataSet.SeznamDataTable</returns>
        GSpitdelDataSet.SeznamDataTable GetFilesToDelete(params GFilter<FilSpitdel>[] filters);

        /// <summary>
        /// Získá informace o všech souborech, které byly smazány.
        /// </summary>
        /// <param name="filters">IN</param>
        /// <returns>GSpitdelDataSet.SeznamDataTable</returns>
        GSpitdelDataSet.SeznamDataTable GetDeletedFiles(params GFilter<FilWflsulo>[] filters);

        /// <summary>
        /// Update priznaku smazano ve Spitdel.
        /// </summary>
        /// <param name="_ixsUlo">Ixs ulo</param>
        /// <param name="_priznak">Priznak phyddel</param>
        void UpdatePrizDelVeSpitdel(GString _ixsUlo, SpicdeuEnum _priznak);

        /// <summary>
        /// Označí soubor jako smazaný
        /// </summary>
        /// <param name="_ixsUlo">Ixsulo</param>
        void OznacSouborJakoSmazany(GString _ixsUlo);

        /// <summary>
        /// Smaže metadata dle pomocné tabulky
        /// </summary>
        /// <param name="_pids">Pidy metadat ke smazání</param>
        /// <param name="_typ">Typ operace</param>
        /// <returns>Výsledek</returns>
        GResultInfo MazaniMetadatDleTempTabulky(GString[] _pids, TypOperaceMazaniMetadat _typ);

        /// <summary>
        /// Zpracování SPITDEL - Provede fyzické smazání souborů.
        /// </summary>
        /// <param name="row">Řádek v SPITDEL</param>
        void SmazFileFyzicky(GDeleteFileDto row);

        /// <summary>
        /// Zapsání chyby do ixs_erm tabulky spitdel. Pokud ke smazání není vše provedeno.
        /// </summary>
        /// <param name="_ixsUlo">Index entity</param>
        /// <param name="_error">Text chyby</param>
        void ZapisDuvodChybyMazani(GString _ixsUlo, string _error);

        /// <summary>
        /// Nastaví značky balíku
        /// </summary>
        /// <param name="rezim">Režim</param>
        void SetZnackuBaliku(GInt16 rezim);

        /// <summary>
        /// Doplní rok spouštěcí události
        /// </summary>
        /// <param name="_ixs">Ixs_zup/Ixs_spi</param>
        /// <param name="_typRezimu">Rezim</param>
        /// <param name="_rokSpUdal">Rok spouštěcí události</param>
        /// <param name="_datZmena">Datum změny</param>
        void DoplnRokSpousteciUdalosti(GString _ixs, TypRezimuPraceSeznamu _typRezimu, GInt16 _rokSpUdal, GDateTime _datZmena);

        /// <summary>
        /// Odstraní spouštěcí události ve vnořeném balíku a spisu
        /// </summary>
        /// <param name="_ixs_zup">Ixs_zup</param>
        /// <param name="_datZmena">Datum změny</param>
        void OdstranSpousteciUdalosti(GString _ixs_zup, GDateTime _datZmena);

        /// <summary>
        /// Kontrola vazby na spisovnu
        /// </summary>
        void KontrolaVazbyNaSpisovnu();

        /// <summary>
        /// Kontrola vazby funkcí na Orj
        /// </summary>
        void KontrolaVazbyFunkcedNaOrj();

        /// <summary>
        /// Aktualizace poznámky entity ke skartačnímu řízení
        /// </summary>
        /// <param name="_ixs">Ixs entity</param>
        /// <param name="_typEntity">Typ entity</param>
        /// <param name="_poznamka">Poznámka</param>
        void UpdatePoznamkyKeSkartRizeni(GString _ixs, TypRezimuPraceSeznamu _typEntity, GString _poznamka);

        /// <summary>
        /// Reset výsledků pro akci mazání
        /// </summary>
        void ResetVysledkyAkceMazani();
    }

    /// <summary>
    /// Definice 'archivní kniha'
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GArchivKnihaLists")]
    [GInternalService(Name = "IGArchivniKnihaLists.cs")]
    public interface IGArchivKnihaLists : IGAppLogic, IGObject
    {
        /// <summary>
        /// Seznam
        /// </summary>
        /// <param name="rq">IN</param>
        /// <returns>Response</returns>
        GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequest<FilSpiszup> rq);
    }

    /// <summary>
    /// Definition application logic
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GArchivniKnihaLists")]
    public interface IGArchivniKnihaLists : IGAppLogic, IGObject
    {
        /// <summary>
        /// Seznam archivních knih.
        /// </summary>
        /// <param name="ixsSpi">IXS Spisu.</param>
        /// <param name="datVznikuOd">Datum vzniku ... od</param>
        /// <param name="datVznikuDo">Datum vzniku ... do</param>
        /// <param name="vlastni">Vlastni seznam</param>
        GArchivniKnihaDataSet.SeznamDataTable Seznam(GString ixsSpi, GDateTime datVznikuOd, GDateTime datVznikuDo, bool vlastni);
    }

    /// <summary>
    /// Definition application logic
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GBalikService")]
    [GInternalService(Name = "Balik")]
    public interface IGBalik : IGAppLogic, IGObject
    {
        /// <summary>
        /// Načítá jednotlivé položky
        /// </summary>
        GServiceReadResponse<GBalikDto> Read(GServiceReadRequest<GBalikReadRequestDto> rq);

        /// <summary>
        /// služba pro List
        /// </summary>
        GServiceListResponse<GBalikDto> List(GServiceListRequest<ColHledaniBaliku> rq);

        /// <summary>
        /// služba pro vytvoření balíku
        /// </summary>
        GServiceSaveResponse<GCreateBalikResponseDto> Create(GServiceSaveRequest<GCreateBalikRequestDto> rq);

        /// <summary>
        /// služba pro editaci balíku
        /// </summary>
        GServiceSaveResponse<GUpdateBalikResponseDto> Update(GServiceSaveRequest<GUpdateBalikRequestDto> rq);

        /// <summary>
        /// služba pro vyjmutí pisemnosti z balíku
        /// </summary>
        GServiceGroupResponse<GVyjmoutPisemnostGroupResponseDto> VyjmoutPisemnost(GServiceGroupRequest<GVyjmoutPisemnostGroupRequestDto> rq);

        /// <summary>
        /// služba pro generování ixs balíku
        /// </summary>
        GServiceActionResponse<GBalikDto> GenerateIxsZup(GServiceActionRequest<GBalikDto> rq);

        /// <summary>
        /// Služba pro storno
        /// </summary>
        GServiceActionResponse<GStornovatResponseDto> Stornovat(GServiceActionRequest<GStornovatRequestDto> rq);

        /// <summary>
        /// služba pro přidělení spisovny
        /// </summary>
        GServiceActionResponse<GPridelitSpisovneActionResponseDto> PridelitSpisovne(GServiceActionRequest<GPridelitSpisovneActionRequestDto> rq);

        /// <summary>
        /// služba pro storno přidělení spisovny
        /// </summary>
        GServiceActionResponse<GStornoPrideleniSpisovneActionResponseDto> StornoPrideleniSpisovne(GServiceActionRequest<GStornoPrideleniSpisovneActionRequestDto> rq);

        /// <summary>
        /// služba pro vytvoření spouštěcí události
        /// </summary>
        GServiceActionResponse<GVytvoritSpousteciUdalostActionResponseDto> VytvoritSpousteciUdalost(GServiceActionRequest<GVytvoritSpousteciUdalostActionRequestDto> rq);

        /// <summary>
        /// služba pro přidání do poznámkového bloku
        /// </summary>
        GServiceActionResponse<GPridejBalikDoPoznamkovehoBlokuActionResponseDto> PridejDoPoznamkovehoBloku(GServiceActionRequest<GPridejBalikDoPoznamkovehoBlokuActionRequestDto> rq);

        /// <summary>
        /// služba pro kontrolu jestli je možné vložit do balíku
        /// </summary>
        GServiceActionResponse<GKontrolaMoznostiVlozeniDoBalikuActionResponseDto> KontrolaMoznostiVlozeniDoBaliku(GServiceActionRequest<GKontrolaMoznostiVlozeniDoBalikuActionRequestDto> rq);

        /// <summary>
        /// služba pro načtení roku skartace a roku předání do SpRa u balíku
        /// </summary>
        GServiceActionResponse<GGetRokSkartaceASpraBalikuActionResponseDto> GetRokSkartaceASpraBaliku(GServiceActionRequest<GGetRokSkartaceASpraBalikuActionRequestDto> rq);

        /// <summary>
        /// služba pro tvorbu dotazu na vložení do shodného balíku
        /// </summary>
        GServiceActionResponse<GJeMozneVlozitDoJednohoBalikuResponseDto> JeMozneVlozitDoJednohoBaliku(GServiceActionRequest<GJeMozneVlozitDoJednohoBalikuRequestDto> rq);

        /// <summary>
        /// Služba pro seznam historie změn
        /// </summary>
        GServiceListResponse<GHistorieZmenBalikuDto> ListHistorieZmenBaliku(GServiceListRequest<GBalikFilter> rq);

        /// <summary>
        /// Služba pro seznam historie pohybu
        /// </summary>
        GServiceListResponse<GHistoriePohybuBalikuDto> ListHistoriePohybuBaliku(GServiceListRequest<GBalikFilter> rq);

        /// <summary>
        /// Služba pro seznam obsahu balíku
        /// </summary>
        GServiceListResponse<GObsahBalikuDto> ListObsahBaliku(GServiceListRequest<GBalikFilter> rq);

        /// <summary>
        /// Služba pro obsah typového spisu
        /// </summary>
        GServiceListResponse<GObsahBalikuDto> ObsahTypovehoSpisu(GServiceListRequest<GDokSpisFilter> rq);

        /// <summary>
        /// Služba pro získání minimální hodnoty roku skartace
        /// </summary>
        GServiceReadResponse<GBalikGetRokSkartaceMinimumValueResponseDto> GetRokSkartaceMinimumValue(GServiceReadRequest<GBalikGetRokSkartaceMinimumValueRequestDto> request);
    }

    /// <summary>
    /// Definition application logic
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GBalikListsService")]
    [GInternalService(Name = "IGBalikLists.cs")]
    public interface IGBalikLists : IGAppLogic, IGObject
    {
        /// <summary>
        /// Default All
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// Prevzate
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListPrevzate(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// Nepredane Spisovne
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListNepredaneSpisovne(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// Ulozene
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListUlozene(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// K prevzeti
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListKPrevzeti(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// Bez spousteci udalosti
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListBezSpousteciUdalosti(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// Ztracene
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListZtracene(GServiceListRequest<FilSpiszup> rq);
        
        /// <summary>
        /// S ruznym SPZ
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListSRuznymSPZ(GServiceListRequest<FilSpiszup> rq);
      
        /// <summary>
        /// S ruznym SPZ dle obsahu
        /// </summary>
        /// <param name="rq">Filter</param>
        GServiceListResponse<GSpiUniversalListDto> ListSRuznymSPZDleObsahu(GServiceListRequest<FilSpiszup> rq);

        /// <summary>
        /// Vrací nastavené filtry dle požadovaného listu
        /// </summary>        
        /// <param name="model">model z klienta</param>
        /// <returns>Dto s nastavenými filtry</returns>
        List<GFilter<FilSpiszup>> GetFilters(GSpiPrehledFilterDto model);       
    }

    /// <summary>
    /// Definice detailních informací o umístění.
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GDetSpisulm")]
    public interface IGDetSpisulm : IGObject
    {
        /// <summary>
        /// Detail
        /// </summary>
        /// <param name="ixsUlm">Ixs umístění.</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="mistnostKod">Ixs místnosti.</param>
        /// <param name="budovaKod">Ixs budovy.</param>
        /// <param name="kodTyu">Typ.</param>
        /// <param name="ixsUlmNad2">Nadřízené umístění.</param>
        /// <param name="ixsUlmNad3">Patro pod umístění.</param>
        /// <param name="ixsUlmNad4">Regál pod umístění.</param>
        /// <param name="ixsUlmNad5">Blok pod umístění.</param>
        /// <param name="uroven">Úroveň.</param>
        /// <param name="urovenPod">Druh pod.</param>
        /// <param name="prizNad">Příznak nadřazený.</param>
        /// <param name="paprsek">Paprsek.</param>
        /// <param name="police">Regál.</param>
        /// <param name="bm">Běžné metry</param>
        /// <param name="kubatura">Kubatura</param>
        /// <param name="nosnost">Nosnost</param>
        /// <param name="vlhkost">Vlhkost</param>
        /// <param name="bmPlne">Běžné metry obsazeno</param>
        /// <param name="kubaturaPlne">Kubatura obsazeno</param>
        /// <param name="ixsSpi">Ixs spisu.</param>
        /// <param name="ixsFun">Ixs úložníka.</param>
        /// <param name="popis">Popis umístění.</param>
        /// <param name="datZmena">Datum změny.</param>
        /// <param name="zmenuProv">Kdo provedl změnu.</param>
        /// <param name="nosnostPlne">Nosnost obsazeno</param>
        /// <param name="bmC">Běžné metry</param>
        /// <param name="kubaturaC">Kubatura</param>
        /// <param name="nosnostC">Nosnost</param>
        /// <param name="bmPlneC">Běžné metry obsazeno</param>
        /// <param name="kubaturaPlneC">Kubatura obsazeno</param>
        /// <param name="nosnostPlneC">Nosnost obsazeno</param>
        /// <param name="bmP">Běžné metry</param>
        /// <param name="kubaturaP">Kubatura</param>
        /// <param name="nosnostP">Nosnost</param>
        /// <param name="bmPlneP">Běžné metry obsazeno</param>
        /// <param name="kubaturaPlneP">Kubatura obsazeno</param>
        /// <param name="nosnostPlneP">Nosnost obsazeno</param>
        /// <param name="ico">Ico.</param>
        /// <param name="segmentKod">Ixs segmentu.</param>
        void ReadSpisulmDetail(
                        GString ixsUlm,
                        ref GInt16 aktivita,
                        ref GString mistnostKod,
                        ref GString budovaKod,
                        ref GInt16 kodTyu,
                        ref GString ixsUlmNad2,
                        ref GString ixsUlmNad3,
                        ref GString ixsUlmNad4,
                        ref GString ixsUlmNad5,
                        ref GInt32 uroven,
                        ref GInt32 urovenPod,
                        ref GInt16 prizNad,
                        ref GString paprsek,
                        ref GString police,
                        ref GDecimal bm,
                        ref GDecimal kubatura,
                        ref GDecimal nosnost,
                        ref GDecimal vlhkost,
                        ref GDecimal bmPlne,
                        ref GDecimal kubaturaPlne,
                        ref GString ixsSpi,
                        ref GString ixsFun,
                        ref GString popis,
                        ref GDateTime datZmena,
                        ref GString zmenuProv,
                        ref GDecimal nosnostPlne,
                        ref GDecimal bmC,
                        ref GDecimal kubaturaC,
                        ref GDecimal nosnostC,
                        ref GDecimal bmPlneC,
                        ref GDecimal kubaturaPlneC,
                        ref GDecimal nosnostPlneC,
                        ref GDecimal bmP,
                        ref GDecimal kubaturaP,
                        ref GDecimal nosnostP,
                        ref GDecimal bmPlneP,
                        ref GDecimal kubaturaPlneP,
                        ref GDecimal nosnostPlneP,
                        ref GString ico,
                        ref GString segmentKod);

        /// <summary>
        /// Načte základní informace o umístění
        /// </summary>
        /// <param name="ixsUlm">Ixs_ulm</param>
        /// <param name="mistnostKod">Místnost kód</param>
        /// <param name="segmentKod">Segment kód</param>
        /// <param name="budovaKod">Budova kód</param>
        /// <param name="popis">Popis</param>
        /// <param name="kodTyu">Kód typu</param>
        /// <param name="aktivita">Aktivita</param>
        void NactiInfoUlm(GString ixsUlm,
            out GString mistnostKod,
            out GString segmentKod,
            out GString budovaKod,
            out GString popis,
            out GInt16 kodTyu,
            out GInt16 aktivita);
    }

    /// <summary>
    /// Definice detailních informací o spisu.
    /// </summary>
    [ActivatedObject("Telvovio.Spi.Server.GDetSpivzup")]
    public interface IGDetSpivzup : IGObject
    {
        /// <summary>
        /// Metoda načítání detailních informací z SPIVZUP
        /// </summary>
        /// <param name="ixp">Ixp spisu, který nacitáme.</param>
        void ReadSpivzupDetail(
            GString ixp,
            ref GString ixsZup,
            ref GInt16 prizZup,
            ref GInt16 prizSpis,
            ref GString ixpSpis,
            ref GInt16 stavSul,
            ref GInt16 prizVyp,
            ref GInt16 prizSkn,
            ref GString spisPl,
            ref GString spisZnak,
            ref GString skarZnak,
            ref GInt16 skarLhuta,
            ref GString nazev,
            ref GString aktZnacka,
            ref GString ixsSuOd,
            ref GString ixsZmpOd,
            ref GString nazevSuOd,
            ref GString nazevFunOd,
            ref GString nazevRefOd,
            ref GString ixsSpi,
            ref GString ixsFun,
            ref GDateTime datVyriz,
            ref GDateTime datPod,
            ref GDateTime datSkartace,
            ref GDateTime datPrijSpi,
            ref GDateTime datZmena,
            ref GString zmenuProv,
            ref GString pozSkar,
            ref GDateTime datUzav,
            ref GInt16 statusPis);

        /// <summary>
        /// Vyzvedne informace o spisu ze spivzup.
        /// </summary>
        /// <param name="_ixp">Ixp spisu.</param>
        /// <returns>Informace o spisu.</returns>
        GSpivzupDataSet.SeznamDataTable GetDetailSpivzup(GString _ixp);
    }
}
