/*
 * Declares a single operation that accepts an SKTalkMessage in the standard PSR request envelope
 * and returns a GPsrG2GResponseDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Psr.Interface.UPVSRefG2GService;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrG2G")]
	[GInternalService(Name="PsrG2G")]
	public interface IGPsrG2G : IGAppLogic
	{
		GServiceActionResponse<GPsrResponseDto<GPsrG2GResponseDto>> Receive(GServiceActionRequest<GPsrRequestDto<SKTalkMessage>> rq);
	}
}
