/*
 * Declares list, upsert and read operations over GUPSRZpravaDto records. The attributes link it to
 * a server type name and the internal service name UPSRZpravy.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Interace pro služby nad dkmsv2.UPSR_Zpravy
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflUPSRZpravy")]
    [GInternalService(Name = "UPSRZpravy")]
    public interface IGWflUPSRZpravy :  IGAppLogic
    {
        GServiceListResponse<GUPSRZpravaDto> List(GServiceListRequest<GFilterUPSRZpravy> rq);

        /// <summary>
        /// Upsert takes and returns the same message DTO type.
        /// </summary>
        GServiceSaveResponse<GUPSRZpravaDto> Upsert(GServiceSaveRequest<GUPSRZpravaDto> rq);

        GServiceReadResponse<GUPSRZpravaDto> Read(GServiceReadRequest<GUPSRZpravaDto> rq);
    }
}
