using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Data service for extended properties for DOCUMENT - IGGinVlastnosti replacement
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinVlastnostiDocumentDataService")]
    [GInternalService(Domain = "Core")]
    public interface IGGinVlastnostiDocumentDataService : IGAppLogic
    {
        /// <summary>
        /// save all extpropos for a dokument
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GGinVlastnostiDataDto> Save(GServiceSaveRequest<GGinVlastnostiDataDto> rq);

        /// <summary>
        /// Get all ext properties with data for document, grouped by profiles and structures
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GGinVlastnostiDataDto> Read(GServiceReadRequest<GGinVlastnostiDocKeysDto> rq);
    }
}
