using Telvovio.General;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Seznam dokumentů PM pro zobrazení chyb přenosů
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhpisService")]
    [GInternalService(Name = "Wflhpis", Domain = "DRMS")]
    public interface IGWflhpisI: IGAppLogic
    {
        /// <summary>
        /// Returns one page of GWflhpisDto rows matching the filter, through the shared list
        /// contract.
        /// </summary>
        GServiceListResponse<GWflhpisDto> List(GServiceListRequest<GWflhpisFilter> request);
    }
}
