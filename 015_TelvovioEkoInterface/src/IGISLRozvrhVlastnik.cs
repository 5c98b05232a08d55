using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Služba RozvrhVlastnik.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GRozvrhVlastnikServis")]
	[GInternalService(Name = "RozvrhVlastnik")]
	public interface IGISLRozvrhVlastnik: IGAppLogic, IGObject
	{
		
		/// Implementuje metodu List služby RozvrhVlastnik
		GServiceListResponse<GUctvrozNZDto> List(
			[GFilterDto(typeof(GRozvrhVlastnikFilterDto))]GServiceListRequest<FilterRozvrhVlastnik> rq);
		
		/// Implementuje metodu Create služby RozvrhVlastnik
		GServiceSaveResponse<GUctvrozNZDto> Create(
			GServiceSaveRequest<GUctvrozNZDto> rq);
	}
}
