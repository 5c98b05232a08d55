/*
 * Registers the internal service IisspEkisSpPskHistorie. List filters by the id_volani_ssp and
 * id_ext keys, and Read returns the same GIisspEkisSpPskHistorieDto type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GIisspEkisSpPskHistorieService" )]
	[GInternalService( Name = "IisspEkisSpPskHistorie" )]
	public interface IGIisspEkisSpPskHistorie : IGAppLogic, IGObject
	{
		GServiceListResponse<GIisspEkisSpPskHistorieDto> List( GServiceListRequest<GIisspEkisSpPskHistorieFilter> rq );
		GServiceReadResponse<GIisspEkisSpPskHistorieDto> Read( GServiceReadRequest<GIisspEkisSpPskHistorieDto> rq );
	}
}
