using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Logika časového období typu sd
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctcsud")]
    public interface IGUctcsud : IGAppLogic
    {
        /// <summary>
        /// Funkce vrati data na zaklade filtru
        /// </summary>
        /// <returns>tabulku</returns>
        GUctcsudDataSet.SeznamDataTable GetData(params GFilter<FilterUctcsud>[] filters);
    }
}
