using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s žádostí podpisovy knihy
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GElectronicSignatureBookRequestService")]
    [GInternalService]
    public interface IGElectronicSignatureBookRequest : IGAppLogic
    {
        /// <summary>
        /// Vrací, zda existuje spis, nad kterým je podána pripinaci žádost z podpisové knihy
        /// </summary>
        /// <param name="Ixp">IXP dokumentu z podpisové knihy dané pripinaci žádosti</param>
        /// <returns>Existence spisu u dokumentu z podpisové knihy</returns>
        bool ExistPripSpis(GString Ixp);

        /// <summary>
        /// Vrací stream natažený ze souboru
        /// </summary>
        /// <param name="Ixp">IXP dokumentu podpisové knihy</param>
        /// <param name="Ixb">IXB souboru</param>
        /// <param name="TypDokumentu">Typ dokumentu workflow</param>
        /// <returns>Stream natažený ze souboru</returns>
        Stream GetFileByteArr(GString Ixp, GString Ixb, TypElpEpxEnum TypDokumentu);

        /// <summary>
        /// Metoda provádí načtení počtu všech žádostí.
        /// </summary>
        /// <param name="Rq">Parametry requestu pro filtraci a počet záznamů</param>
        /// <returns>Počet nalezených položek podepisovací žádosti</returns>
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> GetAllRqCountGrid(GServiceListRequest<GPodpisovaKnihaFilter> Rq);

        /// <summary>
        /// Metoda provádí načtení počtu podaných žádostí po termínu od přihlášeného uživatele nebo jeho supervizora
        /// </summary>
        /// <param name="Supervisor">Šifra funkce supervizora</param>
        /// <returns>Počet podaných žádostí po termínu</returns>
        GInt32 GetRqAfterDeadline(GInt32 Supervisor = null);

        /// <summary>
        /// Metoda provádí načtení všech podepisovacích žádostí.
        /// </summary>
        /// <param name="Rq">Parametry requestu pro filtraci a počet záznamů</param>
        /// <returns>Podepisovací žádosti pro všechny stavy</returns>
        GEpkSouhrnCountsDto GetAllRqCount(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> Rq);

        /// <summary>
        /// Metoda čte data pro spolupodepsaní workflow z WFLSZPS.
        /// </summary>
        /// <param name="Ixps">Pole IXP</param>
        /// <returns>Podepisovací žádost pro spolupodepsaní workflow</returns>
        List<GPodpisovaKnihaDto> GetListRqForSettlement(List<GIxpsDto> Ixps);

        /// <summary>
        /// Metoda provádí načtení záznamů ze služby Logů z GINLTIS.
        /// </summary>
        /// <param name="IxsFun">IXS funkce, přes které se VEC předává</param>
        /// <returns>Logy z GIP</returns>
        GEpkGinltisDto ReadGinltisLog(GString IxsFun);

        /// <summary>
        /// Metoda vrací, zda existuje žádost, která má nastaven štítek.
        /// </summary>
        /// <param name="Ixp">IXP pro hledání štítku.</param>
        /// <returns>Existenci štítku u Ixp.</returns>
        GServiceReadResponse<GEpkRqExistDto> ExistEpkRequestLabel(GString Ixp);

        /// <summary>
        /// Metoda vrací počet podpisů pro dokument.
        /// </summary>
        /// <param name="Ixp">IXP dokumentu.</param>
        /// <returns>Počet podpisů dokumentu.</returns>
        GEpkCountSignForDocDto GetCountSignForDoc(GString Ixp);

        /// <summary>
        /// Metoda provádí načtení VEC podpisové žádosti.
        /// </summary>
        /// <param name="Ixp">IXP dokumentu</param>
        /// <param name="SerCislo">Sercislo podpisové žádosti</param>
        /// <param name="Table">Tabulka dokumentu</param>
        /// <param name="Activity">Aktivita</param>
        /// <returns>VEC</returns>
        GString GetVec(GString Ixp, GInt32 SerCislo, GPodpisovaKnihaTableEnum Table = GPodpisovaKnihaTableEnum.WFLSZPS, GInt32[] Activity = null);

        /// <summary>
        /// Získá SERCISLO z podpisové žádosti (WFLSZPS nebo WFLSZPH) pro krok a funkci, kterým se tam žádost dostala.
        /// </summary>
        /// <param name="Ixp">Klíč dokumentu ke kterému evidujeme žádost</param>
        /// <param name="IxsFunKomu">Funkce kterou rozřešujeme</param>
        /// <param name="Table">Tabulka kde se hledá</param>
        /// <param name="Activity">Nabízené aktivity</param>
        /// <param name="SerCisloMax">Jakóu verzi epk pužívat</param>
        /// <returns>Sercislo podpisové žádosti</returns>
        GInt32 GetSerCislo(GString Ixp, GString IxsFunKomu = null, GPodpisovaKnihaTableEnum Table = GPodpisovaKnihaTableEnum.WFLSZPS, GInt32[] Activity = null, GEPkSerCisloMaxEnum SerCisloMax = GEPkSerCisloMaxEnum.Max);

        /// <summary>
        /// Metoda zjistí zda v podpisové knize existuje pro daný dokument alespoň jedna žádost.
        /// </summary>
        /// <param name="Ixp">Identifikátor dokumentu, pro který se má ověřit existence žádosti.</param>
        /// <returns>Informace, zda v podpisové knize existuje pro daný dokument alespoň jedna žádost</returns>
        GBoolean ExistEpkRequest(GString Ixp);

        /// <summary>
        /// Metoda zajišťující storno podpisové žádosti v podpisové knize.
        /// </summary>
        /// <param name="Ixp">Identifikátor dokumentu, ke kterému se má žádost storno.</param>
        /// <param name="SerCislo">Sériové číslo podpisové žádosti.</param>
        /// <param name="IxsFunOd">IXS funkce, která zrušila podpisovou žádost.</param>
        /// <param name="IxsFunKomu">IXS funkce, kterou byla podpisová žádost zrušena.</param>
        void CancelSignatureRequest(GString Ixp, GInt32 SerCislo, GString IxsFunOd, GString IxsFunKomu);

        /// <summary>
        /// Metoda pro nastavení žádosti o podpis dokumentu nad již stávajícím dokollovacím cyklem
        /// </summary>
        /// <param name="Ixp">Identifikátor dokumentu</param>
        /// <param name="SerCislo">Sériové číslo žádosti o podpis</param>
        void CreateSignatureRequestSimple(GString Ixp, GInt32 SerCislo);

        /// <summary>
        /// Metoda pro zapsání žádosti o podpis dokumentu v podpisové knize nebo pro podpis dokumentu elektronicky
        /// </summary>
        /// <param name="Dto">DTO s hodnotami pro zápis žádosti o podpis do podpisové knihy/dokollovacího cyklu</param>
        /// <returns>Posledni vytvořené SerCislo</returns>
        GInt32 CreateSignatureRequest(GEpkCreateSignatureRequestDto Dto);

        /// <summary>
        /// Metoda zajišťující odstranění podpisové žádosti v podpisové knize.
        /// </summary>
        /// <param name="Ixp">Identifikátor dokumentu, ke kterému se má žádost vymazat.</param>
        /// <param name="SerCislo">Sériové číslo podpisové žádosti.</param>
        /// <remarks>Metoda byla vytvořena pro volání z příjmu dokumentu (GPrijemDokumentu).</remarks>
        void RemoveSignatureRequest(GString Ixp, GInt32 SerCislo);

        /// <summary>
        /// Metoda provádí kontrolu žádosti v parametrech: Ixp a Sercislo, že se nachází v podpisové knize s požadovaným stavem.
        /// </summary>
        /// <param name="Ixp">IXP podpisové knihy</param>
        /// <param name="SerCislo">Sercislo žádosti v podpisové knize</param>
        /// <returns>Záznam je nebo nemá daný požadovaný stav</returns>
        bool IsRequestPending(GString Ixp, GInt32 SerCislo);

        /// <summary>
        /// Metoda provádí zjištění počtu přihlášených funkcí.
        /// </summary>
        /// <param name="IxsRef">IXS reference</param>
        /// <returns>Počet přihlášených funkcí</returns>
        int GetLoginFunCount(GString IxsRef);

        /// <summary>
        /// Metoda provádí změnu hodnoty řádku v konfigurační tabulce configdb
        /// Aplikace: Jádro
        /// Skupiny: Administrace interface
        /// </summary>
        /// <param name="Config">Číslo atributu</param>
        /// <param name="ConfigTxt">Hodnota parametru slovně</param>
        /// <param name="Param">Hodnota ano/ne</param>
        /// <param name="SubjCfg">Přiřazený subjekt</param>
        void ChangeDbParam(GInt32 Config, GString ConfigTxt, GString Param, GString SubjCfg);

        /// <summary>
        /// Metoda provádí reset požadavků v podpisové knize
        /// </summary>
        /// <returns></returns>
        bool ResetAsyncRequest();

        /// <summary>
        /// Metoda provádí nastavení asynchronních požadavků v podpisové knize
        /// </summary>
        /// <param name="Ixp">IXP dokumentu</param>
        /// <param name="SerCislo">Sériové číslo žádosti v podpisové knize</param>
        /// <param name="State">Zvolený stav</param>
        void SetAsyncRequest(GString Ixp, GInt32 SerCislo, GEpkWflcvyaEnum State);

        /// <summary>
        /// Metoda provádí nastavení přečtení záznamu podpisové knihy "Moje žádosti" 
        /// </summary>
        /// <param name="Ixp">IXP dokumentu z podpisové knihy</param>
        /// <param name="SerCislo">Číslo žádosti</param>
        /// <param name="Read">Příznak nastavení přečtení žádosti</param>
        void SetRowOwnRequestRead(GString Ixp, GInt32 SerCislo, GBoolean Read);

        /// <summary>
        /// Metoda provádí nastavení příznaku prizviewepk při kliku na záznam z podpisové knihy
        /// </summary>
        /// <param name="Ixp">IXP dokumentu</param>
        /// <param name="SerCislo">Sériové číslo žádosti</param>
        /// <param name="PrizViewEpk">Příznak zobrzení/nezobrazení</param>
        void SetRowRead(GString Ixp, GInt32 SerCislo, GInt32 PrizViewEpk);

        /// <summary>
        /// Metoda pro zjistění, zda existuje VEC žádost pro zrušení podpisové žádosti a čeká na vyřízení
        /// </summary>
        /// <param name="Ixp">Ixp dokumentu</param>
        /// <param name="SerCislo">Číslo žádosti</param>
        /// <returns>Boolean</returns>
        bool ExistCancelPendingRq(GString Ixp, GInt32 SerCislo);

        /// <summary>
        /// Metoda provádí načtení počtu všech žádostí.
        /// </summary>
        /// <param name="rq">Dotaz na podpisovou knihu a filtraci</param>
        /// <returns>Počet nalezených položek podepisovací žádosti</returns>
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> PocetZadostiAll(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> rq);

        /// <summary>
        /// Metoda provádí načtení počtu všech žádostí v seskupení po termínu.
        /// </summary>
        /// <param name="rq">Dotaz na podpisový kniho a filtraci</param>
        /// <returns>Počet nalezených položek podepisovací žádosti</returns>
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> PocetZadostiPoTerminu(GServiceListRequest<GPodpisovaKnihaFilter> rq);

        /// <summary>
        /// Metoda provádí načtení všech žádostí v seskupení bez termínu.
        /// </summary>
        /// <param name="rq">Dotaz na podpisový kniho a filtraci</param>
        /// <returns>Počty žádostí seskupení bez termínu</returns>
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> PocetZadosti(GServiceListRequest<GPodpisovaKnihaFilter> rq);

        /// <summary>
        /// Metoda provádí vyhledání funkce a uživatele, které má být zasláno upozornění pomocí služby.
        /// </summary>
        /// <param name="Request">Vstupní parametry pro vyhledání funkce a uživatele</param>
        GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> Request);

        /// <summary>
        /// Vrací zda existuje šablona navázaná na spis a spisovou tečku
        /// </summary>
        /// <param name="IxsSsa">IXS spisu</param>
        /// <param name="IxsSro">IXS spisové tečky</param>
        /// <returns>Response objekt</returns>
        GServiceReadResponse<GEpkLinkedTemplateDto> ReadLinkedTemplate(GString IxsSsa, GString IxsSro);

        /// <summary>
        /// Metoda provádí načtení podpisové žádosti.
        /// </summary>
        /// <param name="rq">Dotaz na podpisový kniho a filtraci</param>
        /// <param name="table">Tabulka dokumentu</param>
        /// <returns>Podpisová žádost</returns>
        GServiceReadResponse<GPodpisovaKnihaDto> Read(GServiceReadRequest<GPodpisovaKnihaDto> rq, GPodpisovaKnihaTableEnum table = GPodpisovaKnihaTableEnum.WFLSZPS);

        /// <summary>
        ///  Metoda provádí získání seznamu požadavků.
        /// </summary>
        /// <param name="rq">Dotaz na podpisový kniho a filtraci</param>
        /// <returns>Podpisová žádost</returns>
        GServiceListResponse<GPodpisovaKnihaDto> List(GServiceListRequest<GPodpisovaKnihaFilter> rq);

        /// <summary>
        /// Metoda provádí načtení všech žádostí v seskupení bez termínu.
        /// </summary>
        /// <param name="Rq">Parametry requestu pro filtraci a počet záznamů</param>
        /// <returns>Podepisovací žádosti</returns>
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> GetAllRqCountBase(GServiceListRequest<GPodpisovaKnihaFilter> Rq);
    }
}
