using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhRadek.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhRadekServis")]
	[GInternalService(Name = "RozvrhRadek")]
	public interface IGISLRozvrhRadek: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby RozvrhRadek
		GServiceListResponse<GUctdrozMoreDto> List(
			[GFilterDto(typeof(GRozvrhRadekFilterDto))]GServiceListRequest<FilterRozvrhRadek> rq);
	}
}
