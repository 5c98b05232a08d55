using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Obsluhuje budovy
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GBudovy")]
    public interface IGBudovy : IGAppLogic, IGObject
    {
        /// <summary>
        /// Získání všech budov pro zvolený subjekt.
        /// </summary>
        /// <param name="filters">Ostatní parametry pro získání dat</param>
        /// <returns>Data vrácená z databáze jako DataSet</returns>
        DataTable SeznamBudov(params GFilter<FilGinsbud>[] filters);

        /// <summary>
        /// Získání detailu zvolené budovy.
        /// </summary>
        /// <param name="_ico">IČO subjektu</param>
        /// <param name="_budova_kod">Kód budovy</param>
        /// <returns>Data vrácená z databáze jako DataSet</returns>
        GGinsbudDataSet DetailBudovy(GString _ico, GString _budova_kod);

        /// <summary>
        /// Editace dat budovy.
        /// </summary>
        /// <param name="dataRow">Rozhraní mezi grafickou aplikaci a jádrem systému - IGBudovy.</param>
        /// <returns></returns>
        /// <remarks>
        /// GDataRow převzat z kolotoče. Ginis Core by měl mít svoji definici. V servírovací vrstvě je uložen 
        /// podobně jako v data setu, ale to již je zbytečně starý.
        /// </remarks>
        GString CreateModifyBudovy(GGinsbudDataSet.SeznamRow dataRow);
    }
}
