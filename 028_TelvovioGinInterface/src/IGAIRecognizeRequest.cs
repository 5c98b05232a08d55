using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  #region degenerovaný interface

  /// <summary>
  /// degenerovaný interface viz AIRecognizeRequest
  /// </summary>
  [GInternalService(Name = "AIRecognizeRequest"), ActivatedObject("Telvovio.Gin.Server.GAIRecognizeRequestService")]
  public interface IGAIRecognizeRequest : IGAppLogic
  {
    /// <summary>
    /// Vrátí úplná data včetně child objektů
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceReadResponse<GAIRecognizeRequestDto> Read(GServiceReadRequest<GAIRecognizeRequestReadRequestDto> request);

    /// <summary>
    /// načte seznam rozpoznaných dokumentů
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceListResponse<GAIRecognizeRequestDto> List(GServiceListRequest<GAIRecognizeRequestFilter> request);

    /// <summary>
    /// Provede vytvoření AIRecognizeRequest a pokud existují, tak přebírá child objekty
    /// rozpoznání se neprovede. Zdroj pro rozpoznání je v Blob Storage a je již "ručně" uložen pod požadovaným jménem do požadovaného adresáře
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Create(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request);

    /// <summary>
    /// Provede úpravu AIRecognizeRequest a pokud existují, tak přebírá child objekty 
    /// rozpoznání se neprovede. Zdroj pro rozpoznání je v Blob Storage a je již "ručně" uložen pod požadovaným jménem do požadovaného adresáře
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Update(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request);

    /// <summary>
    /// rozpoznání se neprovede. Zdroj pro rozpoznání je v Blob Storage a je již "ručně" uložen pod požadovaným jménem do požadovaného adresáře
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Upsert(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request);

    /// <summary>
    /// smaže požadavek na rozpoznání včetně child objektů, 
    /// zdroj pro rozpoznání v blob storage se neřeší
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Delete(GServiceSaveRequest<GAIRecognizeRequestDeleteRequestDto> request);

    /// <summary>
    /// Provede kompletní upsert data včetně child objektů
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Shedule(GServiceSaveRequest<GAIRecognizeRequestSheduleRequestDto> request);

    /// <summary>
    /// Provede rozpoznání dokumentů s nastavením stav_rozp=0
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceGroupResponse<GAIRecognizeRequestDto> RecognizeSheduled(GServiceActionRequest<GAIRecognizeRequestRecognizeSheduledRequestDto> request);

    /// <summary>
    /// načte stav vytezeni
    /// algoritmus:
    /// 1. pokud existuje, tak poslední záznam v ginangt
    /// 2. pokud neexistuje, tak kontrola, zda existuje výstupní soubor zaznam-hlavni-data-blok v adresáři ve směru //path//ocr_output//{ixs_aai}
    /// 3. pokud existuje, tak provede zápis do ginany, stav bude podle zaznam-hlavni-data-blok->Odpověď=ano/ne
    /// </summary>
    /// <param name="request">RequestDto</param>
    /// <returns>ResponseDto</returns>
    GServiceReadResponse<GAIRecognizeRequestReadStavVytezeniResponseDto> ReadStavVytezeni(GServiceReadRequest<GAIRecognizeRequestReadStavVytezeniRequestDto> request);
  } 

  #endregion
}
