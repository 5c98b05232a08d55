using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s proudem dokumentu (ElSoubory)
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GElSouboryService")]
    public interface IGElSoubory : IGAppLogic
    {
        /// <summary>
        /// Metoda provádí načtení záznamů proudu dokumentu (WflElsoubory) na agendách:
        /// Správa proudu dokumentu
        /// Výkon matriky
        /// Výkon podací služby
        /// Výkon podatelny
        /// Evidence dokumentů spisu
        /// Evidence svázaných dokumentů
        /// Spisová služba
        /// </summary>
        /// <param name="request">Dotaz na seznam</param>
        /// <returns></returns>
        GServiceListResponse<ElSouboryExtendedListDto> List(GServiceListRequest<GElSouboryFilter> request);

        /// <summary>
        /// Metoda provádí načtení detailu proudu dokumentu (WflElsoubory) na agendách:
        /// Správa proudu dokumentu
        /// Výkon matriky
        /// Výkon podací služby
        /// Výkon podatelny
        /// </summary>
        /// <param name="rq">Dotaz na detail</param>
        /// <returns></returns>
        GServiceReadResponse<ElSouboryExtendedListDto> Read(GServiceReadRequest<GElSouborReadRequestDto> rq);
    }
}
