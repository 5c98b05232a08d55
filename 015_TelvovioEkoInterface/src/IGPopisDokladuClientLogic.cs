using System.Data;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Client-side counterpart of IGPopisDokladu; it carries no activation attribute, so it is not
    /// bound to a server type here.
    /// </summary>
    public interface IGPopisDokladuClientLogic
    {
        /// <summary>
        /// Načte data popisu dokladu. Víc detailů v návratové hodnotě metody GetPopisDokladu object access vrstvy. Metoda nestará o načtení popisu z agendy, pokud popis není v tabulce pop, ale není zadaná faze proto je víc v konstruktoru objektu access
        /// </summary>
        /// <param name="ixp">Při výpočtu ixp podle šablony nesmí být ixp_hla, jestliže agenda nemá hlavní doklad</param>
        GPopisDokladuDO GetPopisDokladu(GString ixp, bool povolitNacteniZAgendyPokudNenalezen, GInt16 por_cislo);

        /// <summary>
        /// Vrátí data popisů ze všech agend pro dané ixp
        /// </summary>
        DataTable GetSeznamPopisu(GString ixp);

        /// <summary>
        /// Uloží popis dokladu a případně aktualizuje popis v agendě, pokud nejksou zadané parametry agendovaTable a sloupecPopis, dojde k aktualizace popisu dokladu v tabulce agendy uloz.text zaplní se popis.plny
        /// </summary>
        /// <param name="data">Data s popisem dokladu</param>
        bool UlozPopisDokladu(GPopisDokladuDO data);

        /// <summary>
        /// synchronizuje popisy dokladů: provede hromadnou synchronizaci popisů dokladů
        /// </summary>
        /// <param name="zpusob">Způsob synchronizace: všechny doklady nebo jen takové, které mají synchronizovaný popis starší než doklady</param>
        /// <param name="faze">Fáze podle agendy dokladů</param>
        /// <param name="agendovaTable">Agendova tabulka</param>
        /// <param name="sloupecPopis">Název sloupce z agendy, kde je napsaný popis</param>
        bool Synchronizuj(GSynchronizacePopisuEnum zpusob, GString ixp, GString faze, GString agendovaTable, GString sloupecPopis);

        /// <summary>
        /// Vrátí počet popisů dokladů, které se musí synchronizovat
        /// </summary>
        int GetPocetZmenenych(GDateTime from, GDateTime to, GSynchronizacePopisuEnum zpusob, GString faze, GString agendaTable, GString ixsFun);

        /// <summary>
        /// Vrátí tabulku s daty pro synchronizaci
        /// </summary>
        DataTable GetTableProSynchronizaciPopisu(GDateTime from, GDateTime to, GSynchronizacePopisuEnum zpusob, GString faze, GString agendaTable, GString sloupecPopisu, GString ixsFun);
    }
}
