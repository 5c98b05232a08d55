using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Interface pro ŘP
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctdtra")]
    public interface IGUctdtra : IGAppLogic
    {
        /// <summary>
        /// Funkce vrati data na zaklade filtru
        /// </summary>
        /// <returns>tabulku</returns>
        GUctdtraDataSet.SeznamDataTable GetData(params GFilter<FilterUctdtra>[] filters);

    }
}
