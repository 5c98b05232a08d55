using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba OmezeniPristupu.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GOmezeniPristupuServis")]
	[GInternalService(Name = "OmezeniPristupu")]
	public interface IGISLOmezeniPristupu: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby OmezeniPristupu
		GServiceListResponse<GEkosdrrDto> List(
			[GFilterDto(typeof(GOmezeniPristupuFilterDto))]GServiceListRequest<FilterOmezeniPristupu> rq);
		
		/// Implementuje metodu Create služby OmezeniPristupu
		GServiceSaveResponse<GEkosdrrDto> Create(
			GServiceSaveRequest<GEkosdrrDto> rq);
		
		/// Implementuje metodu Delete služby OmezeniPristupu
		GServiceSaveResponse<GEkosdrrDto> Delete(
			GServiceSaveRequest<GEkosdrrDto> rq);
	}
}
