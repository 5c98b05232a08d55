using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
	/// Rozhraní servisu pro spisový plán v procesu dokumenty v oběhu.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GSpisovyPlanService")]
	[GInternalServiceAttribute(Name = "SpisovyPlanWfl", Domain="DRMS")]
    public interface IGSpisovyPlan: IGAppLogic, IGObject
	{
		/// <summary>
		/// Načtení položky spisového plánu.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Jedna položky spisového plánu.</returns>
		GServiceReadResponse<GSpisovyPlanDto> Read(GServiceReadRequest<GSpisovyPlanReadRequestDto> request);
		
		/// <summary>
		/// Načtení seznamu položek spisového plánu.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Seznam spisových položek.</returns>
		GServiceListResponse<GSpisovyPlanDto> List(GServiceListRequest<GSpisovyPlanFilter> request);

		/// <summary>
		/// Načtení exportu spisového plánu včetně znaků.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Výsledné soubory.</returns>
		GServiceReadResponse<GSpisovyPlanExportResponseDto> Export(GServiceReadRequest<GSpisovyPlanExportRequestDto> request);
		
		/// <summary>
		/// Načtení exportu spisového plánu včetně znaků dle vyhlášky 2023.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Výsledné soubory.</returns>
		[GInternalServiceMethodAttribute(Ignore = true)]
		GServiceReadResponse<GSpisovyPlanExportResponseDto> ExportNS2023(GServiceReadRequest<GSpisovyPlanExportNS2023RequestDto> request);
    }
}
