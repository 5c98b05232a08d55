namespace Telvovio.Wfl.Interface
{
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Interface sužba nad tabulkou Wflcver.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflcverService")]
    public interface IGWflcver : IGAppLogic
    {
        /// <summary>
        /// Vrací seznam agend.
        /// </summary>
        /// <param name="request">Request pro získání seznamu agend.</param>
        /// <returns>Vrací seznam agend.</returns>
        GServiceListResponse<GWflcverDto> List(GServiceListRequest<GWflcverFilter> request);

        /// <summary>
        /// Načte konkrétní agendu a vrací DTO.
        /// </summary>
        /// <param name="request">Request pro získání agendu/</param>
        /// <returns>Vrací DTO konkrétního agendu.</returns>
        GServiceReadResponse<GWflcverDto> Read(GServiceReadRequest<GWflcverReadRequest> request);
    }
}
