using System;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefIdentityService;
using Telvovio.Psr.Server;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// The economic subject's PSR checks (018 IGEsuPsr); only OverEDeskSchranku, the one 057 GWflUPSR calls.
	/// </summary>
	public class GEsuPsr : GAppLogic
	{
		/// <summary>
		/// Whether the eDesk mailbox exists: the portal's identity service (GPsrIdentity) knows the id (OK), or not
		/// (OVM_NEEXISTUJE).
		/// </summary>
		public GServiceActionResponse<OverEDeskSchrankuOutputDto> OverEDeskSchranku(GServiceActionRequest<OverEDeskSchrankuInputDto> rq)
		{
			if (rq.Data.eDeskId == null || rq.Data.eDeskId.IsNullOrEmpty)
				throw new GArgumentNullException("eDeskId");
			var odpoved = CreateServer<GPsrIdentity>().GetIdentity(new GPsrRequestDto<GetIdentityRequest> { UPsrRequest = new GetIdentityRequest { IdentityID = rq.Data.eDeskId } });
			bool existuje = odpoved.Result.Data.UPsrResponse != null && odpoved.Result.Data.UPsrResponse.IdentityData != null;
			return new OverEDeskSchrankuOutputDto { vysledek = existuje ? GVysledekOvereniEDeskSchrankyEnum.OK : GVysledekOvereniEDeskSchrankyEnum.OVM_NEEXISTUJE };
		}
	}
}
