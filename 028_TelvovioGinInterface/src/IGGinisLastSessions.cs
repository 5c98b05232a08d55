using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Service for last sessions
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinisLastSessionsService")]
    [GInternalService(Domain = "GinisAdmin", Name = "GinisLastSession", BusinessObject = "GinisLastSession")]
    public interface IGGinisLastSessions : IGAppLogic
    {
        /// <summary>
        /// Returns list of last sessions from current Gods DB
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GGinisSessionDto> List(GServiceListRequest<GGinisLastSessionsFilterEnum> rq);
    }
}
