using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Služba pro session
	/// </summary>	
	[ActivatedObject("Telvovio.Gin.Server.GSessionService")]
	[GInternalService]
	public interface IGSession:IGAppLogic
	{        
		/// <summary>
		/// Metoda pro načtení session
		/// </summary>
		/// <param name="rq">Parametry požadavku</param>
		/// <returns>Odpověď služby</returns>
		GServiceReadResponse<GSessionDto> Read(GServiceReadRequest<GSessionDto> rq);
	}
	
}
