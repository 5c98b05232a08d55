/*
 * Declares a service contract for electronic attachments. It offers filtered listing, a
 * single-record read, and two AI recognition actions. The two actions take the same request DTO.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type and gives the internal service the Name and Domain
    /// values shown.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GPrilohaElektronickaService"), GInternalService(Name = "PrilohaElektronicka", Domain ="DRMS")]
    public interface IGPrilohaElektronicka : IGAppLogic
    {
        #region List

        /// <summary>
        /// Zaznamy pro list
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GPrilohaElektronickaDto> List(GServiceListRequest<GPrilohaElektronickaFilter> request);

        #endregion

        #region Read

        /// <summary>
        /// Zaznam pro read
        /// </summary>
        /// <returns></returns>
        GServiceReadResponse<GPrilohaElektronickaDto> Read(GServiceReadRequest<GPrilohaElektronickaReadRequestDto> request);


        #endregion

        #region Action

        /// <summary>
        /// Returns the recognizer result directly, wrapped in an action response.
        /// </summary>
        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> AiRecognize(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request);
        /// <summary>
        /// Takes the same request as AiRecognize but returns a save response carrying a
        /// recognition-request update DTO.
        /// </summary>
        GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> AiScheduleRecognition(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request);

        #endregion
    }
}
