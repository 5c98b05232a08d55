using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.Diagnostics; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The first string must match the full name of the server class. Name gives the internal service
  /// name.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinspodService"), GInternalService(Name = "Ginspod")]
  public interface IGGinspodI : IGAppLogic
  {
    /// <summary>
    /// Načte data dle filtru.
    /// </summary>
    /// <param name="request">Požadavek na data.</param>
    /// <returns>Vrací odpověď s výsledkem.</returns>
    GServiceListResponse<GGinspodDto> List(GServiceListRequest<GGinspodFilter> request);

    /// <summary>
    /// Načte detail záznamu.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceReadResponse<GGinspodDto> Read(GServiceReadRequest<GGinspodDto> request);
  }
}
