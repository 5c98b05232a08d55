namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Číselník žádostí (předmět podání)
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflczpdService")]
    [GInternalService(Name ="Wflczpd", Domain = "DRMS")]
    public interface IGWflczpd : IGAppLogic
    {
        /// <summary>
        /// Vrací číselník žádostí (předmět podání)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        GServiceListResponse<GWflczpdDto> List(GServiceListRequest<GWflczpdFilter> request);

        /// <summary>
        /// Načte konkrétní předmět podání a vrací DTO.
        /// </summary>
        /// <param name="rq">Request pro získání předmětu podání.</param>
        /// <returns>Vrací DTO konkrétního agendu.</returns>
        GServiceReadResponse<GWflczpdDto> Read(GServiceReadRequest<GWflczpdReadRequestDto> rq);
    }
}
