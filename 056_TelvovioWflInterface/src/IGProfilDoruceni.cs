/*
 * Declares a service contract for delivery profiles, offering a single-record read and a filtered
 * list. Both calls return the same DTO type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type and gives the internal service the Name and Domain
    /// values shown.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GProfilDoruceniService"), GInternalService(Name = "ProfilDoruceni", Domain ="DRMS")]
    public interface IGProfilDoruceni : IGAppLogic
    {
        #region Read

        /// <summary>
        /// Profil doruceni
        /// </summary>
        /// <returns></returns>
        GServiceReadResponse<GProfilDoruceniDto> Read(GServiceReadRequest<GProfilDoruceniReadRequestDto> request);

        #endregion

        #region List

        /// <summary>
        /// Profil doruceni
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GProfilDoruceniDto> List(GServiceListRequest<GProfilDoruceniFilter> request);
        #endregion

    }
}
