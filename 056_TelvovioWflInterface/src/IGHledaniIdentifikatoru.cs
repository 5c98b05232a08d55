/*
 * Declares one call, HledejIdentifikator, whose input and output DTOs are wrapped in
 * GServiceActionRequest and GServiceActionResponse; the interface carries no ActivatedObject
 * attribute.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
	public interface IGHledaniIdentifikatoru : IGAppLogic
	{
		GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request);
	}
}
