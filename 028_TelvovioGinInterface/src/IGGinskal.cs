using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.Diagnostics; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The first string must match the full name of the server class. Name gives the internal service
  /// name.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinskalService"), GInternalService(Name = "Ginskal")]
  public interface IGGinskal : IGAppLogic
  {
    /// <summary>
    /// Načte data dle filtru.
    /// </summary>
    /// <param name="request">Požadavek na data.</param>
    /// <returns>Vrací odpověď s výsledkem.</returns>
    GServiceListResponse<GGinskalDto> List(GServiceListRequest<GGinskalFilter> request);

    /// <summary>
    /// Načte detail záznamu.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceReadResponse<GGinskalDto> Read(GServiceReadRequest<GGinskalDto> request);

    /// <summary>
    /// Vloží nový záznam.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceSaveResponse<GGinskalDto> Create(GServiceSaveRequest<GGinskalDto> request);

    /// <summary>
    /// Upraví záznam.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceSaveResponse<GGinskalDto> Update(GServiceSaveRequest<GGinskalDto> request);

    /// <summary>
    /// Vloží nebo upraví záznam.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceSaveResponse<GGinskalDto> Upsert(GServiceSaveRequest<GGinskalDto> request);
  }
}
