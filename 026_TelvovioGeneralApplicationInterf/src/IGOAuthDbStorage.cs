/*
 * Declares two OAuth services over request/response DTOs. One is token storage with upsert,
 * filtered list, read, delete and a cleanup call; the other is a read-only service for
 * authorisation profiles.
 */
namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Služba úložiště tokenu (vas.ginsoat, scope ve vas.gindoat).
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GOAuthDbStorageService")]
    public interface IGOAuthDbStorage : IGAppLogic
    {
        GServiceSaveResponse<GOAuthTokenDto> Upsert(GServiceSaveRequest<GOAuthTokenDto> rq);

        GServiceListResponse<GOAuthTokenDto> List(GServiceListRequest<GOAuthTokenFilter> rq);

        GServiceReadResponse<GOAuthTokenDto> Read(GServiceReadRequest<GOAuthTokenDto> rq);

        /// <summary>
        /// Delete uses the save request and response types rather than a separate delete pair.
        /// </summary>
        GServiceSaveResponse<GOAuthTokenDto> Delete(GServiceSaveRequest<GOAuthTokenDto> rq);

        /// <summary>
        /// Takes no arguments and returns nothing, so what gets cleaned is decided by the
        /// implementation alone.
        /// </summary>
        void CleanDbStorage();
    }

    /// <summary>
    /// Služba pro profily OAuth autorizací (vas.ginsoap).
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GOAuthProfilService")]
    public interface IGOAuthProfil : IGAppLogic
    {
        GServiceReadResponse<GOAuthProfilDto> Read(GServiceReadRequest<GOAuthProfilDto> rq);
    }
}
