using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro čtení (seznamu) šablon důvodů pro podpis.    
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GSignatureReasonTemplatesService")]
    [GInternalService(BusinessObject= "SignatureReasonTemplate", Name = "SignatureReasonTemplate")]
    public interface IGSignatureReasonTemplateService : IGAppLogic
    {
        /// <summary>
        /// Vykonává čtení podle zadaného IXS_SGV.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceReadResponse<GSignatureReasonTemplateDto> Read(GServiceReadRequest<GSignatureReasonTemplateDto> rq);

        /// <summary>
        /// Vykonává čtení všech záznamů včetně filtrace.
        /// </summary>
        /// <param name="rq">Požadavek služby.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceListResponse<GSignatureReasonTemplateDto> List(GServiceListRequest<GSignatureReasonTemplateFilter> rq);
    }
}
