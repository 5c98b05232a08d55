namespace Telvovio.Eko.Interface
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using static Telvovio.Eko.Interface.GZapisyDataSet;


    /// <summary>
    /// Rozhraní pro práci s vazebními doklady
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GVazebniDoklady")]
    public interface IGVazebniDoklady : IGObject
    {
        /// <summary>
        /// Vrátí seznam seznam agend/knih vhodný pro vazební doklady
        /// </summary>
        /// <returns>GSQLResult.Result - DataTable</returns>
        DataTable GetKnihy(GString ico, GString ucs, GInt16 agenda, GString nks, bool pouzeAktObdobi);

        /// <summary>
        /// vraci datatable s navazanymi dokladi
        /// </summary>
        DataTable GetListNavazanychDokladu(List<GString> agendy, GString ixp);

        /// <summary>
        /// Vytvoření vazby mezi hlavním a pomocným dokladem
        /// </summary>
        /// <param name="ixpSek">Ixp dokladu, který se je nastaven na Sekundární</param>
        /// <param name="typ_ag_sek">Agenda dokladu, který se je nastaven na Sekundární</param>
        /// <param name="ixpPri">Ixp dokladu, který se je nastaven na Primární</param>
        /// <param name="typ_ag_pri">Agenda dokladu, který se je nastaven na Primární</param>
        /// <param name="kontrolaVazbyDanDokladuNaNedanDoklad">preNavazano</param>
        /// <param name="prevzitEsu">Pouze v případě, že existuje esu případně esu_tng, tak:<br/>
        /// true - vytvoří se pouze vazba mezi doklady, FULLTEXT se nemění.<br/>
        /// false - opis FULLTEXTu z Primárního do Sekundárního </param>
        void NavazaniDokladuUctvopr(GString ixpSek, GInt16 typ_ag_sek, GString ixpPri, GInt16 typ_ag_pri, bool kontrolaVazbyDanDokladuNaNedanDoklad, bool prevzitEsu);

        /// <summary>
        /// vraci navazane doklady na sekundarni doklad
        /// </summary>
        string GetIxpHlavnihoDokladu(GString ixpSek);

        /// <summary>
        /// vraci navazane doklady k hlavnimu dokladu
        /// </summary>
        SortedList<GString, GString> GetNavazaneDokladyHlavnihoDokladu(GString ixpHla);

        /// <summary>
        /// Vrátí DataTable s navazanými doklady k hlavnimu dokladu. Tato metoda je přidaná kvůli rychlosti, tato metoda vrací minimální věci jaké použije agenda FAV
        /// </summary>
        DataTable GetNavazaneDokladyKHlavnihoDokladu(GString ixpHla);

        /// <summary>
        /// zrusi vazby u dokladu s danym ixp
        /// </summary>
        void ZrusitVazbuDokladu(GString ixp_sek);

        /// <summary>
        /// Vrátí datatable s informacemi o daném ekoprozkumu
        /// </summary>
        DataTable GetEkocoprTable(GInt16 agenda, GInt16 drd);

        /// <summary>
        /// Vrátí seznam s dvojicemi Agenda ID; Název agendy
        /// </summary>
        List<GTypAgendyInfoDO> GetNazvyAgend(List<GInt16> list_agend);

        /// <summary>
        /// Vrati pro pip dokladu jeho agendu a zkratku
        /// </summary>
        GInt16 GetAgenduDokladu(GString ixp, out GString zkratka);

        /// <summary>
        /// Zjišťuje zda je doklad hlavním podle navazanosti (metoda eko běží na Sekundaním dokladu)
        /// </summary>
        bool JeHlavnimDokladem(GString ixp, out string ixpHlavni);

        /// <summary>
        /// Vrací informaci zda lze danou musku dokladu svázat s dalším dokladem. Jeli vyplněna vazba například maska pro pohledávku a závazek lze pzáložit vazba na ostatní. 
        /// Pokud je ale vyplněna vazba pouze na k pohledávkách a závazkům to znamená ostatní k danému dokladu vazbu nemají.
        /// Maska pro interní faktury a KV povolí vazbu na vzájemné doklady.
        /// </summary>
        void GetInformaceMoznostiVazby(GInt16 ktg_typ, out GInt16 vazbaA, out GInt16 vazbaB);

        /// <summary>
        /// Vrací řadu projektu nebo zakázky
        /// </summary>
        GString GetIxsFunAktDokladu(GString ixp);

        /// <summary>
        /// Vrátí navázané doklady k hlavnímu dokladu.
        /// </summary>
        DataTable GetNavazaneDoklady(GString ixpHla, GInt16 ag);

        /// <summary>
        /// metoda vraci dataset radku vazeb na dane doklady
        /// </summary>
        /// <param name="ixp">seznam pidu dokladu</param>
        /// <param name="ixpFuc">seznam pidu zakazek, pokud je prazdny, vrati se vsechno</param>
        /// <param name="rezervace">pokud je true, spocita se i rezervace ucetnictvi</param>
        /// <param name="drd">typ do ekoprozkumu pro kumulaci z CCConstants.GinDrdEkoprozkumu</param>
        /// <param name="typKumulace">Urcuje jak se maji kumulovat vazby</param>
        /// <param name="rozpocet">do promenne bude vraceno, zda je vrace rozpocet. True kdyz se jedna o rozpocet.</param>
        GZapisyDataSet.SeznamDataTable GetRadkyVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet);


        /// <summary>
        /// Metoda vrací seznam řádků vazeb na daný(é) doklad(y)
        /// </summary>
        /// <param name="ixp">Seznam pidů dokladů</param>
        /// <param name="ixpFuc">Seznam pidů zakázek, pokud je prázdný, vrátí se všechno</param>
        /// <param name="rezervace">Pokud je true, spočítá se i rezervace účetnictví</param>
        /// <param name="drd">Typ z ekoprozkumu pro kumulaci z <see cref="CCConstants.GinDrdEkoprozkumu"/></param>
        /// <param name="typKumulace">Určuje jak se mají kumulovat vazby</param>
        /// <param name="rozpocet">Do proměnné bude vráceno, zda je vrace rozpočet. True když se jedná o rozpočet.</param>
        GZapisyDataSet.SeznamDataTable GetRadkyVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet);

        /// <summary>
        ///  Metoda vraci pocet radku vazeb na dane doklady.
        /// </summary>
        /// <param name="ixp">list pidu dokladu</param>
        /// <param name="ixpFuc">list pidu zakazek, pokud je prazdny, pocita se vsechno se</param>
        /// <param name="rezervace">pokud je true, spocita se i rezervace ucetnictvi</param>
        /// <param name="drd">typ do ekoprozkumu pro kumulaci z CCConstants.GinDrdEkoprozkumu</param>
        System.Collections.Generic.Dictionary<GString, GInt16> GetPocetRadkuVazeb(System.Collections.Generic.List<GString> ixp, System.Collections.Generic.List<GString> ixpFuc, bool rezervace, GInt16 drd);

        /// <summary>
        ///  Metoda vraci pocet radku vazeb na dane doklady.
        /// </summary>
        /// <param name="ixp">list pidu dokladu</param>
        /// <param name="ixpFuc">list pidu zakazek, pokud je prazdny, pocita se vsechno</param>
        /// <param name="rezervace">pokud je true, spocita se i rezervace ucetnictvi</param>
        /// <param name="drd">typ do ekoprozkumu pro kumulaci z CCConstants.GinDrdEkoprozkumu</param>
        /// <returns>pocet radku vazeb</returns>
        System.Collections.Generic.Dictionary<GString, GInt16> GetPocetRadkuVazeb(System.Collections.Generic.List<GInfoNavazanyDoklad> ixp, System.Collections.Generic.List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd);

        /// <summary>
        /// Vrátí informaci zda doklad musí mít PRIZ_UR pro podporu WFL (Workflow) pracovního postupu
        /// na začátku obálky.
        /// </summary>
        /// <remarks>
        /// Metoda slouží pro podporu Workflow v dokladech (fakturách) přes spid_1.
        /// Pokud metoda GetPrizUrDokladuWFLspid vrací hodnotu větší jak 0 a doklad <br />
        /// tuto hodnotu neobsahuje pak je tento doklad považován za kandidáta na straně klienta která <br/>
        /// hodnota se podobně jako u agendy PRI v buňce priz_ur doplní.
        /// </remarks>
        GInt16 GetPrizUrDokladuWFLspid(GString ixp);

        /// <summary>
        /// Vrati nazev agendy
        /// </summary>
        string GetNazevAgendy(GInt16 typ_ag);

        /// <summary>
        /// Metoda by mela vracet info o tom jak ma vytvarenet ekoprozkum, zda v 
        /// historic castce nebo v historci mnozstvi, nebo v obojim
        /// </summary>
        RezimKnihy GetRezimKnihy(GString agenda, GString ixpDen, GInt16 rok);

        /// <summary>
        /// Vraci sezna dokladu k navazani. 
        /// </summary>
        /// <param name="zAgendy">Seznam agend, z kterych se maji hledat doklady k navazani. Minimalne musi byt an seznamu alespon jedan prvek.</param>
        /// <param name="vaz">Vazebni doklady resp. vazby kterych se metoda UIVazby chce ptat . V tomto rozhrani se z postu polze berou dve informace a to Zda je agenda povazovana za agendu typicky hlavni a zda umozznuje opisovat esu text</param>
        /// <param name="Filtr">Dodatecny filtr</param>
        DataTable GetDokladyKNavazani(GString zAgendy, IGPovoleneVazby vaz, GFiltrVazebnichDokladuDO Filtr);

        /// <summary>
        /// Metoda vrací zda se jedná o chránený doklad, pokud je doklad v WFL a není konečným stavem nebo všechny zapsané úkoly nejsou ukončené tak se jedná o chranený doklad
        /// </summary>
        /// <returns>True - jedná se o chránený doklad / False - nejedná se o chránený doklad</returns>
        bool IsDokladOdlity(GString ixp);

        /// <summary>
        /// Pokud jsou vazby dokladu v historii, vrátí true. 
        /// </summary>
        /// <param name="ixp">PID dokladu</param>
        bool VazbyJsouVHistorii(GString ixp, bool vyvolatVyjimku = true);

        /// <summary>
        /// Pokud tabulka existuje vrátí true. 
        /// </summary>
        /// <param name="tabulka">název tabulky</param>
        /// <returns>True pokud tabulka existuje</returns>
        bool TabulkaExistujeVDatabazi(string tabulka);

        /// <summary>
        /// Vrátí nastaveni, zda Dotazovane přiznání k DPH bylo stvrzene. 0 - Nestvrzeno, 2 - Stvrzeno
        /// </summary>
        GInt32 GetPrizPoro(GInt16 rok, GString ico);

        /// <summary>
        /// Metoda vrací informace o zobrazování jednotlivých maskových elementů v rámci modulu EKO.
        /// </summary>
        GEkoParams NactiEkoInit();

        /// <summary>
        /// Metoda zjišťuje, zda má daný doklad již v databázi vazby.
        /// </summary>
        /// <param name="ixp">PID dokladu</param>
        /// <returns>True, pokud existují vazby</returns>
        bool MaDokladVazbu(GString ixp);

        /// <summary>
        /// Zjišťuje, zda doklad obsahuje pole FULLTEXT. 
        /// Pokud pole existuje, ale obsahuje pouze whitespace či prázdný řetězec, vrací se <c>false</c>.
        /// </summary>
        /// <param name="pidDokladu">PID účetního dokladu.</param>
        /// <returns>
        /// Hodnota <c>true</c>, pokud pole FULLTEXT existuje a není prázdné; jinak <c>false</c>.
        /// </returns>
        bool IsUctDokladHasEsu(GString pidDokladu);
    }
}
