/*
 * Declares read, list, create and update calls over GPisemnostNeevidovanaDto. Each call is wrapped
 * in the matching GService request and response types.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GPisemnostNeevidovanaService")]
    [GInternalService(Name = "PisemnostNeevidovana")]
    public interface IGPisemnostNeevidovana : IGAppLogic, IGObject
    {
        GServiceReadResponse<GPisemnostNeevidovanaDto> Read(GServiceReadRequest<GPisemnostNeevidovanaReadRequestDto> rq);

        GServiceListResponse<GPisemnostNeevidovanaDto> List(GServiceListRequest<GPisemnostNeevidovanaFilter> request);

        GServiceSaveResponse<GPisemnostNeevidovanaDto> Create(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq);

        GServiceSaveResponse<GPisemnostNeevidovanaDto> Update(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq);

        /// <summary>
        /// Uses the same request and response types as Create and Update, so callers can only tell
        /// the three apart by which member they call.
        /// </summary>
        GServiceSaveResponse<GPisemnostNeevidovanaDto> OpravitPoKontroleMetadat(GServiceSaveRequest<GPisemnostNeevidovanaDto> rq);
    }
}
