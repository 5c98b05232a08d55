/*
 * Declares a service contract that GInternalService registers under the name IisspInbox, backed by
 * a server type named in ActivatedObject. Every member takes a single generic request wrapper and
 * returns the matching response wrapper: action, list, read or group. Two operations come as
 * single and group pairs that share their request DTO families.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    [GInternalService(Name = "IisspInbox")]
    [ActivatedObject("Telvovio.Iissp.Server.GIisspInboxSvc")]
    public interface IGIisspInbox : IGAppLogic
    {
		/// <summary>
		/// All three sending operations take different request DTOs but return the same
		/// GIisspInboxResponseDto. Code that handles their responses can therefore be shared.
		/// </summary>
		GServiceActionResponse<GIisspInboxResponseDto> OdeslaniEkisSpCero(GServiceActionRequest<GIisspEkisSpCeroRequestDto> rq);
		GServiceActionResponse<GIisspInboxResponseDto> OdeslaniSpEkisStro(GServiceActionRequest<GIisspSpEkisStroRequestDto> rq);
		GServiceActionResponse<GIisspInboxResponseDto> OdeslaniSpEkisStsk(GServiceActionRequest<GIisspSpEkisStskRequestDto> rq);

		GServiceListResponse<GIisspInboxPohybyPolozkyRezervaceDto> PohybyPolozkyRezervaceList(GServiceListRequest<GIisspInboxPohybyPolozkyRezervaceFilter> rq);

		GServiceListResponse<GIisspInboxDto> List(GServiceListRequest<GIisspInboxFilter> rq);
		GServiceListResponse<GIisspInboxHistorieDto> Historie(GServiceListRequest<GIisspInboxHistorieFilter> rq);
        /// <summary>
        /// In this and the two read members below, the request wrapper is typed with the same DTO
        /// that comes back in the response.
        /// </summary>
        GServiceReadResponse<GIisspInboxHistorieObsahDto> HistorieObsah(GServiceReadRequest<GIisspInboxHistorieObsahDto> rq);

        GServiceReadResponse<GIisspInboxObsahDto> InboxObsah(GServiceReadRequest<GIisspInboxObsahDto> rq);
        GServiceReadResponse<GIisspInboxZpravaVystupDto> InboxZpravaVystup(GServiceReadRequest<GIisspInboxZpravaVystupDto> rq);

		/// <summary>
		/// The group variant on the next line takes GIisspInboxGroupRequestDto but returns the same
		/// GIisspInboxDto per item.
		/// </summary>
		GServiceActionResponse<GIisspInboxDto> PrevzitZpravyCommit(GServiceActionRequest<GIisspInboxRequestDto> rq);
        GServiceGroupResponse<GIisspInboxDto> PrevzitZpravyHromadneCommit(GServiceGroupRequest<GIisspInboxGroupRequestDto> rq);

        /// <summary>
        /// Reuses the same request DTOs as the commit pair above, so a change to
        /// GIisspInboxRequestDto or GIisspInboxGroupRequestDto affects both pairs.
        /// </summary>
        GServiceActionResponse<GIisspInboxDto> Stornuj(GServiceActionRequest<GIisspInboxRequestDto> rq);
		GServiceGroupResponse<GIisspInboxDto> StornujHromadne(GServiceGroupRequest<GIisspInboxGroupRequestDto> rq);

    }
}
