/*
 * Declares read, upsert and list operations for GUnsavedFilesSignatureVerificationHistoryDto
 * records. Read and Upsert take that same DTO type as their request payload, while List takes a
 * separate filter type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The server type is named by a string, so the compiler does not check this name if that type
    /// is renamed or moved.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GUnsavedFilesSignatureVerificationHistoryService")]
    [GInternalService]
    public interface IGUnsavedFilesSignatureVerificationHistoryService : IGAppLogic
    {
        GServiceReadResponse<GUnsavedFilesSignatureVerificationHistoryDto> Read(GServiceReadRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq);
        GServiceSaveResponse<GUnsavedFilesSignatureVerificationHistoryDto> Upsert(GServiceSaveRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq);
        GServiceListResponse<GUnsavedFilesSignatureVerificationHistoryDto> List(GServiceListRequest<GUnsavedFilesSignatureVerificationHistoryFilter> rq);
	}
}
