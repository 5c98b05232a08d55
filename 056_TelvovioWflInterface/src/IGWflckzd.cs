namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Číselník kódu žadatele v agendách
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflckzdService")]
    [GInternalService(Name = "Wflckzd", Domain = "DRMS")]
    public interface IGWflckzd : IGAppLogic
    {
        /// <summary>
        /// Vrací číselník kódu žadatele v agendách
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        GServiceListResponse<GWflckzdDto> List(GServiceListRequest<GWflckzdFilter> request);

        /// <summary>
        /// Načte konkrétní kód žadatele v agendách a vrací DTO.
        /// </summary>
        /// <param name="rq">Request pro získání kódu v agendách.</param>
        /// <returns>Vrací DTO konkrétního agendu.</returns>
        GServiceReadResponse<GWflckzdDto> Read(GServiceReadRequest<GWflckzdReadRequestDto> rq);
    }
}
