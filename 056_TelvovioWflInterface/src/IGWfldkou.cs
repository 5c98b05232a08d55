namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Koncová uložiště metadat WFL
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfldkouService")]
    [GInternalService(Name = "GWfldkou",  Domain = "DRMS")]
    public interface IGWfldkou : IGAppLogic
    {
        /// <summary>
        /// Vrací seznam koncových uložišť.
        /// </summary>
        /// <param name="request">Request pro získání seznamu koncových uložišť.</param>
        /// <returns>Vrací seznam koncových uložišť.</returns>
        GServiceListResponse<GWfldkouDto> List(GServiceListRequest<GWfldkouFilter> request);
    }
}
