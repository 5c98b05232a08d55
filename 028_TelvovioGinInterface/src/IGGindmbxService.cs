using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Read service for one record about Gindmbx table.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindmbxService")]
    [GInternalService]
    public interface IGGindmbxService : IGAppLogic
    {
        /// <summary>
        /// Read one record about Gindmbx
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGindmbxDto> Read(GServiceReadRequest<GGindmbxDto> rq);
    }
}
