using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhovyCiselnikHodnota.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhovyCiselnikHodnotaServis")]
	[GInternalService(Name = "RozvrhovyCiselnikHodnota")]
	public interface IGISLRozvrhovyCiselnikHodnota: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby RozvrhovyCiselnikHodnota
		GServiceListResponse<GEkodrciDto> List(
			[GFilterDto(typeof(GRozvrhovyCiselnikHodnotaFilterDto))]GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> rq);
		
		/// Implementuje metodu Create služby RozvrhovyCiselnikHodnota
		GServiceSaveResponse<GEkodrciDto> Create(
			GServiceSaveRequest<GEkodrciDto> rq);
		
		/// Implementuje metodu Delete služby RozvrhovyCiselnikHodnota
		GServiceSaveResponse<GEkodrciDto> Delete(
			GServiceSaveRequest<GEkodrciDto> rq);
		
		/// Funkce, která synchronizuje nový ciselnik s daty importovanými z Excelu v gridu v gui
		void SynchronizujCiselnik(
			GEkosrciDto ciselnik, 
			bool isExcel, 
			List<GEkodrciDto> excelData);
		
		/// Funkce, která vyvolá přepočet vlastností (kopií z roku pro nový rok
		void KopirujHodnoty(
			GEkosrciDto ciselnik, 
			GInt16 rok_old);
	}
}
