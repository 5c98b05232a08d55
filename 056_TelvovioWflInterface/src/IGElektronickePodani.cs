using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba pro práci s elektronickými podáními.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GElektronickePodaniService")]
    [GInternalService(Name = "ElektronickePodani", Domain = "DRMS")]
    public interface IGElektronickePodani : IGAppLogic
    {
        /// <summary>
        /// Metoda pro načtení detailu elektronickýho podání.
        /// </summary>
        /// <param name="request">Dotaz na podaní</param>
        /// <returns></returns>
        GServiceReadResponse<GElektronickePodaniDto> Read(GServiceReadRequest<GElektronickePodaniReadRequestDto> request);

        /// <summary>
        /// Metoda pro získání podání.
        /// </summary>
        /// <param name="request">Dotaz na podaní</param>
        /// <returns></returns>
        GServiceListResponse<GElektronickePodaniDto> List(GServiceListRequest<GElektronickePodaniFilter> request);
    }
}
