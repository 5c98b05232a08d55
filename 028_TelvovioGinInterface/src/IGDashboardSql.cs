/*
 * Reads dashboard SQL records and their metadata. List returns GIpadpohDto items rather than
 * GDashboardSqlDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GDashboardSqlService")]
    [GInternalService]
    public interface IGDashboardSql : IGAppLogic
    {
        GServiceReadResponse<GDashboardSqlDto> Read(GServiceReadRequest<GDashboardSqlDto> rq);

        /// <summary>
        /// Takes its own read dto and returns a separate metadata dto.
        /// </summary>
        GServiceReadResponse<GDashboardSqlMetaDto> ReadMeta(GServiceReadRequest<GDashboardSqlMetaReadDto> rq);

        GServiceListResponse<GIpadpohDto> List(GServiceListRequest<GDashboardSqlFilter> rq);
    }
}
