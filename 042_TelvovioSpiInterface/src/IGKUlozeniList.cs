/*
 * Declares a single list call whose request carries FilterDokSpis filters plus a
 * GDokSpisListBaseRequestDto, and whose response holds GKUlozeniDokSpisDto items.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;


namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute("Telvovio.Spi.Server.GKUlozeniListService")]
	[GInternalService(Name = "IGKUlozeniList")]
	public interface IGKUlozeniList : IGAppLogic, IGObject
	{
		GServiceListResponse<GKUlozeniDokSpisDto> List(GServiceListRequestWithData<FilterDokSpis, GDokSpisListBaseRequestDto> rq);

	}
}
