using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozsirenaVlastnost.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozsirenaVlastnostServis")]
	[GInternalService(Name = "RozsirenaVlastnost")]
	public interface IGISLRozsirenaVlastnost: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu ListSuAuReg služby RozsirenaVlastnost
		GServiceListResponse<GUctdtraDto> ListSuAuReg(
			[GFilterDto(typeof(GKombinaceSuAuRegFilterDto))]GServiceListRequest<FilterKombinaceSuAuRegEnum> rq);
		
		/// Implementuje metodu CreateSuAuReg služby RozsirenaVlastnost
		GServiceSaveResponse<GUctdtraDto> CreateSuAuReg(
			GServiceSaveRequest<GUctdtraDto> rq);
		
		/// Implementuje metodu DeleteSuAuReg služby RozsirenaVlastnost
		GServiceSaveResponse<GUctdtraDto> DeleteSuAuReg(
			GServiceSaveRequest<GUctdtraDto> rq);
		
		/// Implementuje metodu ListSuAu služby RozsirenaVlastnost
		GServiceListResponse<GUctsdrvDto> ListSuAu(
			[GFilterDto(typeof(GKombinaceSuAuFilterDto))]GServiceListRequest<FilterKombinaceSuAuEnum> rq);
		
		/// Implementuje metodu CreateSuAu služby RozsirenaVlastnost
		GServiceSaveResponse<GUctsdrvDto> CreateSuAu(
			GServiceSaveRequest<GUctsdrvDto> rq);
		
		/// Implementuje metodu DeleteSuAu služby RozsirenaVlastnost
		GServiceSaveResponse<GUctsdrvDto> DeleteSuAu(
			GServiceSaveRequest<GUctsdrvDto> rq);
		
		/// Implementuje metodu List služby RozsirenaVlastnost
		GServiceListResponse<GUctddrvDto> List(
			[GFilterDto(typeof(GRozsirenaVlastnostFilterDto))]GServiceListRequest<FilterRozsirenaVlastnostEnum> rq);
		
		/// Implementuje metodu Create služby RozsirenaVlastnost
		GServiceSaveResponse<GUctddrvDto> Create(
			GServiceSaveRequest<GUctddrvDto> rq);
		
		/// Implementuje metodu Delete služby RozsirenaVlastnost
		GServiceSaveResponse<GUctddrvDto> Delete(
			GServiceSaveRequest<GUctddrvDto> rq);
		
		/// Implementuje metodu ListDoplnkoveUdaje služby RozsirenaVlastnost
		GServiceListResponse<GUctssudDto> ListDoplnkoveUdaje(
			[GFilterDto(typeof(GDoplnkovyUdajFilterDto))]GServiceListRequest<FilterDoplnkovyUdajEnum> rq);
		
		/// Metoda, která vyvolá přepočet číselníků pro účtující závod
		void PrepocetRegistru(
			bool allRows);
		
		/// Metoda, která zjistí, zda existují počáteční stavy v uctdxma
		bool ExistujiPocatecniStavyUctdxma();
		
		/// Metoda, která zjistí, zda existuje uzavřené účetní středisko v období
		bool ExistujeUzavreneUcsVObdobi();
	}
}
