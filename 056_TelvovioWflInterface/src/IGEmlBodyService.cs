using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Interní služba pro práci z tělem zprávy dat
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GEmlBodyService")]
    [GInternalService(Name = "EmlBodyService", Domain = "DRMS")]
    public interface IGEmlBodyService : IGAppLogic
    {
        /// <summary>
        /// Funkce pro načtení systémová položka isds_body
        /// </summary>
        /// <param name="request">Hodnota uložená v konfiguraci isds_body s příznakem zapnuto nebo vypnuto</param>
        GServiceReadResponse<GEmlBodyReadResponseDto> Read(GServiceReadRequest<GEmlBodyReadRequestDto> request);
    }
}
