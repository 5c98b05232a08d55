using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s historií elektronických souborů.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GElektronickySouborHistorieService")]
    [GInternalService(Name = "ElektronickySouborHistorie", Domain = "DRMS")]
    public interface IGElektronickySouborHistorie : IGAppLogic
    {
        /// <summary>
        /// Metoda pro získání seznamu záznamů z historie.
        /// </summary>
        /// <param name="request">Dotaz na seznam s parametry pro filtraci záznamů.</param>
        /// <returns>Seznam historie</returns>
        GServiceListResponse<GElektronickySouborHistorieDto> List(GServiceListRequest<GElektronickySouborHistorieFilter> request);

        /// <summary>
        /// Metoda pro načtení detailu historie.
        /// </summary>
        /// <param name="request">Dotaz na detail</param>
        /// <returns>Detail záznamu historie</returns>
        GServiceReadResponse<GElektronickySouborHistorieDto> Read(GServiceReadRequest<GElektronickySouborHistorieReadRequestDto> request);
    }
}
