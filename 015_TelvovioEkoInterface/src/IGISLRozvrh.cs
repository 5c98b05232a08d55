using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba Rozvrh.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhServis")]
	[GInternalService(Name = "Rozvrh")]
	public interface IGISLRozvrh: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby Rozvrh
		GServiceListResponse<GUctsrozDto> List(
			[GFilterDto(typeof(GRozvrhFilterDto))]GServiceListRequest<FilterRozvrh> rq);
		
		/// Implementuje metodu Create služby Rozvrh
		GServiceSaveResponse<GUctsrozDto> Create(
			GServiceSaveRequest<GUctsrozDto> rq);
	}
}
