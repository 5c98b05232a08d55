using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhovyCiselnikVazba.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhovyCiselnikVazbaServis")]
	[GInternalService(Name = "RozvrhovyCiselnikVazba")]
	public interface IGISLRozvrhovyCiselnikVazba: IGAppLogic, IGObject
	{
		
		
		/// Implementuje metodu List služby RozvrhovyCiselnikVazba
		GServiceListResponse<GEkovrccDto> List(
			[GFilterDto(typeof(GRozvrhovyCiselnikVazbaFilterDto))]GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum> rq);
		
		
		/// Implementuje metodu Create služby RozvrhovyCiselnikVazba
		GServiceSaveResponse<GEkovrccDto> Create(
			GServiceSaveRequest<GEkovrccDto> rq);
		
		
		/// Implementuje metodu Delete služby RozvrhovyCiselnikVazba
		GServiceSaveResponse<GEkovrccDto> Delete(
			GServiceSaveRequest<GEkovrccDto> rq);
	}
}
