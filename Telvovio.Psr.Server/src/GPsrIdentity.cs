using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefIdentityService;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// Identities of the portal (IAM, appSetting Psr.IamUrl); only GetIdentity, the one 057 calls.
	/// </summary>
	public class GPsrIdentity : GAppLogic
	{
		public GServiceActionResponse<GPsrResponseDto<GetIdentityResponse>> GetIdentity(GServiceActionRequest<GPsrRequestDto<GetIdentityRequest>> rq)
		{
			var iam = GPsrConfigurationFactory.CreateChannel<IdentityServices>("Psr.IamUrl");
			return GOperationResult.Success(new GPsrResponseDto<GetIdentityResponse> { UPsrResponse = iam.GetIdentity(rq.Data.UPsrRequest) });
		}
	}
}
