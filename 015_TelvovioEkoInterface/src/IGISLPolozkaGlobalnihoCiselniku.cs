using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba PolozkaGlobalnihoCiselniku.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GPolozkaGlobalnihoCiselnikuServis")]
	[GInternalService(Name = "PolozkaGlobalnihoCiselniku")]
	public interface IGISLPolozkaGlobalnihoCiselniku: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby PolozkaGlobalnihoCiselniku
		GServiceListResponse<GEkodgdtDto> List(
			[GFilterDto(typeof(GPolozkaGlobalnihoCiselnikuFilterDto))]GServiceListRequest<FilterPolozkaGlobalnihoCiselnikuEnum> rq);
		
		/// Funkce, která vrací záznam z tabulky ekodgdu (pokud je už v úseku pro daný národní rok)
		GEkodgduDto GEkodgdu(
			GInt32 sysalix, 
			GInt16 naduroven);
		
		/// Implementuje metodu Create služby PolozkaGlobalnihoCiselniku
		GServiceSaveResponse<GEkodgdtDto> Create(
			GServiceSaveRequest<GEkodgdtDto> rq);
		
		/// Implementuje metodu Delete služby PolozkaGlobalnihoCiselniku
		GServiceSaveResponse<GEkodgdtDto> Delete(
			GServiceSaveRequest<GEkodgdtDto> rq);
		
		/// Funkce, která upraví zázma z tabulky ekosdmh (když se nemají založit dva záznamy pro stejný rok, alé s jinou hodnotou pro rdc)
		void UpdateRocniHodnota(
			GEkodgdtDto datarow, 
			GString hodnota_rdc_old, 
			GString rokmes_od_old);
		
		/// Funkce, která založí zázma z tabulky ekosdmh (když založíme záznam před nebo za již nějaký existující (přidání rdc nebo vložení nového odkazu) )
		void InsertRocniHodnota(
			GEkodgdtDto datarow);
		
		/// Funkce, která smaže zázma z tabulky ekosdmh (mázeli se poslední záznam pro daný rok)
		void DeleteRocniHodnota(
			GInt32 sysalix, 
			GString rokmes_od, 
			GString hodnota_rdc_old);
		
		/// Funkce, která provede import dodané části testu
		void Import(
			GEkodgdtDto[] data);
	}
}
