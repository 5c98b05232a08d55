using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Logika definice dokladove rady
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctcdrv")]
    public interface IGUctcdrv : IGAppLogic
    {
        /// <summary>
        /// Funkce vrati data na zaklade filtru
        /// </summary>
        /// <returns>tabulku</returns>
        GUctcdrvDataSet.SeznamDataTable GetData(params GFilter<FilterUctcdrv>[] filters);
    }
}
