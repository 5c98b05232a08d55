using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba DoruceniZasilky
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDoruceniZasilkyService")]
    [GInternalService(Name = "DoruceniZasilky")]
    public interface IGDoruceniZasilky : IGAppLogic
    {
        /// <summary>
        /// Vrací data pro detail Doručení zásilky
        /// </summary>
        /// <param name="rq">Request object</param>
        /// <returns>Response object</returns>
        GServiceReadResponse<GDoruceniZasilkyDto> Read(GServiceReadRequest<GDoruceniZasilkyReadRequestDto> rq);

        /// <summary>
        /// Updates class data for doručení zásilky
        /// </summary>
        /// <remarks>
        ///     Implementuje TTask
        ///     #14565
        /// </remarks>
        GServiceSaveResponse<GDoruceniZasilkyUpdateResponseDto> Update(GServiceSaveRequest<GDoruceniZasilkyUpdateRequestDto> rq);

        /// <summary>
        ///     Získání oprávnění pro konkrétní doručení zásilky
        /// </summary>
        GServiceActionResponse<GDoruceniZasilkyPermissionDto> GetPermission(GServiceActionRequest<GDoruceniZasilkyGetPermissionRequestDto> rq);
    }
}
