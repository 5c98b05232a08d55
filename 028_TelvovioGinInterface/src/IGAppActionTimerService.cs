using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Domain, business object and name in the attribute register this service under the admin
  /// domain.
  /// </summary>
  [GInternalService(Domain = "GinisAdmin", BusinessObject = "AppActionTimer", Name = "AppActionTimer"), ActivatedObject("Telvovio.Gin.Server.GAppActionTimerService")]
  public interface IGAppActionTimerService : IGAppLogic
  {
    /// <summary>
    /// Clear Action Timer
    /// </summary>
    /// <param name="rq">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceActionResponse<GAppActionTimerForClearDto> Clear(GServiceActionRequest<GAppActionTimerForClearDto> rq);

    /// <summary>
    /// Save Action Timer
    /// </summary>
    /// <param name="rq">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceActionResponse<GAppActionTimerForSaveDto> Save(GServiceActionRequest<GAppActionTimerForSaveDto> rq);

    /// <summary>
    /// Enable or Disable specific GAppActionTimer
    /// </summary>
    /// <param name="rq">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceActionResponse<GAppActionTimersEnabledDto> SetActionTimersEnabled(GServiceActionRequest<GAppActionTimersEnabledDto> rq);

    /// <summary>
    /// Add or Update GAppActionTimer, but dont save to the database
    /// run Save method to save all added GAppActionTimer to the DB
    /// </summary>
    /// <param name="rq">requestDTO</param>
    /// <returns>ResponseDTO</returns>
    GServiceActionResponse<GAppActionTimerForAddDto> AddToTimer(GServiceActionRequest<GAppActionTimerForAddDto> rq);

    /// <summary>
    /// get requested lists
    /// </summary>
    /// <param name="rq">filter for lists</param>
    /// <returns>ResponseDTO</returns>
    GServiceListResponse<GAppActionTimerDto> List(GServiceListRequest<GAppActionTimerFilterEnum> rq);
  }
}
