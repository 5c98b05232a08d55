using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Data service for extended properties - IGGinVlastnosti replacement
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinVlastnostiDataService")]
    [GInternalService(Domain = "Core")]
    public interface IGGinVlastnostiDataService : IGAppLogic
    {
        /// <summary>
        /// Upserts ext propererty
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostDataDto> Upsert(GServiceSaveRequest<GGinVlastnostDataDto> rq);
        
        /// <summary>
        /// Gets ext property
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGinVlastnostDataDto> Read(GServiceReadRequest<GGinVlastnostDataDto> rq);

        /// <summary>
        /// Gets ext property list
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinVlastnostDataDto> List(GServiceListRequest<FilterGinVlastnosti> rq);
    }
}
