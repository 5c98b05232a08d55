/*
 * Declares four document-recognition service contracts, each extending IGAppLogic and each
 * carrying a GInternalService name and an ActivatedObject string naming a server-side type. All
 * four declare Recognize with the same request and response DTO pair, so their results share one
 * shape. IGAiRecognizer also offers Read, List and IsRecognized. IGAiRecognizerFormRecognizer and
 * IGAiRecognizerQRCode each add a RecognizeSpecific with its own DTO pair.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Only this contract reads and lists GGinsaivDto records; Read and List return that same DTO
  /// type.
  /// </summary>
  [GInternalService(Name = "AiRecognizer"), ActivatedObject("Telvovio.Gin.Server.GAiRecognizerService")]
  public interface IGAiRecognizer : IGAppLogic
  {
    /// <summary>
    /// Načte informace o server a typu rozpoznání
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceReadResponse<GGinsaivDto> Read(GServiceReadRequest<GAiRecognizerReadRequestDto> request);

    /// <summary>
    /// Vrátí informace o serverech a typu rozpoznání
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceListResponse<GGinsaivDto> List(GServiceListRequest<GGinsaivFilter> request);

    /// <summary>
    /// provede rozpoznání dokumentu
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request);

    /// <summary>
    /// rozpoznání zda dokument daného ixs_aai byl rozpoznáno
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceActionResponse<GAiRecognizerIsRecognizedResponseDto> IsRecognized(GServiceActionRequest<GAiRecognizerIsRecognizedRequestDto> request);

  }


  [GInternalService(Name = "AiRecognizerFormRecognizer"), ActivatedObject("Telvovio.Gin.Server.GAiRecognizerFormRecognizerService")]
  public interface IGAiRecognizerFormRecognizer : IGAppLogic
  {
    /// <summary>
    /// provede rozpoznání dokumentu
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request);

    /// <summary>
    /// The request type is spelled with Recognise while the response type uses Recognize, so
    /// references must match each name exactly.
    /// </summary>
    GServiceActionResponse<GAiRecognizerFormRecognizerRecognizeSpecificResponseDto> RecognizeSpecific(GServiceActionRequest<GAiRecognizerFormRecognizerRecogniseSpecificRequestDto> request);

  }

  /// <summary>
  /// Exposes only the shared Recognize operation, with no specific variant.
  /// </summary>
  [GInternalService(Name = "AiRecognizerNathan"), ActivatedObject("Telvovio.Gin.Server.GAiRecognizerNathanService")]
  public interface IGAiRecognizerNathan : IGAppLogic
  {
    /// <summary>
    /// provede rozpoznání dokumentu
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request);

  }

  [GInternalService(Name = "AiRecognizerQRCode"), ActivatedObject("Telvovio.Gin.Server.GAiRecognizerQRCodeService")]
  public interface IGAiRecognizerQRCode : IGAppLogic
  {
    GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Recognize(GServiceActionRequest<GAiRecognizerRecognizeRequestDto> request);

    GServiceActionResponse<GAiRecognizerQRCodeRecognizeSpecificResponseDto> RecognizeSpecific(GServiceActionRequest<GAiRecognizerQRCodeRecogniseSpecificRequestDto> request);

    /// <summary>
    /// Takes its own string request DTO but returns the general GAiRecognizerRecognizeResponseDto,
    /// so its result has the same shape as Recognize.
    /// </summary>
    GServiceActionResponse<GAiRecognizerRecognizeResponseDto> RecognizeString(GServiceActionRequest<GAiRecognizerQRCodeRecogniseStringRequestDto> request);

  }
}
