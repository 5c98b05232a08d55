namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// The server class is activated by the name in this string. Renaming or moving
    /// Telvovio.Eko.Server.GZahranicniPlatbyService breaks activation.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GZahranicniPlatbyService")]
    [GInternalService(Name = "ZahranicniPlatby")]
    public interface IGZahranicniPlatby : IGAppLogic
    {
        /// <summary>
        /// Retrieves a collection of Zahraniční platby based on filtered parameters.
        /// - Vrací sadu typu T_ZahranicniPlatbyDtoSet obsahující více záznamu typu T_ZahranicniPlatbyDto
        /// </summary>
        /// <param name="rq">Instance of GZahranicniPlatbyReadReqDto containing filtering parameters.</param>
        /// <returns>Instance of GZahranicniPlatbyDto containing the retrieved payment data.</returns>
        GServiceReadResponse<GZahranicniPlatbyDto> Read(GServiceReadRequest<GZahranicniPlatbyReadReqDto> rq);

        /// <summary>
        /// This check uses the action request and response wrappers, not the read wrappers that
        /// Read uses.
        /// </summary>
        GServiceActionResponse<GZahranicniPlatbyKontrolaResDto> Kontrola(GServiceActionRequest<GZahranicniPlatbyKontrolaReqDto> rq);
    }
}
