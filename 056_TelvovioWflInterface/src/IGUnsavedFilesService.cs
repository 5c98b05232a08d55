using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Rozhraní služby pro nově uložené soubory.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GUnsavedFilesService")]
    [GInternalServiceAttribute()]
    public interface IGUnsavedFilesService :
        IGAppLogic,
        IGObject
    {
        /// <summary>
        /// Načtení nově uloženého souboru.
        /// </summary>
        GServiceReadResponse<GUnsavedFileDto> Read(GServiceReadRequest<GUnsavedFileDto> rq);
        /// <summary>
        /// Upsert inserts a new file or updates one that exists, keyed by the DTO.
        /// </summary>
        GServiceSaveResponse<GUnsavedFileDto> Upsert(GServiceSaveRequest<GUnsavedFileDto> rq);

        /// <summary>
        /// Vrací id upraveného souboru podle identifikátoru
        /// </summary>
        GServiceListResponse<GUnsavedFileDto> List(GServiceListRequest<GUnsavedFileFilterEnum> rq);

    }
}
