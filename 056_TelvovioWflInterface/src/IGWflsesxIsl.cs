/*
 * Manages attachments at two levels. Whole attachments can be listed, read, upserted and removed;
 * their individual versions can be listed, removed or deactivated. A final operation downloads all
 * attachments in one call.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;

    /// <summary>
    /// Seznam spisových záznamů dokumentu
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsesxService")]
    [GInternalService(Name = "Wflsesx", Domain = "Drms")]
    public interface IGWflsesxIsl : IGAppLogic
    {
        /// <summary>
        /// List and ListVersions take the same GWflsesxFilter and differ only in the item type they
        /// return.
        /// </summary>
        GServiceListResponse<GAttachmentDto> List(GServiceListRequest<GWflsesxFilter> request);
        GServiceReadResponse<GAttachmentDto> Read(GServiceReadRequest<GIxsAttachmentReadRequestDto> request);
        /// <summary>
        /// Upsert takes an upload DTO but returns the plain attachment DTO.
        /// </summary>
        GServiceSaveResponse<GAttachmentDto> Upsert(GServiceSaveRequest<GAttachmentUploadDto> request);
        GServiceActionResponse<GAttachmentDto> Remove(GServiceActionRequest<GIxsAttachmentRemoveRequestDto> request);

        GServiceListResponse<GAttachmentVersionDto> ListVersions(GServiceListRequest<GWflsesxFilter> request);
        /// <summary>
        /// These group requests act on several versions in one call, with each version identified
        /// by a GIxsAttachmentVersionRequestDto.
        /// </summary>
        GServiceGroupResponse<GAttachmentVersionDto> RemoveVersions(GServiceGroupRequest<GIxsAttachmentVersionRequestDto> request);

        GServiceGroupResponse<GAttachmentVersionDto> DeactivateVersions(GServiceGroupRequest<GIxsAttachmentVersionRequestDto> request);

        /// <summary>
        /// Returns a single GDownloadAllAttachmentsDto, not a list.
        /// </summary>
        GServiceActionResponse<GDownloadAllAttachmentsDto> DownloadAll(GServiceActionRequest<GIxsAttachmentDownloadAllRequestDto> request);
    }
}
