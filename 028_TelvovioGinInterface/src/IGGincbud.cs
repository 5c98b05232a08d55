using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// On-premisový re-service pro číselník agend.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGincbud")]
    public interface IGGincbud : IGAppLogic
    {
        /// <summary>
        /// Vrací data z tabulky.
        /// </summary>
        /// <param name="filters">Filtrování</param>
        GGincbudDataSet.SeznamDataTable GetData(params GFilter<FilterGGincbud>[] filters);
    }
}
