using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The service name and the server class name in the attribute are how the implementation is
  /// located; changing either breaks activation.
  /// </summary>
  [GInternalService(Name = "AIRecognizedItem"), ActivatedObject("Telvovio.Gin.Server.GAIRecognizedItemService")]
  public interface IGAIRecognizedItem : IGAppLogic
  {
    /// <summary>
    /// čtení rozpoznané položky
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceReadResponse<GAIRecognizedItemDto> Read(GServiceReadRequest<GAIRecognizedItemReadRequestDto> request);

    /// <summary>
    /// seznam rozpoznaných položek
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceListResponse<GAIRecognizedItemDto> List(GServiceListRequest<GAIRecognizedItemFilter> request);

    /// <summary>
    /// vytvoření rozpoznané položky
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Create(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request);

    /// <summary>
    /// aktualizace rozpoznané položky
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Update(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request);

    /// <summary>
    /// pokud existuje, aktualizuje rozpoznanou,jinak vytvoří novou
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Upsert(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request);

    /// <summary>
    /// smaže rozpoznanou položku
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceSaveResponse<GAIRecognizedItemDeleteResponseDto> Delete(GServiceSaveRequest<GAIRecognizedItemDeleteRequestDto> request);
  }
}
