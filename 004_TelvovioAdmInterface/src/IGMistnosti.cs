using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;
namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Obsluhuje místnosti
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GMistnosti")]
    public interface IGMistnosti : IGAppLogic, IGObject
    {
        /// <summary>
        /// Získání všech míst pro zvolený subjekt.
        /// </summary>
        /// <param name="filters">Ostatní parametry pro získání dat</param>
        /// <returns>Data vrácená z databáze jako DataSet</returns>
        DataTable SeznamMistnosti(params GFilter<FilGinsmis>[] filters);

        /// <summary>
        /// Získání detailu zvoleného místa.
        /// </summary>
        /// <param name="_ico">IČO subjektu</param>
        /// <param name="_budova_kod">Kód budovy</param>
        /// <param name="_segment_kod">Kód segmentu</param>
        /// <param name="_mistnost_kod">Kód místnosti</param>
        /// <returns>Data vrácená z databáze jako DataSet</returns>
        GGinsmisDataSet DetailMistnosti(GString _ico, GString _budova_kod, GString _segment_kod, GString _mistnost_kod);

        /// <summary>
        /// Editace dat místnosti.
        /// </summary>
        /// <param name="dataRow">Rozhraní mezi grafickou aplikaci a jádrem systému - IGMistnosti.</param>
        /// <returns></returns>
        /// <remarks>
        /// GDataRow převzat z kolotoče. Ginis Core by měl mít svoji definici. V servírovací vrstvě je uložen 
        /// podobně jako v data setu, ale to již je zbytečně starý.
        /// </remarks>
        GString CreateModifyMistnosti(GGinsmisDataSet.SeznamRow dataRow);

    }
}
