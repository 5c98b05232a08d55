using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Poskytovatel datové služby pro kalendář v Úřadu.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GUdaZaznamSvc")]
    [GInternalServiceAttribute(Name = "UdaZaznam")]
    public interface IGUdaZaznam : IGAppLogic, IGObject
    {
        /// <summary>
        /// Načtení seznamu položek kalendáře.
        /// </summary>
        /// <param name="rq">Dotaz na načtení</param>
        /// <returns>Seznam položek kalendáře.</returns>
        GServiceListResponse<GUdaKalendarDto> KalendarList(GServiceListRequest<GUdaKalendarFilter> rq);
	}
}
