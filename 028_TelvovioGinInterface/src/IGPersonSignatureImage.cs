using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro práci s podpisovými obrázky uživatelů.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GPersonSignatureImageService")]
    [GInternalService(Name = "GPersonSignatureImage")]
    public interface IGPersonSignatureImage : IGAppLogic
    {
        /// <summary>
        /// Vykonává čtení podpisového obrázku podle vstupního parametru [IXS_NFY].
        /// </summary>
        /// <param name="request">Předaný obsah požadavku.</param>
        /// <returns>Návratový kontajner.</returns>
        GServiceReadResponse<GPersonSignatureImageDto> Read(GServiceReadRequest<GPersonSignatureImageRequestDto> request);

        /// <summary>
        /// Vykonává načtení seznamu.
        /// </summary>
        /// <param name="request">Předaný obsah požadavku.</param>
        /// <returns>Návratový kontajner.</returns>
        GServiceListResponse<GPersonSignatureImageDto> List(GServiceListRequest<GPersonSignatureImageFilter> request);
    }
}
