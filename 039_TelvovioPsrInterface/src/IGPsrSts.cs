/*
 * Declares one operation that returns a SecurityToken from System.IdentityModel.Tokens and takes
 * only the base PSR request, with no extra parameters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.IdentityModel.Tokens;
using System.ServiceModel;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrSts")]
	[GInternalService(Name = "PsrSTS")]
	public interface IGPsrSts : IGAppLogic
	{
		GServiceActionResponse<GPsrResponseDto<SecurityToken>> GetSecurityToken(GServiceActionRequest<GPsrRequestBaseDto> rq);
	}
}
