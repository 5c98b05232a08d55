using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s evidencí žádostí o konverzi
    /// </summary>
    /// <example>
    ///     var service = GApplication.CreateService<IGDokSpis>(this, "DokSpis", true);
    ///     multi-usage
    ///     service.ZmenitFormu();
    /// </example>
    [GInternalService(Name = "DokSpis")]
    [ActivatedObject("Telvovio.Wfl.Server.GDokSpisService")]
    public interface IGDokSpis : IGAppLogic
    {
        /// <summary>
        /// Funkce pro předání žádosti o zachování originální formy šablonou do wfldokspis.
        /// </summary>
        /// <param name="rq">parametry operace</param>
        /// <returns></returns>
        GServiceActionResponse<GZmenitFormuActionResponseDto> ZmenitFormu(GServiceActionRequest<GZmenitFormuActionRequestDto> rq);

    }
}
