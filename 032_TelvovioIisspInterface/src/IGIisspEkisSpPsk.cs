/*
 * Registers the internal service IisspEkisSpPsk, bound to GIisspEkisSpPskService. It has one
 * action that takes a GIisspEkisSpPskRequestDto and returns a GIisspEkisSpPskResponseDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GIisspEkisSpPskService" )]
	[GInternalService( Name = "IisspEkisSpPsk" )]
	public interface IGIisspEkisSpPsk : IGAppLogic, IGObject
	{
		GServiceActionResponse<GIisspEkisSpPskResponseDto> OdeslaniPreuctovaniSkutecnosti( GServiceActionRequest<GIisspEkisSpPskRequestDto> rq );
	}
}
