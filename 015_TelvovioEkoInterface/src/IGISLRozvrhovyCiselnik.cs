using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhovyCiselnik.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhovyCiselnikServis")]
	[GInternalService(Name = "RozvrhovyCiselnik")]
	public interface IGISLRozvrhovyCiselnik: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby RozvrhovyCiselnik
		GServiceListResponse<GEkosrciDto> List(
			[GFilterDto(typeof(GRozvrhovyCiselnikFilterDto))]GServiceListRequest<FilterRozvrhovyCiselnikEnum> rq);
		
		/// Implementuje metodu Create služby RozvrhovyCiselnik
		GServiceSaveResponse<GEkosrciDto> Create(
			GServiceSaveRequest<GEkosrciDto> rq);
		
		/// Implementuje metodu Delete služby RozvrhovyCiselnik
		GServiceSaveResponse<GEkosrciDto> Delete(
			GServiceSaveRequest<GEkosrciDto> rq);
	}
}
