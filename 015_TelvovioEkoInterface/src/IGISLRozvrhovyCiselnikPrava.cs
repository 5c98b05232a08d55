using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhovyCiselnikPrava.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhovyCiselnikPravaServis")]
	[GInternalService(Name = "RozvrhovyCiselnikPrava")]
	public interface IGISLRozvrhovyCiselnikPrava: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby RozvrhovyCiselnikPrava
		GServiceListResponse<GEkovrcpDto> List(
			[GFilterDto(typeof(GRozvrhovyCiselnikPravaFilterDto))]GServiceListRequest<FilterRozvrhovyCiselnikPravaEnum> rq);
		
		/// Implementuje metodu Create služby RozvrhovyCiselnikPrava
		GServiceSaveResponse<GEkovrcpDto> Create(
			GServiceSaveRequest<GEkovrcpDto> rq);
		
		/// Implementuje metodu Delete služby RozvrhovyCiselnikPrava
		GServiceSaveResponse<GEkovrcpDto> Delete(
			GServiceSaveRequest<GEkovrcpDto> rq);
	}
}
