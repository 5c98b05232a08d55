/*
 * Provides list, read and three save operations for links between email messages and documents.
 * Every operation works on GWfllmaoDto.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;
    using System.Collections.Generic;

    /// <summary>
    /// Služba pro správu vazeb mezi emailovými zprávami a dokumenty
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfllmaoService")]
    [GInternalService(Name = "Wfllmao", Domain = "DRMS")]
    public interface IGWfllmaoI: IGAppLogic
    {
        GServiceListResponse<GWfllmaoDto> List(GServiceListRequest<GWfllmaoFilter> request);

        /// <summary>
        /// Read takes a GWfllmaoDto as its request payload, so the lookup values travel inside the
        /// DTO.
        /// </summary>
        GServiceReadResponse<GWfllmaoDto> Read(GServiceReadRequest<GWfllmaoDto> request);

        GServiceSaveResponse<GWfllmaoDto> Create(GServiceSaveRequest<GWfllmaoDto> request);

        GServiceSaveResponse<GWfllmaoDto> Update(GServiceSaveRequest<GWfllmaoDto> request);

        /// <summary>
        /// Upsert uses the same save request and response types as Create and Update.
        /// </summary>
        GServiceSaveResponse<GWfllmaoDto> Upsert(GServiceSaveRequest<GWfllmaoDto> request);
    }
}
