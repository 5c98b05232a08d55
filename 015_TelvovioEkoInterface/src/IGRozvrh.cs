using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GRozvrh")]
    public interface IGRozvrh : IGAppLogic
    {

        /// <summary>
        /// Funkce vrati tabulku s konkretnimi roky, ici a rozvrhy
        /// </summary>
        /// <param name="rok">Rok</param>
        /// <param name="rozvrhy">Vychozi rozvrhy</param>
        /// <returns>Uctsrozrbvdatasetseznam</returns>
        GUctsrozRBVDataSet.SeznamDataTable VratRozvrhy(GInt32 rok, List<GString> rozvrhy);

        /// <summary>
        /// Funkce vrati tabulku s konkretnimi roky, ici a rozvrhy
        /// </summary>
        /// <param name="rok">Rok</param>
        /// <param name="ucsNks">Cislo cleneni</param>
        /// <returns>Uctsrozrbvdatasetseznam</returns>
        GUctsrozRBVDataSet.SeznamDataTable VratRozvrhyProUcsNksRok(GInt16 rok, GString ucsNks, GString ico, bool filterNaRok);

        /// <summary>
        /// Metoda vrátí počet rozvrhů s daným kalendářním rokem
        /// </summary>
        /// <param name="rok">Kalendářní rok</param>
        /// <returns>počet rozvrhů</returns>
        int PocetRozvrhuSAktRokem(GInt16 rok);

        /// <summary>
        /// Funkce vrati tabulku rozvrhu, ktere odpovidaji kritériím
        /// </summary>
        /// <param name="ico">IC organizace</param>
        /// <param name="rokprev">Rok rozvrhu</param>
        /// <param name="ixsRozNew">Nove ixs konkretniho rozvrhu, ktery se bude kopirovat</param>
        /// <param name="typRzv">Typ rozvrhu</param>
        /// <returns>UCSROZ</returns>
        GUctsrozRBVDataSet.SeznamDataTable VratVhodneRozvrhy(GString ico, GInt16 rokprev, GString ixsRozNew, GString typRzv);

        /// <summary>
        /// Získání hodnoty zda je zapnuté vyhledávání s nebo bez diakritiky
        /// </summary>
        /// <returns>True - vyhledává s diakritikou; False - nevyhledával s diakritikou</returns>
        bool GetVykActivity();

        /// <summary>
        /// Metoda vygeneruje ixs pro rozvrh na základě počtu záznamů
        /// </summary>
        /// <returns>Nový ixs pro rozvrh</returns>
        GString GenerateIxsRoz();

        /// <summary>
        /// Funkce pro ulozeni dat rozvrhu do tabulek PREDKONTACE ROZVRHU
        /// </summary>
        /// <param name="rozvrh">Data rozvrhu jeden radek</param>
        void UlozRozvrh(GUctsrozRBVDataSet.SeznamRow rozvrh, GString lic, bool R, bool B, bool V, GInt16 rok);

        /// <summary>
        /// Metoda vrátí typy rozvrhu
        /// </summary>
        /// <returns>Data table typů rozvrhu</returns>
        GUctcrzvDataSet.SeznamDataTable VratTypyRozvrhu();

        /// <summary>
        /// Metoda vrátí typy rozvrhu v závislosti na ktg_sax
        /// </summary>
        /// <returns>Data table typů rozvrhu</returns>
        GUctcrzvDataSet.SeznamDataTable VratTypyRozvrhu(GString ktgSax);

        /// <summary>
        /// Jestli ma ucetnictvi iduntiku generaceUZUO
        /// </summary>
        /// <param name="ico">ico ucetni jednotky</param>
        bool UcsCleneni(GString ico);

        /// <summary>
        /// metoda vrací tabulku s učetními střediskami vlastnícími daný rozvrh.
        /// </summary>
        /// <param name="rok">Požadovaný rok</param>
        /// <param name="ico">ičo</param>
        /// <param name="ixs_roz">IXS rozvrhu v UCSROZ</param>
        GUctvrozDataSet.SeznamDataTable SeznamUcsVlastniku(GInt32 rok, GString ico, GString ixs_roz);

        /// <summary>
        /// metoda vrací tabulku s neúčetními středisky vlastnícími daný rozvrh.
        /// </summary>
        GUctvrozDataSet.SeznamDataTable SeznamNksVlastniku(GInt32 rok, GString ico, GString ixs_roz);

        /// <summary>
        /// metoda uloží data do tabulky UCTVROZ.
        /// </summary>
        void UlozVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba);

        /// <summary>
        /// metoda uloží data do tabulky UCTVROZ.
        /// </summary>
        void UlozVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba);

        /// <summary>
        /// metoda odstraní záznam z tabulky UCTVROZ.
        /// </summary>
        void OdstranVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba);

        /// <summary>
        /// metoda odstraní záznam z tabulky UCTVROZ.
        /// </summary>
        void OdstranVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba);

        /// <summary>
        /// Nacteni konkretniho zaznamu z uctdroz od daneho cfu
        /// </summary>
        GUctdrozMoreDataSet.SeznamDataTable SeznamUctdrozMore(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy);

        /// <summary>
        /// Nacteni konkretniho zaznamu z uctdroz od daneho cfu
        /// </summary>
        GUctdrozMoreDataSet.SeznamDataTable SeznamSuAu(GString ixsRoz);

        /// <summary>
        /// Returns a plain string and takes the same filter parameters as SeznamUctdrozMore except
        /// orderBy.
        /// </summary>
        string WhereUprNez(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter);

        /// <summary>
        /// Uloží Všechny kontace z UclrozMoreDataSet.SeznamDataTable
        /// </summary>
        void UlozKontaciVse(GUctdrozMoreDataSet.SeznamDataTable datarows);

        /// <summary>
        /// Uloží kontace z zadaného datového řádku
        /// </summary>
        void UlozKontaci(GUctdrozMoreDataSet.SeznamRow datarow);

        /// <summary>
        /// Nacteni seznamu zaznamu z uctdroz
        /// </summary>
        GUctdrozMoreDataSet.SeznamDataTable SeznamUctdroz(GString ixsRoz, GString urovenKon, GString xuete);

        /// <summary>
        /// Nacteni seznamu zaznamu z uctdroz s indentitou UCSKD a bez doplnku typu ueain
        /// </summary>
        GUctdrozMoreDataSet.SeznamDataTable SeznamUctdrozUeaIn(GString ixsRoz, GString urovenKon, GString ueaIn);

        /// <summary>
        /// Metoda vrati datatable s napovedou pro dany sloupec ze zaznamu uctdroz           
        /// </summary>
        /// <param name="ixsRoz">Ixs kontrolovaneho rozvrhu</param>
        /// <param name="item">Sloupec</param>
        /// <param name="filters">Filtry pro nacitani</param>
        /// <returns>Data table s napovedou</returns>
        DataTable NapovedaProItem(GString ixsRoz, GEkoCfuItem item, params GFilter<FilterNapovedaRozvrhu>[] filters);

        /// <summary>
        /// Nacteni konkretniho zaznamu z uctdroz od daneho cfu
        /// </summary>
        GUcthrozDataSet.SeznamDataTable SeznamUcthroz(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy);

        /// <summary>
        /// Metoda provede import rozvrhu a vrati seznam cfu, ktera jiz existuji v rozvrhu
        /// </summary>
        /// <param name="ixsRoz">Aktualni rozvrh</param>
        /// <param name="m_Vsechno">Seznam cfu pro import</param>
        /// <param name="ekoparams">Parametry aplikce</param>
        /// <param name="cfuSet">Seznam cfu pouzitych v aplikaci nad rozvrhem</param>
        /// <param name="cfuSetAll">Kompletni mozny seznam cfu pro 600 - rozdelit na konta akce</param>
        /// <returns>Text cfu, ktera jiz existuji v rozvrhu</returns>
        string ImportRozvrhu2(GString ixsRoz, List<GExpanderDataDO> m_Vsechno, GEkoParams ekoparams, GEkoCfuSet cfuSet, GEkoCfuSet cfuSetAll, string fileName);

        /// <summary>
        /// Metoda vrati tabulku davek
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu z ktereho se roviraji davky</param>
        /// <param name="soubor">Nazev souboru pri importu davek (slouzi pro filtrovani)</param>
        /// <returns>Tabulka davek</returns>
        DataTable TabulkaDavek(GString ixsRoz, GString soubor = null);

        /// <summary>
        /// Metoda vrati zprávu pro importu davek
        /// </summary>
        /// <param name="msg">Zprava z konkretniho importu, kde je vytvorene pro kazde cfu a duvod chyby</param>
        /// <returns>Zprava v dvojici tak, aby se nejdrive u vsech cfu zobrazila hlaska o neexistenci prv a tuv a pak o duplicite</returns>
        string SortedCfuSetMessage(string msg);
    }
}
