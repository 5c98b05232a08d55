using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba HloubkaRezervace.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GHloubkaRezervaceServis")]
	[GInternalService(Name = "HloubkaRezervace")]
	public interface IGISLHloubkaRezervace: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby HloubkaRezervace
		GServiceListResponse<GEkosmsrDto> List(
			[GFilterDto(typeof(GHloubkaRezervaceFilterDto))]GServiceListRequest<FilterHloubkaRezervace> rq);
		
		/// Implementuje metodu Create služby HloubkaRezervace
		GServiceSaveResponse<GEkosmsrDto> Create(
			GServiceSaveRequest<GEkosmsrDto> rq);
		
		/// Implementuje metodu Delete služby HloubkaRezervace
		GServiceSaveResponse<GEkosmsrDto> Delete(
			GServiceSaveRequest<GEkosmsrDto> rq);
		
		/// Implementuje metodu ListUcs služby HloubkaRezervace
		GServiceListResponse<GEkosucsHRDto> ListUcs(
			[GFilterDto(typeof(GHloubkaRezervaceUcsFilterDto))]GServiceListRequest<FilterHloubkaRezervaceUcs> rq);
		
		/// Implementuje metodu CreateUrovne služby HloubkaRezervace
		GServiceSaveResponse<GEkosucsHRDto> CreateUrovne(
			GServiceSaveRequest<GEkosucsHRDto> rq);
		
		/// Funkce, která dohledá záznam v ekosmsr a pokud ho nenajde, založí nový
		GEkosmsrDto VratEkosmsrRow(
			GString ixp_sml, 
			GInt16 rok_sml, 
			GInt16 cislo_sml);
	}
}
