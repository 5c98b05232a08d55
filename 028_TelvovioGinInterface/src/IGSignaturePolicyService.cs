using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Služba pro práci s politikou podepisování.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GSignaturePolicyService")]
    [GInternalService(BusinessObject = "SignaturePolicy", Name="SignaturePolicy")]
    public interface IGSignaturePolicyService:IGAppLogic
    {
        /// <summary>
        /// Vykonává čtení politiky podepisování.
        /// </summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns>Odpovef služby.</returns>
        GServiceReadResponse<GSignaturePolicyDto> Read(GServiceReadRequest<GSignaturePolicyDto> rq);

        /// <summary>
        /// Slouží pro vytvoření nebo aktualizaci politiky podepisování dle parametrů.
        /// </summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns>Odpovef služby.</returns>
        GServiceSaveResponse<GSignaturePolicyDto> Upsert(GServiceSaveRequest<GSignaturePolicyDto> rq);

        /// <summary>
        /// Vykonává načtení seznamu (ZEP, NASHORT) politik podepisování.
        /// </summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns>Odpovef služby.</returns>
        GServiceListResponse<GSignaturePolicyDto> List(GServiceListRequest<GSignaturePolicyFilterEnum> rq);


    }
}
