/*
 * Manages dashboard view templates with read, list, create, update and delete, and moves them in
 * and out through JSON import and zip creation. Import takes the same GDashboardJsonFileDto that
 * the JSON file service uploads. Both import and zip creation return
 * GDashboardViewTemplateImportExportDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardViewTemplateService")]
    [GInternalService]
    public interface IGDashboardViewTemplate : IGAppLogic
    {
        GServiceReadResponse<GDashboardViewTemplateDto> Read(GServiceReadRequest<GDashboardViewTemplateDto> rq);

        GServiceListResponse<GDashboardViewTemplateDto> List(GServiceListRequest<GDashboardViewTemplateFilter> rq);

        GServiceSaveResponse<GDashboardViewTemplateDto> Create(GServiceSaveRequest<GDashboardViewTemplateDto> rq);

        GServiceSaveResponse<GDashboardViewTemplateDto> Update(GServiceSaveRequest<GDashboardViewTemplateDto> rq);

        GServiceSaveResponse<GDashboardViewTemplateDto> Delete(GServiceSaveRequest<GDashboardViewTemplateDto> rq);

        GServiceActionResponse<GDashboardViewTemplateImportExportDto> ImportViewTemplate(GServiceActionRequest<GDashboardJsonFileDto> rq);

        GServiceActionResponse<GDashboardViewTemplateImportExportDto> CreateZip(GServiceActionRequest<GDashboardViewTemplateImportExportDto> rq);

        /// <summary>
        /// Request and response share the same dto type.
        /// </summary>
        GServiceActionResponse<GDashboardIslObjectMetaDto> GetIslObjectStructure(GServiceActionRequest<GDashboardIslObjectMetaDto> rq);
    }
}
