/*
 * Declares an internal-service contract that maps an identifier to an agenda short code and lists
 * SML and EVZ records through request and response wrappers.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Kis.Standard.General.Filter; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoDataAgend")]
    [GInternalService]
    public interface IGEkoDataAgend : IGAppLogic
    {
        GString GetZkrkAgendy(GString identifikator);
        GServiceListResponse<GEkoDataSmlDto> ListSML(GServiceListRequest<GSMLFilter> rq);
        /// <summary>
        /// ListEVZ1 and ListEVZ share the same request and response types, so a caller can switch
        /// between them without changing arguments.
        /// </summary>
        GServiceListResponse<GEkoDataEvzDto> ListEVZ1(GServiceListRequest<GEVZFilter> rq);
        GServiceListResponse<GEkoDataEvzDto> ListEVZ(GServiceListRequest<GEVZFilter> rq);
    }
}
