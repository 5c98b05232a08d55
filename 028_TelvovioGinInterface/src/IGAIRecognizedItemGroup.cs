using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Unlike the item service, no explicit Name is given, so the attribute's default naming applies.
  /// </summary>
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GAIRecognizedItemGroupService")]
  public interface IGAIRecognizedItemGroup : IGAppLogic
  {
    /// <summary>
    /// načte skupinu rozpoznaných položek
    /// </summary>
    /// <param name="request">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceReadResponse<GAIRecognizedItemGroupDto> Read(GServiceReadRequest<GAIRecognizedItemGroupReadRequestDto> request);

    /// <summary>
    /// Vrátí seznam skupinu rozpoznaných položek
    /// </summary>
    /// <param name="request">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceListResponse<GAIRecognizedItemGroupDto> List(GServiceListRequest<GAIRecognizedItemGroupFilter> request);

    /// <summary>
    /// vytvoří skupinu rozpoznaných položek
    /// </summary>
    /// <param name="request">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Create(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request);

    /// <summary>
    /// Provede aktualizaci skupiny rozpoznaných položek
    /// </summary>
    /// <param name="request">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Update(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request);

    /// <summary>
    /// provede aktualizaci, případně vytvoření, 
    /// jedná se o hybidní metodu, pokud s daným primárním klíčem
    /// nalezen objekt v db, proveden update, jinak insert
    /// </summary>
    /// <param name="request">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Upsert(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request);

    /// <summary>
    /// smaže skupinu rozpoznaných položek
    /// </summary>
    /// <param name="request">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceSaveResponse<GAIRecognizedItemGroupDeleteResponseDto> Delete(GServiceSaveRequest<GAIRecognizedItemGroupDeleteRequestDto> request);
  }
}
