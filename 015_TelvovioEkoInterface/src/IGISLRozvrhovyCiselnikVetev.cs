using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhovyCiselnikVetev.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhovyCiselnikVetevServis")]
	[GInternalService(Name = "RozvrhovyCiselnikVetev")]
	public interface IGISLRozvrhovyCiselnikVetev: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby RozvrhovyCiselnikVetev
		GServiceListResponse<GEkovrcrDto> List(
			[GFilterDto(typeof(GRozvrhovyCiselnikVetevFilterDto))]GServiceListRequest<FilterRozvrhovyCiselnikVetevEnum> rq);
		
		/// Implementuje metodu Create služby RozvrhovyCiselnikVetev
		GServiceSaveResponse<GEkovrcrDto> Create(
			GServiceSaveRequest<GEkovrcrDto> rq);
		
		/// Implementuje metodu Delete služby RozvrhovyCiselnikVetev
		GServiceSaveResponse<GEkovrcrDto> Delete(
			GServiceSaveRequest<GEkovrcrDto> rq);
		
		/// Funkce, která provede aktualizaci rozvrhů na základě úpravy rozvrhového číselníku pro dané nd   uròv
		RozvrhDavkaDto[] AktualizaceRozvrhu(
			GEkosrciDto ciselnik, 
			List<GEkovrcrDto> seznamVetvi, 
			bool insertDoRozvrhu);
	}
}
