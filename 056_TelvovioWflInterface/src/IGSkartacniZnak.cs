using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
	/// Rozhraní skartačního znaku.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GSkartacniZnakService")]
	[GInternalServiceAttribute(Name = "SkartacniZnak", Domain="DRMS")]
    public interface IGSkartacniZnak: IGAppLogic, IGObject
	{
		/// <summary>
		/// Načtení skartačního znaku.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Jeden skartační znak.</returns>
		GServiceReadResponse<GSkartacniZnakDto> Read(GServiceReadRequest<GSkartacniZnakReadRequestDto> request);
		
		/// <summary>
		/// Načtení seznamu skartačních znaků.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Seznam skartačních znaků.</returns>
		GServiceListResponse<GSkartacniZnakDto> List(GServiceListRequest<GSkartacniZnakFilter> request);
    }
}
