using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Returns a count wrapped in a read response although the request is a filtered list request.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGindpozNoteService")]
    [GInternalService]
    public interface IGGindpozNote : IGAppLogic
    {
        /// <summary>
        /// Count certain type of doc notes.
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGindpozNoteCountDto> GetCount(GServiceListRequest<GGindpozFilter> rq);
    }
}
