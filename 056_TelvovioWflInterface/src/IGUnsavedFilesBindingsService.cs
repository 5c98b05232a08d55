using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Rozhraní služby pro vazby nově uložených souborů.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GUnsavedFilesBindingsService")]
    [GInternalServiceAttribute()]
    public interface IGUnsavedFilesBindingsService :
        IGAppLogic,
        IGObject
    {
        /// <summary>
        /// Načtení vazby nově uloženého souboru.
        /// </summary>      
        GServiceReadResponse<GUnsavedFilesBindingDto> Read(GServiceReadRequest<GUnsavedFilesBindingDto> rq);
        /// <summary>
        /// Upsert inserts or updates, depending on whether the binding already exists.
        /// </summary>
        GServiceSaveResponse<GUnsavedFilesBindingDto> Upsert(GServiceSaveRequest<GUnsavedFilesBindingDto> rq);

        /// <summary>
        /// Vrací vazby upravených souborů podle identifikátoru
        /// </summary>
        GServiceListResponse<GUnsavedFilesBindingDto> List(GServiceListRequest<GUnsavedFilesBindingFilterEnum> rq);
    }
}
