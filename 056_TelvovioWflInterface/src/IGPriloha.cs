using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface;


namespace Telvovio.Wfl.Interface
{

    /// <summary>
    /// Internal service with an explicit name and domain.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GPrilohaService"), GInternalService(Name = "Priloha", Domain ="DRMS")]
    public interface IGPriloha : IGAppLogic
    {

        #region List

        /// <summary>
        /// Zaznamy pro list
        /// </summary>
        /// <returns></returns>
        GServiceListResponse<GPrilohaDto> List(GServiceListRequest<GPrilohaFilter> request);

        #endregion

        #region Read

        /// <summary>
        /// Zaznam pro read
        /// </summary>
        /// <returns></returns>
        GServiceReadResponse<GPrilohaDto> Read(GServiceReadRequest<GPrilohaReadRequestDto> request);

        /// <summary>
        /// Priloha elektronicke pisemnosti (dle systemoveho prostredku ISDS v Ginisu)
        /// </summary>
        /// <param name="request">Identifikacni klic vyhledani</param>
        GServiceReadResponse<GPrilohaDto> Find(GServiceReadRequest<GPrilohaFindRequestDto> request);

        #endregion

        #region Action

        /// <summary>
        /// Runs recognition at once and returns what was recognised.
        /// </summary>
        GServiceActionResponse<GAiRecognizerRecognizeResponseDto> AiRecognize(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request);
        /// <summary>
        /// Schedules recognition to run later and returns the saved request.
        /// </summary>
        GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> AiScheduleRecognition(GServiceActionRequest<GPrilohaAiRecognizeRequestDto> request);

        #endregion
    }
}
