using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
	/// Rozhraní umístění.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Wfl.Server.GUmisteniService")]
	[GInternalServiceAttribute(Name = "Umisteni", Domain="DRMS")]
    public interface IGUmisteni: IGAppLogic, IGObject
	{
		/// <summary>
		/// Načtení Umístění.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Jedna Umístění.</returns>
		GServiceReadResponse<GUmisteniDto> Read(GServiceReadRequest<GUmisteniReadRequestDto> request);
		
		/// <summary>
		/// Načtení seznamu Umístění.
		/// </summary>
		/// <param name="request">Dotaz na načtení.</param>
		/// <returns>Seznam Umístění.</returns>
		GServiceListResponse<GUmisteniDto> List(GServiceListRequest<GUmisteniFilter> request);
    }
}
