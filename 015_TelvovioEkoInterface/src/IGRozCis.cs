using Telvovio.General;
using System.Data;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GRozCis")]
    public interface IGRozCis : IGObject
    {
        /// <summary>
        /// Nacteni aktualniho seznamu ciselniku, tzn. jsou zobrazeny jen nejvyssi roky u kazde verze ciselniku.
        /// </summary>
        GEkosrciDataSet.SeznamDataTable LoadCiselniky(GString ico, GInt16 maxDelka);

        /// <summary>
        /// Metoda pro vytvoreni/aktualizaci zaznamu ciselniku v dane verzi.
        /// </summary>
        void InsertUpdateCiselnik(GEkosrciDataSet.SeznamRow ciselnik);

        /// <summary>
        /// Metodou se provede synchronizace dat do roku uvedeneho v ciselniku.
        /// </summary>
        /// <param name="rok">Načteny hodnoty pro tento rok, pokud je předáno 0, načtou se data pro aktivní rok.</param>
        void SynchronizujCiselnik(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GEkodrciDataSet.SeznamDataTable excelData);

        /// <summary>
        /// Metoda pro ulozeni jedne hodnoty v ciselniku
        /// </summary>
        void InsertUpdateHodnotyCiselniku(GEkodrciDataSet.SeznamRow radek);

        /// <summary>
        /// Metoda vynuluje urovne ve vsech radcich daneho ciselniku
        /// </summary>
        void VynulujStavHodnotCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok);

        /// <summary>
        /// Fills the given code list with the supplied values; the table comes first and the
        /// code-list row second, the reverse of the other methods here.
        /// </summary>
        void NaplnCiselnik(GEkodrciDataSet.SeznamDataTable hodnoty, GEkosrciDataSet.SeznamRow ciselnik);

        /// <summary>
        /// Ulozi nebo aktualizuje zaznam v tabulce Ekovrcr
        /// </summary>
        void InsertUpdateEkovrcr(GEkovrcrDataSet.SeznamRow row);

        /// <summary>
        /// Metoda načte data ciselniku v konkretním roce
        /// </summary>
        /// <param name="ciselnik">Číselník pro načtení</param>
        /// <param name="rok">Rok načtení, pokud se nastaví RokLO64B.MinValue, načtou se hodnoty pro aktivní rok</param>
        /// <param name="vcetneZrusenych">Příznak zda načítat i záznamy, které mají v položce lo64u hodnotu 0</param>
        GEkodrciDataSet.SeznamDataTable NactiHodnotyCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, bool vcetneZrusenych);

        /// <summary>
        /// Metoda zajisti nacteni roku evidovanych ve vybranem ciselniku. Slouzi pro naplneni zdrojoveho zaznamu v akcich: Synchornizace, Kopie beznych hodnot.
        /// </summary>
        DataTable SeznamRoku(GString ixsRci);

        /// <summary>
        /// Metoda pro zkopirovani hodnot ciselniku ze vsech doposud pouzitych roků do aktuálního roku.
        /// </summary>
        void KopirujHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok_old);

        /// <summary>
        /// Vrati seznam stromu vetvi rozvrhu daneho ciselniku ze vsech rokov použítí ciselniku. Volá se po změně roku v detailu numeratoru.
        /// </summary>
        GEkovrcrDataSet.SeznamDataTable SeznamVetviRozvrhuProCiselnik(GString ixs_rci, GString ixs_roz);

        /// <summary>
        /// Provede nacteni existujicich navazanych synchoronizovanych ciselniku pro dany ciselnik.
        /// </summary>
        GEkovrccDataSet.SeznamDataTable SeznamNavazanychSynchCis(GString ixs_rci);

        /// <summary>
        /// Ulozi novou nebo aktualizuje vazbu sychnronizovaneho cislniku
        /// </summary>
        void InsertUpdateEkovrcc(GEkovrccDataSet.SeznamRow vazbaSC);

        /// <summary>
        /// Provede nacteni prav pro dany ciselnik, vrati tedy vsechny mozne kombinace ustredon x clen x etap.
        /// </summary>
        GEkovrcpDataSet.SeznamDataTable NactiSeznamPrav(GString ixs_rci);

        /// <summary>
        /// Metoda pro ulozeni/aktualizaci prav v ciselniku
        /// </summary>
        void InsertUpdateSeznamPrav(GEkovrcpDataSet.SeznamRow radek);

        /// <summary>
        /// Nastavit pro vsechny hodnoty daneho ciselniku v konkretnim roue stav aktivita
        /// 0 = neaktivni;
        /// 1 = aktivni vybrane;
        /// 2 = aktivni pomoci hromadneho vyberu;
        /// </summary>
        void AktivujVsechnyHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GInt16 aktivita);

    }
}
