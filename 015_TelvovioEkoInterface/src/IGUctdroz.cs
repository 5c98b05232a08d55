using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Logika úeetnictví / kontrola nastaveni aplikace / nastaveni ovladaciho prvku / popis pomocného ovládacího prvku
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctdroz")]
    public interface IGUctdroz : IGAppLogic
    {
        /// <summary>
        /// Funkce vrati data na zaklade filtru
        /// </summary>
        /// <returns>tabulku</returns>
        GUctdrozMoreDataSet.SeznamDataTable GetData(params GFilter<FilterUctdroz>[] filters);
    }
}
