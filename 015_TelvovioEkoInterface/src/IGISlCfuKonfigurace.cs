using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba CfuKonfigurace.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GCfuKonfiguraceServis")]
	[GInternalService(Name = "CfuKonfigurace")]
	public interface IGISlCfuKonfigurace: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby CfuKonfigurace
		GServiceListResponse<GEkoscfuDto> List(
			[GFilterDto(typeof(GCfuKonfiguraceFilterDto))]GServiceListRequest<FilterCfuKonfigurace> rq);
		
		/// Implementuje metodu List_dcfu služby CfuKonfigurace
		GServiceListResponse<GEkodcfuDto> List_dcfu(
			[GFilterDto(typeof(GDcfuKonfiguraceFilterDto))]GServiceListRequest<FilterDcfuKonfigurace> rq);
		
		/// Implementuje metodu CreateDcfu služby CfuKonfigurace
		GServiceSaveResponse<GEkodcfuDto> CreateDcfu(
			GServiceSaveRequest<GEkodcfuDto> rq);
		
		/// Implementuje metodu DeleteDcfu služby CfuKonfigurace
		GServiceSaveResponse<GEkodcfuDto> DeleteDcfu(
			GServiceSaveRequest<GEkodcfuDto> rq);
	}
}
