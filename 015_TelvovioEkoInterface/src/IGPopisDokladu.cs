using System.Data;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Binds this contract to its server implementation by type name, so renaming or moving the
    /// server class breaks activation.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GPopisDokladu")]
    public interface IGPopisDokladu : IGObject
    {
        /// <summary>
        /// Vrátí popis dokladu na základě zadaného klíče
        /// </summary>
        GPopisDokladuDO GetPopisDokladu(GString ixp, GString faze, GInt16 por_cislo);

        /// <summary>
        /// Uloží popis dokladu se zadaným klíčem a případně ho aktualizuje v tabulce agendy uloz.text = popis.plny, jestliže je zadán agendovaTable a sloupecPopis
        /// </summary>
        /// <param name="data">Data s popisem</param>
        bool UlozPopisDokladu(GPopisDokladuDO data);

        /// <summary>
        /// Načte popis dokladu z agendy uloz.text s oříznutím na maximum aplikace (1000 znaků)
        /// </summary>
        GString NactiPopisZAgendy(GString ixp);

        /// <summary>
        /// VAgendě popisu dokladu se vyhledají všechny položky s daným ixp, takže může buď být len jedna nebo i víc podle druhu popisu
        /// </summary>
        DataTable GetSeznamPopisu(GString ixp);

        /// <summary>
        /// Synchronizuje jednotlivé doklady, které splňují zadaná filtrovací kriteria
        /// </summary>
        int GetPocetZmenenych(GDateTime from, GDateTime to, GSynchronizacePopisuEnum zpusob, GString faze, GString agendaTable, GString ixsFun);

        /// <summary>
        /// Vrátí jen data pro synchronizaci
        /// </summary>
        DataTable GetTableProSynchronizaciPopisu(GDateTime from, GDateTime to, GSynchronizacePopisuEnum zpusob, GString faze, GString agendaTable, GString sloupecPopisu, GString ixsFun);

        /// <summary>
        /// Synchronizuje jednotlivé doklady, které splňují zadaná filtrovací kriteria
        /// </summary>
        bool Synchronizuj(GSynchronizacePopisuEnum zpusob, GString ixp, GString faze, GString agendovaTable, GString sloupecPopis);
    }
}
