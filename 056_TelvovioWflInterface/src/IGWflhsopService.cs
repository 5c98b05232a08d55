/*
 * Exposes two read operations over GWflhsopDto records. Read returns one record; ListWflhsop
 * returns records selected by a FilterWflhsop filter.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Služba pro správu délky dokumentů
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhsopService")]
    [GInternalService(Name = "GWflhsopDto")]
    public interface IGWflhsopService : IGAppLogic
    {
        /// <summary>
        /// The read request carries a GWflhsopReadListRequestDto as its payload, not the returned
        /// DTO.
        /// </summary>
        GServiceReadResponse<GWflhsopDto> Read(GServiceReadRequest<GWflhsopReadListRequestDto> rq);

        GServiceListResponse<GWflhsopDto> ListWflhsop(GServiceListRequest<FilterWflhsop> rq);
    }
}
