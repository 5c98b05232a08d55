using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// webová služba pro GY
    /// </summary>    
    [ActivatedObject("Telvovio.Gin.Server.GRevizeService")]
    [GInternalService(Name="Revize")]
    public interface IGRevize : IGAppLogic
    {
        /// <summary>
        /// Metoda provede komplexní načtení detailu
        /// </summary>
        /// <param name="request">Parametry požadavku</param>                
        GServiceListResponse<GRevizeDto> GetRevisionsForTK(GServiceListRequest<GRevizeFilter> request);

        /// <summary>
        /// Metoda provede komplexní načtení detailu
        /// </summary>
        /// <param name="request">Parametry požadavku</param>                
        GServiceListResponse<GRevizeDto> GetRevisionsForWK(GServiceListRequest<GRevizeFilter> request);

        /// <summary>
		/// Metoda provede komplexní načtení detailu
		/// </summary>
		/// <param name="request">Parametry požadavku</param>                
		GServiceListResponse<GRevizeDto> ListFromInstalled(GServiceListRequest<GRevizeFilter> request);

		/// <summary>
		/// Metoda provede komplexní načtení detailu
		/// </summary>
		/// <param name="request">Parametry požadavku</param>                
		GServiceListResponse<GRevizeDto> ListFromDatabase(GServiceListRequest<GRevizeFilter> request);
    }
}
