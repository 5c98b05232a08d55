using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
	/// Rozhraní spisové/obálkové/datové/elektronické součásti.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GSoucastService")]
	[GInternalServiceAttribute(Name = "Soucast", Domain="DRMS")]
    public interface IGSoucast: IGAppLogic, IGObject
	{
		/// <summary>
		/// Načtení součásti.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Jedna součást.</returns>
		GServiceReadResponse<GSoucastDto> Read(GServiceReadRequest<GSoucastReadRequestDto> request);
		
		/// <summary>
		/// Načtení seznamu součástí.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Seznam součástí.</returns>
		GServiceListResponse<GSoucastDto> List([GFilterDto(typeof(GWflspidFilterDto))] GServiceListRequest<GWflspidFilter> request);
		
		/// <summary>
		/// Počet záznamů při načtení seznamu součástí.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Počet součástí.</returns>
		GServiceReadResponse<GCountDto> Count([GFilterDto(typeof(GWflspidFilterDto))] GServiceListRequest<GWflspidFilter> request);
	}
}
